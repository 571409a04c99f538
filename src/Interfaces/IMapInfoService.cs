/*
 * Contract for map data: every MapInfo, those of one Enums.MapSizes value, or a single map by id.
 */
using System.Collections.Generic;
using com.galvenex.WelnoVan.Infrastructure.Models;
using com.galvenex.WelnoVan.Infrastructure.Constants;

namespace com.galvenex.WelnoVan.Infrastructure.Interfaces
{
    public interface IMapInfoService
    {
        IEnumerable<MapInfo> GetFullMapData();
        IEnumerable<MapInfo> GetMapDataBySize(Enums.MapSizes mapSize);
        MapInfo GetMapInfoById(int id);
    }
}
