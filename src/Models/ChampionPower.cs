using System;
// Using Directives

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// A model object containing information for a champion power.
    /// </summary>
    [Serializable]
    public class ChampionPower
    {
        #region Properties

        /// <summary>
        /// Must stay Serializable, because ChampionInfo serializes its list of powers.
        /// </summary>
        public int Cost { get; set; }
        public string LiteralText { get; set; }

        #endregion
    }
}
