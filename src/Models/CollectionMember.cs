/*
 * Tracks how many copies of an item a collector owns and wants, and derives the surplus and the
 * shortfall from those two counts. Setting HaveCount or WantCount notifies listeners of that
 * property plus DesiredCount and ForTradeCount, since the derived values have no setters of their
 * own. The remaining properties raise no notifications when changed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    public class CollectionMember : INotifyPropertyChanged
    {
        public int CollectionId { get; set; }
        public int? FigureId { get; set; }
        public int CollectorId { get; set; }
        public string Name { get; set; }
        public Rarity Rarity { get; set; }
        public string SetName { get; set; }
        public bool IsFigure { get; set; }

        private int haveCount;

        public int HaveCount
        {
            get { return haveCount; }
            set
            {
                haveCount = value;
                // Notifications fire on every set, even when the new value equals the old one.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("HaveCount"));
                    PropertyChanged(this, new PropertyChangedEventArgs("DesiredCount"));
                    PropertyChanged(this, new PropertyChangedEventArgs("ForTradeCount"));
                }
            }
        }

        private int wantCount;

        public int WantCount
        {
            get { return wantCount; }
            set
            {
                wantCount = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("WantCount"));
                    PropertyChanged(this, new PropertyChangedEventArgs("DesiredCount"));
                    PropertyChanged(this, new PropertyChangedEventArgs("ForTradeCount"));
                }
            }
        }

        public int DesiredCount
        {
            // Never negative: want 3 and have 1 gives 2, while have 4 gives 0.
            get { return WantCount > HaveCount ? WantCount - HaveCount : 0; }
        }

        public int ForTradeCount
        {
            // Mirror of DesiredCount: have 5 and want 2 gives 3, and equal counts give 0 for both.
            get { return HaveCount > WantCount ? HaveCount - WantCount : 0; }
        }

        public CollectionPriority Priority { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
