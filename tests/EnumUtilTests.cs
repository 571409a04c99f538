/*
 * Tests EnumUtil, which reads the extended descriptions attached to enum members: tag, short name,
 * long name and description. It turns them into single fields, into ordered lists of value and
 * text pairs, or into parsed enum values. Members without a description give null or empty text
 * rather than an error, while unknown names given to GetEnumInstance throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.galvenex.WelnoVan.Infrastructure.Models;
using com.galvenex.WelnoVan.Infrastructure.Utility;
using Xunit;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;

namespace com.galvenex.WelnoVan.Infrastructure.Tests
{
    public class EnumUtilTests
    {
        [Fact]
        public void DescribesListsAndConvertsEnumValues()
        {
            var wild = EnumUtil.GetEnumExtendedDescription(Factions.Wild);
            Assert.Equal("faction_4.gif", wild.Tag);
            Assert.Equal("G", wild.ShortName);
            Assert.Equal("Wild", wild.LongName);
            Assert.Equal("rarity_2.png", EnumUtil.GetEnumExtendedDescription(Rarity.HugeUncommon).Tag);
            Assert.Equal("War Of The Dragon Queen", EnumUtil.GetEnumExtendedDescriptionField(Set.WarOfTheDragonQueen, EnumDescriptionFields.LongName));
            Assert.Equal("H", EnumUtil.GetEnumExtendedDescriptionField(MapSizes.HalfMap, EnumDescriptionFields.ShortName));
            // Description is a field of its own, distinct from the short and long names of the
            // same member.
            Assert.Equal("100 Point, Arena", EnumUtil.GetEnumExtendedDescriptionField(MapSizes.HalfMap, EnumDescriptionFields.Description));

            var alignments = EnumUtil.ExtractEnumList<Alignment>(EnumDescriptionFields.LongName);
            // ExtractEnumList pairs every member, None included, with the chosen field, in the
            // order None, Good, Neutral, Evil.
            Assert.Equal(new List<Alignment> { Alignment.None, Alignment.Good, Alignment.Neutral, Alignment.Evil }, alignments.Select(pair => pair.Key).ToList());
            Assert.Equal(new[] { "None", "Good", "Neutral", "Evil" }, alignments.Select(pair => pair.Value));

            Assert.Equal(Rarity.Common, EnumUtil.GetEnumInstance<Rarity>("Common"));
            // GetEnumInstance also accepts the underlying number in place of a name.
            Assert.Equal(Set.Starter2008, EnumUtil.GetEnumInstance<Set>(20810));
            Assert.Equal(Size.Large, EnumUtil.GetEnumInstance<Size>(4));
        }

        [Fact]
        public void ValuesWithoutADescriptionGiveNullOrEmpty()
        {
            Assert.Null(EnumUtil.GetEnumExtendedDescription(ItemAdditionViolationType.Cost));
            // A missing description becomes an empty string here. ExtractEnumList still lists all
            // four members, each with empty text.
            Assert.Equal(string.Empty, EnumUtil.GetEnumExtendedDescriptionField(ItemAdditionViolationType.Cost, EnumDescriptionFields.LongName));
            var violations = EnumUtil.ExtractEnumList<ItemAdditionViolationType>(EnumDescriptionFields.ShortName);
            Assert.Equal(4, violations.Count);
            Assert.All(violations, pair => Assert.Equal(string.Empty, pair.Value));

            // A flags combination with a member of its own is described; one without is not.
            Assert.Equal("Sanctioned", EnumUtil.GetEnumExtendedDescription(CardVersions.Standard | CardVersions.Epic).LongName);
            // Standard | RedCard matches no single member, so it has no description; an undefined
            // number such as 999 likewise gives null.
            Assert.Null(EnumUtil.GetEnumExtendedDescription(CardVersions.Standard | CardVersions.RedCard));
            Assert.Null(EnumUtil.GetEnumExtendedDescription((Set)999));
        }

        [Fact]
        public void ModelEnumsOutsideEnumsAreReadByReflection()
        {
            Assert.Equal("FigureName", EnumUtil.GetEnumExtendedDescription(SortFields.Name).LongName);
            Assert.Equal("desc", EnumUtil.GetEnumExtendedDescriptionField(SortDirectionType.Descending, EnumDescriptionFields.ShortName));
            var joins = EnumUtil.ExtractEnumList<SearchJoinType>(EnumDescriptionFields.LongName);
            Assert.Equal(new[] { "And", "Or" }, joins.Select(pair => pair.Value));
            // A flags value parses from a comma-separated list of names into the combined value.
            Assert.Equal(SortFields.Level | SortFields.Cost, EnumUtil.GetEnumInstance<SortFields>("Level, Cost"));
            Assert.Equal(SortFields.Name, EnumUtil.ExtractEnumList<SortFields>(EnumDescriptionFields.ShortName).Single(pair => pair.Value == "N").Key);
        }

        [Fact]
        public void FieldsOtherThanTheNamesAndDescriptionGiveTheShortName()
        {
            // Tag and None, like any field other than the two names and Description, return the
            // short name here, so Harbinger's Tag field gives Ha. This differs from reading Tag on
            // the object from GetEnumExtendedDescription.
            Assert.Equal("Ha", EnumUtil.GetEnumExtendedDescriptionField(Set.Harbinger, EnumDescriptionFields.Tag));
            Assert.Equal(new[] { "N", "M", "R", "C", "A" },
                EnumUtil.ExtractEnumList<AttackTypes>(EnumDescriptionFields.None).Select(pair => pair.Value));
        }

        [Fact]
        public void UnknownNamesThrowEveryTime()
        {
            Assert.Throws<ArgumentException>(() => EnumUtil.GetEnumInstance<Factions>("Elsewhere"));
            // The same unknown name is tried twice to show that a repeated lookup throws as well.
            Assert.Throws<ArgumentException>(() => EnumUtil.GetEnumInstance<Factions>("Elsewhere"));
        }
    }
}
