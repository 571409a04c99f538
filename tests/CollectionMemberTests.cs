/*
 * Checks that CollectionMember derives DesiredCount and ForTradeCount from HaveCount and
 * WantCount, never below zero in these cases. Setting either count raises PropertyChanged for that
 * count and then for both derived counts.
 */
using System.Collections.Generic;
using com.galvenex.WelnoVan.Infrastructure.Models;
using Xunit;

namespace com.galvenex.WelnoVan.Infrastructure.Tests
{
    public class CollectionMemberTests
    {
        [Fact]
        public void CountsGiveDesiredAndForTradeAndAnnounceTheChanges()
        {
            var member = new CollectionMember();
            var announced = new List<string>();
            member.PropertyChanged += (sender, e) => announced.Add(e.PropertyName);

            member.HaveCount = 2;
            member.WantCount = 5;
            Assert.Equal(3, member.DesiredCount);
            Assert.Equal(0, member.ForTradeCount);
            Assert.Equal(new[] { "HaveCount", "DesiredCount", "ForTradeCount", "WantCount", "DesiredCount", "ForTradeCount" }, announced);

            // Have 6 against want 5: DesiredCount drops to 0 rather than −1, and the surplus one
            // becomes ForTradeCount.
            member.HaveCount = 6;
            Assert.Equal(0, member.DesiredCount);
            Assert.Equal(1, member.ForTradeCount);

            member.WantCount = 6;
            Assert.Equal(0, member.DesiredCount);
            Assert.Equal(0, member.ForTradeCount);
        }
    }
}
