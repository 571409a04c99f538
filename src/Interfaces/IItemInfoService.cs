/*
 * Contract for item data: all items, the items usable by a given Warband, lookup by id, and a
 * valid-target check that runs in a chosen ItemValidTargetCheckMode and returns an
 * ItemAdditionResult.
 */
using System.Collections.Generic;
using com.galvenex.WelnoVan.Infrastructure.Models;
using com.galvenex.WelnoVan.Infrastructure.Constants;

namespace com.galvenex.WelnoVan.Infrastructure.Interfaces
{
    public interface IItemInfoService
    {
        IEnumerable<Item> GetFullItemData();
        IEnumerable<Item> GetUsableItems(Warband warband);
        ItemAdditionResult DoesValidTargetExist(Item item, Warband warband, Enums.ItemValidTargetCheckMode itemValidTargetCheckMode);
        Item GetItemById(int itemId);
    }
}
