/*
 * Defines the enums behind figure filtering and sorting. FilterFields marks active criteria as
 * bits, SearchJoinType offers And and Or, and SortDirectionType offers None, Ascending and
 * Descending. The last two carry short codes such as A, O, asc and desc.
 */
using System;
using com.galvenex.WelnoVan.Infrastructure.Constants;
using com.galvenex.WelnoVan.Infrastructure.Attributes;
using com.galvenex.WelnoVan.Infrastructure.Utility;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// Each criterion owns one bit, from Faction at bit 0 (1) to ShowOnlyOwned at bit 27
    /// (134217728), so active criteria combine by OR: Faction | Set is 1 + 256 = 257. Bit 22 has no
    /// member, because FigureCount is bit 23. The default int type still has room up to bit 30
    /// before the sign bit.
    /// </summary>
    [Flags]
    public enum FilterFields
    {
        None = 0,
        Faction = 0b0000000000000000000000000001,
        Size = 0b0000000000000000000000000010,
        Keyword1 = 0b0000000000000000000000000100,
        Keyword2 = 0b0000000000000000000000001000,
        SearchTag1 = 0b0000000000000000000000010000,
        SearchTag2 = 0b0000000000000000000000100000,
        SearchTag1Value = 0b0000000000000000000001000000,
        SearchTag2Value = 0b0000000000000000000010000000,
        Set = 0b0000000000000000000100000000,
        Alignment = 0b0000000000000000001000000000,
        Ability = 0b0000000000000000010000000000,
        SpecialPower = 0b0000000000000000100000000000,
        Bonus = 0b0000000000000001000000000000,
        AttackType = 0b0000000000000010000000000000,
        AttackTarget = 0b0000000000000100000000000000,
        Damage = 0b0000000000001000000000000000,
        FigureName = 0b0000000000010000000000000000,
        FreeText = 0b0000000000100000000000000000,
        IsChampion = 0b0000000001000000000000000000,
        CardVersion = 0b0000000010000000000000000000,
        IncludeHuge = 0b0000000100000000000000000000,
        Enforce75PercentLimit = 0b0000001000000000000000000000,
        FigureCount = 0b0000100000000000000000000000,
        WarbandAlignment = 0b0001000000000000000000000000,
        Rarity = 0b0010000000000000000000000000,
        MoveType = 0b0100000000000000000000000000,
        ShowOnlyOwned = 0b1000000000000000000000000000
    }

    /// <summary>
    /// And and Or take values 1 and 2, but the enum is not marked [Flags]. It has no member for 0,
    /// so a default-initialised value is neither And nor Or.
    /// </summary>
    public enum SearchJoinType
    {
        [EnumExtendedDescription("A", "And", Tag = "")]
        And = 0b01,
        [EnumExtendedDescription("O", "Or", Tag = "")]
        Or = 0b10
    }

    public enum SortDirectionType
    {
        [EnumExtendedDescription("", "None", Tag = "")]
        None = 0,
        [EnumExtendedDescription("asc", "Asc", Tag = "")]
        Ascending = 1,
        [EnumExtendedDescription("desc", "Desc", Tag = "")]
        Descending = 2
    }

    /// <summary>
    /// The filter and sort criteria handed to IFigureInfoService.
    /// </summary>
    public class FilterSortBundle
    {
    }
}
