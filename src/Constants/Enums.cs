/*
 * Holds the game's enumerations as types nested in one Enums class, so callers name them as
 * Enums.Set, Enums.Factions and so on. Most members carry an EnumExtendedDescription attribute
 * holding a short code string, a longer name and, in some, a third string or a Tag that names an
 * image file. EnumDescriptionFields numbers those description parts. The two violation enums and
 * CardVersions and CardFormat are bit flags meant to be OR-ed together. The rest are plain value
 * lists with None at zero, except ItemValidTargetCheckMode, which has no zero member.
 */
using System;
using System.Xml.Serialization;

namespace com.galvenex.WelnoVan.Infrastructure.Constants
{
    public class Enums
    {
        /// <summary>
        /// Each member is a distinct power of two, so one value can carry several violations at
        /// once: Cost | NoValidTarget is 1 + 4 = 5. None (0) means no violation bit is set.
        /// </summary>
        [Flags]
        public enum ItemAdditionViolationType
        {
            None = 0,
            Cost = 1,
            FigureCount = 2,
            NoValidTarget = 4
        }

        /// <summary>
        /// This is the mode argument of IItemInfoService.DoesValidTargetExist. Its values 1, 2 and
        /// 4 look like bits, but the enum is not marked [Flags]. It has no member for 0, so
        /// default(ItemValidTargetCheckMode) is not one of the named modes.
        /// </summary>
        public enum ItemValidTargetCheckMode
        {
            AttemptedAddition = 1,
            WarbandChange = 2,
            FigureRemoval = 4
        }


        /// <summary>
        /// Several reasons combine in one value, for example Faction | Uniqueness is 2 + 16 = 18.
        /// Test a single reason with HasFlag or a bitwise AND rather than ==.
        /// </summary>
        [Flags]
        public enum WarbandFigureAdditionViolationType
        {
            None = 0,
            Cost = 1,
            Faction = 2,
            Alignment = 4,
            FigureCount = 8,
            Uniqueness = 16,
            ProhibitedFigures = 32
        }

        public enum Alignment
        {
            /// <summary>
            /// None uses the short code NS here rather than the N used by most other enums.
            /// </summary>
            [Attributes.EnumExtendedDescription("NS", "None")]
            None = 0,
            [Attributes.EnumExtendedDescription("G", "Good")]
            Good = 1,
            [Attributes.EnumExtendedDescription("N", "Neutral")]
            Neutral = 2,
            [Attributes.EnumExtendedDescription("E", "Evil")]
            Evil = 3
        }

        public enum AttackTargets
        {
            [Attributes.EnumExtendedDescription("N", "None")]
            None = 0,
            [Attributes.EnumExtendedDescription("A", "AC")]
            AC = 1,
            /// <summary>
            /// The long names for Fort, Ref and Will are DEF(Fort), DEF(Ref) and DEF(Will), so
            /// display text differs from the member names.
            /// </summary>
            [Attributes.EnumExtendedDescription("F", "DEF(Fort)")]
            Fort = 2,
            [Attributes.EnumExtendedDescription("R", "DEF(Ref)")]
            Ref = 3,
            [Attributes.EnumExtendedDescription("W", "DEF(Will)")]
            Will = 4
        }

        public enum AttackTypes
        {
            /// <summary>
            /// Tag holds an image file name numbered like the member value, from attack_1.png for
            /// Melee (1) to attack_4.png for Area (4). None's Tag is empty.
            /// </summary>
            [Attributes.EnumExtendedDescription("N", "None", Tag = "")]
            None = 0,
            [Attributes.EnumExtendedDescription("M", "Melee", Tag = "attack_1.png")]
            Melee = 1,
            [Attributes.EnumExtendedDescription("R", "Ranged", Tag = "attack_2.png")]
            Ranged = 2,
            [Attributes.EnumExtendedDescription("C", "Close", Tag = "attack_3.png")]
            Close = 3,
            [Attributes.EnumExtendedDescription("A", "Area", Tag = "attack_4.png")]
            Area = 4
        }

