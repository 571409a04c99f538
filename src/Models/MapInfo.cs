using System.Collections.Generic;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// This object is used to represent a map used for a Warband game.
    /// </summary>
    public class MapInfo
    {
        public int Id { get; set; }

        public string MapName { get; set; }

        public string MapImageName { get; set; }

        public string MapIconImageName { get; set; }

        /// <summary>
        /// Not initialized here, so it is null until assigned.
        /// </summary>
        public IList<MapSizes> MapSizes { get; set; }
    }
}
