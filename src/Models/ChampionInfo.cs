using System;
// Using Directives
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// A model object containing the required information for
    /// a champion.
    /// </summary>
    [Serializable]
    public class ChampionInfo
    {
        #region Properties

        public int ChampionRating { get; set; }
        public string WarbandBuilding { get; set; }
        /// <summary>
        /// ChampionPower is also Serializable, so the whole champion graph serializes. The list
        /// starts null.
        /// </summary>
        public IList<ChampionPower> ChampionPowers { get; set; }

        #endregion
    }
}