        /// <summary>
        /// Standard (0b001) and Epic (0b010) are single bits, Sanctioned (0b011) is their union,
        /// and All (0b111) adds RedCard (0b100). So HasFlag(Standard) is also true for Sanctioned
        /// and All; compare with == when exactly one version is meant.
        /// </summary>
        [Flags]
        public enum CardVersions
        {
            [Attributes.EnumExtendedDescription("N", "None", Tag = "")]
            None = 0,
            [Attributes.EnumExtendedDescription("S", "Standard", Tag = "")]
            Standard = 0b001,
            [Attributes.EnumExtendedDescription("E", "Epic", Tag = "")]
            Epic = 0b010,
            /// <summary>
            /// Sanctioned shares the short code S with Standard, so the short code alone does not
            /// tell these two apart.
            /// </summary>
            [Attributes.EnumExtendedDescription("S", "Sanctioned", Tag = "")]
            Sanctioned = 0b011,
            [Attributes.EnumExtendedDescription("R", "Red Card", Tag = "")]
            RedCard = 0b100,
            [Attributes.EnumExtendedDescription("A", "All", Tag = "")]
            All = 0b111
        }

        /// <summary>
        /// Standard and GuildStandard are the two bits and All (0b11) is both. GuildStandard's long
        /// name is just Guild.
        /// </summary>
        [Flags]
        public enum CardFormat
        {
            [Attributes.EnumExtendedDescription("N", "None", Tag = "")]
            None = 0,
            [Attributes.EnumExtendedDescription("S", "Standard", Tag = "")]
            Standard = 0b01,
            [Attributes.EnumExtendedDescription("G", "Guild", Tag = "")]
            GuildStandard = 0b10,
            [Attributes.EnumExtendedDescription("A", "All", Tag = "")]
            All = 0b11
        }

        public enum CollectionPriority
        {
            /// <summary>
            /// This enum uses the three-string form of the attribute; only None fills the third
            /// string, and the others pass an empty one. Values run High 1 to Low 3, so an
            /// ascending sort by value puts High first.
            /// </summary>
            [Attributes.EnumExtendedDescription("N", "None", "None")]
            None = 0,
            [Attributes.EnumExtendedDescription("H", "High", "")]
            High = 1,
            [Attributes.EnumExtendedDescription("M", "Medium", "")]
            Medium = 2,
            [Attributes.EnumExtendedDescription("L", "Low", "")]
            Low = 3
        }

        /// <summary>
        /// Numbers the parts of an extended description from ShortName 1 to Tag 6, with None at 0.
        /// This enum carries no description attributes itself.
        /// </summary>
        public enum EnumDescriptionFields
        {
            None = 0,
            ShortName = 1,
            LongName = 2,
            Description = 3,
            MappedId = 4,
            MappedCode = 5,
            Tag = 6
        }

        public enum Factions
        {
            /// <summary>
            /// Short codes are not the initials of the names (Borderlands is R, Civilization B,
            /// Underdark P, Wild G), so match on these strings as written. Tag names a .gif per
            /// faction, with NoImage.png for None.
            /// </summary>
            [Attributes.EnumExtendedDescription("N", "None", Tag = "NoImage.png")]
            None = 0,
            [Attributes.EnumExtendedDescription("R", "Borderlands", Tag = "faction_1.gif")]
            Borderlands = 1,
            [Attributes.EnumExtendedDescription("B", "Civilization", Tag = "faction_2.gif")]
            Civilization = 2,
            [Attributes.EnumExtendedDescription("P", "Underdark", Tag = "faction_3.gif")]
            Underdark = 3,
            [Attributes.EnumExtendedDescription("G", "Wild", Tag = "faction_4.gif")]
            Wild = 4
        }

        public enum ItemSet
        {
            [Attributes.EnumExtendedDescription("NS", "None")]
            None = 0,
            /// <summary>
            /// Every item set has the same Tag, item_set_1.png, so the tag does not tell item sets
            /// apart. None has no Tag and uses short code NS.
            /// </summary>
            [Attributes.EnumExtendedDescription("TT", "Treasure Trove 1", Tag = "item_set_1.png")]
            TreasureTrove = 1,
            [Attributes.EnumExtendedDescription("DF", "Drow's Fortune", Tag = "item_set_1.png")]
            DrowsFortune = 2,
            [Attributes.EnumExtendedDescription("EA", "Epic Arcana", Tag = "item_set_1.png")]
            EpicArcana = 3,
            [Attributes.EnumExtendedDescription("OS", "Outfitter's Shop", Tag = "item_set_1.png")]
            OutfittersShop = 4,
            [Attributes.EnumExtendedDescription("AL", "Alchemy", Tag = "item_set_1.png")]
            Alchemy = 5,
            [Attributes.EnumExtendedDescription("SH", "Shipwreck", Tag = "item_set_1.png")]
            Shipwreck = 6
        }

