/*
 * Defines twelve named fields as bit flags, so several can be held in one value, and attaches
 * three strings to each member through an attribute.
 */
using System;
using com.galvenex.WelnoVan.Infrastructure.Attributes;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// Each nonzero member is a distinct power of two, so members combine with bitwise OR; for
    /// example Level | HP gives 0x11.
    /// </summary>
    [Flags]
    public enum SortFields
    {
        /// <summary>
        /// None is zero, so it stands for an empty combination, and HasFlag(None) is true for any
        /// value.
        /// </summary>
        [EnumExtendedDescription("NS", "", "None")]
        None = 0x00,
        [EnumExtendedDescription("Lvl", "Level", "Level")]
        Level = 0x01,
        [EnumExtendedDescription("AC", "ArmorClass", "AC")]
        AC = 0x02,
        [EnumExtendedDescription("Spd", "Speed", "Speed")]
        Speed = 0x04,
        [EnumExtendedDescription("DEF", "Defense", "Defense")]
        Defense = 0x08,
        [EnumExtendedDescription("HP", "HitPoints", "HP")]
        HP = 0x10,
        [EnumExtendedDescription("Cost", "Cost", "Cost")]
        Cost = 0x20,
        [EnumExtendedDescription("Set", "Set", "Set")]
        Set = 0x40,
        [EnumExtendedDescription("A", "Alignment", "Alignment")]
        Alignment = 0x80,
        [EnumExtendedDescription("N", "FigureName", "Name")]
        Name = 0x100,
        [EnumExtendedDescription("Sz", "Size", "Size")]
        Size = 0x200,
        /// <summary>
        /// Rarity holds the highest bit, 0x400, so a new member needs 0x800 to stay distinct.
        /// </summary>
        [EnumExtendedDescription("R", "Rarity", "Rarity")]
        Rarity = 0x400,
    }
}
