using System;
using System.Collections.Generic;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// A figure as it stands in a warband, with what it costs and counts there and the figures
    /// it depends on, allows and prohibits.
    /// </summary>
    [Serializable]
    public class WarbandFigure
    {
        #region Properties

        public Figure Figure { get; set; }

        public int CostInWarband { get; set; }

        public int FigureCount { get; set; }

        public int ActivationCount { get; set; }

        /// <summary>
        /// Zero means no limit on how many figures may depend on this one.
        /// </summary>
        public int WarbandBuildingFigureLimit { get; set; }

        /// <summary>
        /// Warband enumerates both lists for every member, so they start empty.
        /// </summary>
        public IList<Figure> FiguresDependentOn { get; set; } = new List<Figure>();

        public IList<Figure> WarbandBuildingFigures { get; set; } = new List<Figure>();

        /// <summary>
        /// Picks the prohibited figures out of a candidate list; null when the figure prohibits
        /// nothing.
        /// </summary>
        public Func<IEnumerable<Figure>, IEnumerable<Figure>> ProhibitedFigures { get; set; }

        #endregion
    }
}