        public enum MapSizes
        {
            [Attributes.EnumExtendedDescription("N", "None", "None")]
            None = 0,
            /// <summary>
            /// The third string holds point levels, for example 100 Point, Arena for HalfMap and
            /// 200, 400, 500 Point for Standard.
            /// </summary>
            [Attributes.EnumExtendedDescription("H", "Half Map", "100 Point, Arena")]
            HalfMap = 1,
            [Attributes.EnumExtendedDescription("S", "Standard", "200, 400, 500 Point")]
            Standard = 2
        }

        public enum MoveType
        {
            [Attributes.EnumExtendedDescription("N", "None")]
            None = 0,
            /// <summary>
            /// Standard's short code is an empty string, unlike the letters given to the other
            /// members.
            /// </summary>
            [Attributes.EnumExtendedDescription("", "Standard")]
            Standard = 1,
            [Attributes.EnumExtendedDescription("F", "Fly")]
            Fly = 2,
            [Attributes.EnumExtendedDescription("B", "Burrow")]
            Burrow = 3
        }

        public enum OPFormat
        {
            [Attributes.EnumExtendedDescription("N", "None")]
            None = 0,
            [Attributes.EnumExtendedDescription("S", "Standard")]
            Standard = 1,
            [Attributes.EnumExtendedDescription("V", "Vintage")]
            Vintage = 2,
            [Attributes.EnumExtendedDescription("L", "Limited")]
            Limited = 3
        }

        public enum PromoSet
        {
            /// <summary>
            /// Like CollectionPriority, this enum uses the three-string form, and only None sets
            /// its third string. Short codes run from one to three letters (I, LD, GMR), so code
            /// must not assume a fixed length.
            /// </summary>
            [Attributes.EnumExtendedDescription("N", "None", "None")]
            None = 0,
            [Attributes.EnumExtendedDescription("I", "Icons", "")]
            Icons = 1,
            [Attributes.EnumExtendedDescription("LD", "Legend Of Drizzt", "")]
            LegendOfDrizzt = 2,
            [Attributes.EnumExtendedDescription("P", "Promotional Items", "")]
            Promos = 3,
            [Attributes.EnumExtendedDescription("OP", "Organized Play Repaints", "")]
            OP = 4,
            [Attributes.EnumExtendedDescription("GMR", "GM Reward Repaints", "")]
            GMR = 5,
            [Attributes.EnumExtendedDescription("E", "Epic Cards", "")]
            EpicCards = 6
        }

        public enum Rarity
        {
            [Attributes.EnumExtendedDescription("N", "None", Tag = "")]
            None = 0,
            [Attributes.EnumExtendedDescription("R", "Rare", Tag = "rarity_1.png")]
            Rare = 1,
            [Attributes.EnumExtendedDescription("U", "Uncommon", Tag = "rarity_2.png")]
            Uncommon = 2,
            [Attributes.EnumExtendedDescription("C", "Common", Tag = "rarity_3.png")]
            Common = 3,
            /// <summary>
            /// HugeRare reuses rarity_1.png from Rare and HugeUncommon reuses rarity_2.png from
            /// Uncommon, so the Tag alone does not separate huge from normal rarities.
            /// </summary>
            [Attributes.EnumExtendedDescription("HR", "Huge Rare", Tag = "rarity_1.png")]
            HugeRare = 4,
            [Attributes.EnumExtendedDescription("HU", "Huge Uncommon", Tag = "rarity_2.png")]
            HugeUncommon = 5,
            [Attributes.EnumExtendedDescription("V", "Visible", Tag = "rarity_4.png")]
            Visible = 6,
            [Attributes.EnumExtendedDescription("VR", "Very Rare", Tag = "rarity_5.png")]
            VeryRare = 7
        }

