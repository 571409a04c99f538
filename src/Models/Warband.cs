using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Windows.Data;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    [Serializable]
    public class Warband : INotifyPropertyChanged
    {
        private ObservableCollection<WarbandFigure> warbandFigures = new ObservableCollection<WarbandFigure>();
        private WarbandConfigurationInfo warbandConfigurationInfo = new WarbandConfigurationInfo();
        private IList<Item> items = new List<Item>();
        private MapInfo map;
        private CohortSpecification openCohortSpecification = null;

        /// <summary>
        /// Combined view of figures and items for binding. It stays in step only through the Add
        /// and Remove methods below, so adding directly to WarbandFigures or Items leaves it out.
        /// </summary>
        private CompositeCollection warbandMembers = new CompositeCollection();

        public WarbandConfigurationInfo WarbandConfigurationInfo{
            get
            {
                return warbandConfigurationInfo;
            }
            set
            {
                warbandConfigurationInfo = value;
            }
        }

        public ObservableCollection<WarbandFigure> WarbandFigures
        {
            get
            {
                return warbandFigures;
            }
            set
            {
                if (warbandFigures != value)
                {
                    warbandFigures = value;
                    // PropertyChanged starts with an empty delegate, so it can be invoked without
                    // a null check.
                    PropertyChanged(this, new PropertyChangedEventArgs("WarbandFigures"));
                }
            }
        }

        public IEnumerable<Figure> Figures
        {
            get
            {
                return from wbf in warbandFigures select wbf.Figure;
            }
        }

        public IList<Item> Items
        {
            get
            {
                return items;
            }
            set
            {
                // Null is ignored, which keeps items non-null for WarbandCost and Clear.
                if(value != null)
                {
                    items = value;
                    PropertyChanged(this, new PropertyChangedEventArgs("Items"));
                }
            }
        }


        public CompositeCollection WarbandMembers
        {
            get
            {
                return warbandMembers;
            }
        }

        public MapInfo Map
        {
            get
            {
                return map;
            }
            set
            {
                map = value;
            }
        }

        public CohortSpecification OpenCohortSpecification{
            get
            {
                return openCohortSpecification;
            }
            set
            {
                openCohortSpecification = value;
            }
        }

        public int WarbandCost
        {
            get
            {
                // Recomputed on every read, with no change notification. Figures costing 10 and 15
                // plus an item costing 5 give 30.
                return warbandFigures.Sum(wb => wb.CostInWarband) + items.Sum(i => i.Cost);
            }
        }

        public int WarbandPointsRemaining
        {
            get
            {
                // Goes negative when over the limit: a limit of 200 and a cost of 210 give -10.
                return WarbandConfigurationInfo.WarbandCostLimit - WarbandCost;
            }
        }

        public int WarbandFigureCount
        {
            get
            {
                return warbandFigures.Sum(wb => wb.FigureCount);
            }
        }

        public int WarbandFiguresRemaining
        {
            get
            {
                // Goes negative when the figure count is over the limit.
                return WarbandConfigurationInfo.WarbandFigureCountLimit - WarbandFigureCount;
            }
        }

        public int WarbandActivationCount
        {
            get
            {
                return warbandFigures.Sum(wb => wb.ActivationCount);
            }
        }

        /// <summary>
        /// Gets all the figures in the warband that have 
        /// overlap with another figure in the overall
        /// warband list.
        /// </summary>
        public IEnumerable<Figure> WarbandBuildingFigures
        {
            get
            {
                //Need to enforce building limits now as well
                // A figure's building figures count only while its limit is 0 (no limit) or fewer
                // entries depend on it than the limit. With a limit of 2 and two dependants, it is
                // left out.
                var buildingFigureLists = from wb in WarbandFigures
                                          where (wb.WarbandBuildingFigureLimit == 0) ||
                                               (WarbandFigures.Where(wbInner=>wbInner.FiguresDependentOn.Contains(wb.Figure)).Count() < wb.WarbandBuildingFigureLimit)
                                          select wb.WarbandBuildingFigures;

                // Lazy: the result is re-evaluated on each enumeration and made distinct by
                // Figure's default equality.
                var distinctFigures = buildingFigureLists.SelectMany(figures => figures).Distinct();
                
                return distinctFigures;
            }
        }

        /// <summary>
        /// Gets the figures that the warband is currently prohibited from taking based off the
        /// rules currently set
        /// </summary>
        public IEnumerable<Func<IEnumerable<Figure>, IEnumerable<Figure>>> WarbandProhibitedFigures
        {
            get
            {
                IEnumerable<Func<IEnumerable<Figure>, IEnumerable<Figure>>> list = Enumerable.Empty<Func<IEnumerable<Figure>, IEnumerable<Figure>>>();
                
                // Yields rule functions, not figures. Callers apply each one to a candidate list.
                list = from wb in WarbandFigures where wb.ProhibitedFigures != null select wb.ProhibitedFigures;
                
                return list;
            }
        }

        /// <summary>
        /// Adds an item to the warband
        /// </summary>
        /// <param name="item"></param>
        public void AddItem(Item item)
        {
            Items.Add(item);
            WarbandMembers.Add(item);
        }

        /// <summary>
        /// Adds a figure to the warband
        /// </summary>
        /// <param name="warbandFigure"></param>
        public void AddWarbandFigure(WarbandFigure warbandFigure)
        {
            WarbandFigures.Add(warbandFigure);
            WarbandMembers.Add(warbandFigure);
        }

        /// <summary>
        /// Removes an item from the warband
        /// </summary>
        /// <param name="item"></param>
        public void RemoveItem(Item item)
        {
            Items.Remove(item);
            WarbandMembers.Remove(item);
        }

        /// <summary>
        /// Removes a figure from the warband
        /// </summary>
        /// <param name="warbandFigure"></param>
        public void RemoveWarbandFigure(WarbandFigure warbandFigure)
        {
            WarbandFigures.Remove(warbandFigure);
            WarbandMembers.Remove(warbandFigure);
        }

        /// <summary>
        /// Gets a warbandFigure by its figure instance
        /// </summary>
        /// <param name="figure"></param>
        public WarbandFigure GetWarbandFigureByFigure(Figure figure)
        {
            // Matches by EqualsByObjectId rather than by reference, and returns null when nothing
            // matches.
            var warbandFigure = WarbandFigures.Where(wf => wf.Figure.EqualsByObjectId(figure)).FirstOrDefault();
            return warbandFigure;
        }

        /// <summary>
        /// Orders the warband figures given an IEnumerable of Figures
        /// </summary>
        /// <param name="orderedFigures"></param>
        public void OrderWarbandFigures(IEnumerable<Figure> orderedFigures)
        {
            var warbandFigures = new ObservableCollection<WarbandFigure>();
            foreach (var figure in orderedFigures)
            {
                // orderedFigures should list exactly the current figures. An unknown figure adds a
                // null entry, and an omitted one leaves WarbandFigures but stays in
                // WarbandMembers.
                var warbandFigure = GetWarbandFigureByFigure(figure);
                warbandFigures.Add(warbandFigure);
            }

            // Assigning a new collection goes through the setter, so a WarbandFigures change is
            // raised.
            WarbandFigures = warbandFigures;
        }

       
        #region Other Methods

        /// <summary>
        /// Clears the warband of all items
        /// </summary>
        public void Clear()
        {
            // Configuration info is kept. Only contents, map and cohort specification are reset.
            WarbandFigures.Clear();
            Items.Clear();
            warbandMembers.Clear();
            map = null;
            openCohortSpecification = null;
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        #endregion
    }
}
