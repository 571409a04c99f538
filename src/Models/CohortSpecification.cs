/*
 * Carries the inputs for generating a cohort: the master and selected figures, the cost and count
 * limits, and the eligible figures to draw from.
 */
using System.Collections.Generic;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// Holds necessary information to generate a cohort.
    /// </summary>
    public class CohortSpecification
    {
        #region Properties

        public Figure Master { get; set; }
        public Figure SelectedCohort { get; set; }
        public int TotalCostLimit { get; set; }
        public int MaxFigureCost { get; set; }
        public int MaxFigureCount { get; set; }
        public IEnumerable<Figure> EligibleFigures { get; set; }

        #endregion
    }
}