        /// <summary>
        /// Values 1 to 27 run without gaps, and most Tags reuse the value as set_N.png (Harbinger 1
        /// is set_1.png, Feymire 26 is set_26.png). BeholderCollector1 (24) and
        /// DragonCollectors2011 (27) use NoImage.png instead.
        /// </summary>
        public enum Set
        {
            [Attributes.EnumExtendedDescription("N", "None", Tag = "")]
            None = 0,
            [Attributes.EnumExtendedDescription("Ha", "Harbinger", Tag = "set_1.png")]
            Harbinger = 1,
            [Attributes.EnumExtendedDescription("De", "Dragoneye", Tag = "set_2.png")]
            Dragoneye = 2,
            [Attributes.EnumExtendedDescription("Ar", "Archfiends", Tag = "set_3.png")]
            Archfiends = 3,
            [Attributes.EnumExtendedDescription("GoL", "Giants Of Legend", Tag = "set_4.png")]
            GiantsOfLegend = 4,
            [Attributes.EnumExtendedDescription("Ab", "Aberrations", Tag = "set_5.png")]
            Aberrations = 5,
            [Attributes.EnumExtendedDescription("Dk", "Deathknell", Tag = "set_6.png")]
            Deathknell = 6,
            [Attributes.EnumExtendedDescription("Af", "Angelfire", Tag = "set_7.png")]
            Angelfire = 7,
            [Attributes.EnumExtendedDescription("Ud", "Underdark", Tag = "set_8.png")]
            Underdark = 8,
            [Attributes.EnumExtendedDescription("Wd", "Wardrums", Tag = "set_9.png")]
            Wardrums = 9,
            [Attributes.EnumExtendedDescription("DQ", "War Of The Dragon Queen", Tag = "set_10.png")]
            WarOfTheDragonQueen = 10,
            [Attributes.EnumExtendedDescription("Bw", "Bloodwar", Tag = "set_11.png")]
            Bloodwar = 11,
            [Attributes.EnumExtendedDescription("Uh", "Unhallowed", Tag = "set_12.png")]
            Unhallowed = 12,
            [Attributes.EnumExtendedDescription("NB", "Night Below", Tag = "set_13.png")]
            NightBelow = 13,
            [Attributes.EnumExtendedDescription("Desert", "Desert Of Desolation", Tag = "set_14.png")]
            DesertOfDesolation = 14,
            [Attributes.EnumExtendedDescription("Dread", "Dungeons Of Dread", Tag = "set_15.png")]
            DungeonsOfDread = 15,
            [Attributes.EnumExtendedDescription("AtG", "Against The Giants", Tag = "set_16.png")]
            AgainstTheGiants = 16,
            [Attributes.EnumExtendedDescription("DW", "Demonweb", Tag = "set_17.png")]
            Demonweb = 17,
            [Attributes.EnumExtendedDescription("PHH1", "PH Heroes 1", Tag = "set_18.png")]
            PlayersHandbookHeros1 = 18,
            [Attributes.EnumExtendedDescription("Delve", "Dangerous Delves", Tag = "set_19.png")]
            DangerousDelves = 19,
            [Attributes.EnumExtendedDescription("PHH2", "PH Heroes 2", Tag = "set_20.png")]
            PlayersHandbookHeros2 = 20,
            [Attributes.EnumExtendedDescription("LE", "Legendary Evils", Tag = "set_21.png")]
            LegendaryEvils = 21,
            [Attributes.EnumExtendedDescription("SE", "Savage Encounters", Tag = "set_22.png")]
            SavageEncounters = 22,
            [Attributes.EnumExtendedDescription("LoM", "Lords of Madness", Tag = "set_23.png")]
            LordsOfMadness = 23,
            [Attributes.EnumExtendedDescription("BC1", "Beholder Collector's Set", Tag = "NoImage.png")]
            BeholderCollector1 = 24,
            [Attributes.EnumExtendedDescription("HS13", "Heroscape Wave 13", Tag = "set_25.png")]
            HeroscapeWave13 = 25,
            [Attributes.EnumExtendedDescription("FM", "Feymire", Tag = "set_26.png")]
            Feymire = 26,
            [Attributes.EnumExtendedDescription("DC", "Dragon Collectors Set 2011", Tag = "NoImage.png")]
            DragonCollectors2011 = 27,
            /// <summary>
            /// Starter2008 is 20810, far outside the 1 to 27 run. Loops over Set should use
            /// Enum.GetValues rather than a numeric range, and an array indexed by Set value would
            /// need 20811 slots.
            /// </summary>
            [Attributes.EnumExtendedDescription("Starter08", "Starter 2008", Tag = "NoImage.png")]
            Starter2008 = 20810
        }

        /// <summary>
        /// Values rise with size from Tiny 1 to Colossal 7, so comparing two Size values
        /// numerically compares their sizes, and None 0 sorts below all of them.
        /// </summary>
        public enum Size
        {
            [Attributes.EnumExtendedDescription("N", "None")]
            None = 0,
            [Attributes.EnumExtendedDescription("T", "Tiny")]
            Tiny = 1,
            [Attributes.EnumExtendedDescription("S", "Small")]
            Small = 2,
            [Attributes.EnumExtendedDescription("M", "Medium")]
            Medium = 3,
            [Attributes.EnumExtendedDescription("L", "Large")]
            Large = 4,
            [Attributes.EnumExtendedDescription("H", "Huge")]
            Huge = 5,
            [Attributes.EnumExtendedDescription("G", "Gargantuan")]
            Gargantuan = 6,
            [Attributes.EnumExtendedDescription("C", "Colossal")]
            Colossal = 7
        }
    }
}
