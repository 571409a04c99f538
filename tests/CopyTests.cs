/*
 * Tests Figure and Item copying. Clone() makes a new figure with the same ObjectId and its own
 * copies of the lists and nested objects, Clone(true) gives the copy a new ObjectId, and
 * EqualsByObjectId compares only that identifier. BuildFigure fills every list and nested part so
 * each one is checked in the copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.galvenex.WelnoVan.Infrastructure.Models;
using Xunit;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;

namespace com.galvenex.WelnoVan.Infrastructure.Tests
{
    public class CopyTests
    {
        private static Figure BuildFigure()
        {
            return new Figure
            {
                FigureName = "Drow Sniper",
                Set = Set.Underdark,
                Rarity = Rarity.Uncommon,
                Factions = new List<Factions> { Factions.Underdark, Factions.Wild },
                AttackActions = new List<AttackAction> { new AttackAction { Name = "Crossbow", AttackType = AttackTypes.Ranged, Bonus = 7 } },
                Abilities = new List<Ability> { new Ability() },
                SpecialPowers = new List<SpecialPower> { new SpecialPower { Name = "Sniper", UseCount = 1 } },
                ChampionInfo = new ChampionInfo { ChampionRating = 3, ChampionPowers = new List<ChampionPower> { new ChampionPower { Cost = 2, LiteralText = "Shift" } } },
                SearchTags = new List<SearchTag> { new SearchTag { Type = "Keyword", DisplayName = "Drow", Value = "drow" } }
            };
        }

        [Fact]
        public void FigureClonesKeepOrRenewTheObjectId()
        {
            var figure = BuildFigure();

            var copy = figure.Clone();
            Assert.NotSame(figure, copy);
            Assert.True(copy.EqualsByObjectId(figure));
            Assert.Equal("Drow Sniper", copy.FigureName);
            Assert.Equal(Rarity.Uncommon, copy.Rarity);
            // Equal content in a distinct list shows that Factions is copied, not shared.
            Assert.Equal(figure.Factions, copy.Factions);
            Assert.NotSame(figure.Factions, copy.Factions);
            Assert.Equal(7, copy.AttackActions.Single().Bonus);
            // Abilities are copied item by item, so even a default Ability comes back as a new
            // instance.
            Assert.NotSame(figure.Abilities.Single(), copy.Abilities.Single());
            Assert.Equal("Sniper", copy.SpecialPowers.Single().Name);
            Assert.Equal("Shift", copy.ChampionInfo.ChampionPowers.Single().LiteralText);
            Assert.Equal("drow", copy.SearchTags.Single().Value);
            // The ICloneable entry point also keeps the ObjectId, like Clone().
            Assert.True(((Figure)((ICloneable)figure).Clone()).EqualsByObjectId(figure));

            var renewed = figure.Clone(true);
            Assert.False(renewed.EqualsByObjectId(figure));
            Assert.Equal(Set.Underdark, renewed.Set);
            // Clone(false) behaves as Clone() and keeps the identifier.
            Assert.True(figure.Clone(false).EqualsByObjectId(figure));
        }

        [Fact]
        public void FiguresAreEqualByObjectIdAlone()
        {
            var figure = BuildFigure();
            Assert.False(figure.EqualsByObjectId(null));
            // Two figures built from the same data still differ, so each new Figure gets its own
            // ObjectId; null is never equal.
            Assert.False(figure.EqualsByObjectId(BuildFigure()));
        }

        [Fact]
        public void ItemClones()
        {
            var item = new Item
            {
                ItemName = "Bag of Holding",
                ItemSet = ItemSet.TreasureTrove,
                RequiredFactions = new List<Factions> { Factions.Civilization },
                SpecialPowers = new List<SpecialPower> { new SpecialPower { Name = "Stash" } }
            };

            // Item is cloned only through ICloneable here. Its SpecialPowers items come back as
            // new instances, while the name and factions carry over.
            var copy = (Item)((ICloneable)item).Clone();

            Assert.NotSame(item, copy);
            Assert.Equal("Bag of Holding", copy.ItemName);
            Assert.Equal(Factions.Civilization, copy.RequiredFactions.Single());
            Assert.NotSame(item.SpecialPowers.Single(), copy.SpecialPowers.Single());
        }
    }
}
