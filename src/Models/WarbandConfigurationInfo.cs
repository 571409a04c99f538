using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    public class WarbandConfigurationInfo
    {
        #region Properties

        /// <summary>
        /// Gets and sets the warband's name.
        /// </summary>
        public string WarbandName { get; set; }

        /// <summary>
        /// Gets and sets the warband's faction.
        /// </summary>
        public Factions WarbandFaction { get; set; }

        /// <summary>
        /// Gets and sets the warband's alignment.
        /// </summary>
        public Alignment WarbandAlignment { get; set; }

        /// <summary>
        /// Gets and sets the warband's figure count
        /// limit.
        /// </summary>
        public int WarbandFigureCountLimit { get; set; }

        /// <summary>
        /// Gets and sets the warband's total cost 
        /// limit.
        /// </summary>
        public int WarbandCostLimit { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// List controls without a template show the object through this, so they display the name.
        /// A null name shows as blank.
        /// </summary>
        public override string ToString()
        {
            return WarbandName;
        }

        #endregion
    }
}
