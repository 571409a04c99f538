/*
 * Tests the three search-tag comparers by how many items Distinct keeps. SearchTagFullComparer and
 * SearchTagTypeComparer compare SearchTag objects, while SearchTagTypeValueComparer compares tag
 * XML elements.
 */
using System.Linq;
using System.Xml.Linq;
using com.galvenex.WelnoVan.Infrastructure.Models;
using com.galvenex.WelnoVan.Infrastructure.Utility;
using Xunit;

namespace com.galvenex.WelnoVan.Infrastructure.Tests
{
    public class SearchTagComparerTests
    {
        [Fact]
        public void ComparersKeepTheTagsTheyTellApart()
        {
            var tags = new[]
            {
                new SearchTag { Type = "Keyword", DisplayName = "Drow", Value = "drow" },
                new SearchTag { Type = "Keyword", DisplayName = "Drow", Value = "drow" },
                new SearchTag { Type = "Keyword", DisplayName = "Drow", Value = "dark elf" },
                new SearchTag { Type = "Keyword", DisplayName = "Elf", Value = "elf" },
                new SearchTag { Type = "Ability", DisplayName = "Drow", Value = "drow" }
            };

            // Only the first two tags agree on type, name and value, so the full comparer merges
            // just those and leaves four. The type comparer merges more and leaves three.
            Assert.Equal(4, tags.Distinct(new SearchTagFullComparer()).Count());
            Assert.Equal(3, tags.Distinct(new SearchTagTypeComparer()).Count());

            var elements = new[]
            {
                new XElement("tag", new XAttribute("type", "Keyword"), new XAttribute("value", "drow"), new XAttribute("name", "Drow")),
                new XElement("tag", new XAttribute("type", "Keyword"), new XAttribute("value", "drow"), new XAttribute("name", "Dark Elf")),
                new XElement("tag", new XAttribute("type", "Keyword"), new XAttribute("value", "elf")),
                new XElement("tag", new XAttribute("type", "Ability"), new XAttribute("value", "drow")),
                new XElement("tag", new XAttribute("type", "Ability")),
                new XElement("tag", new XAttribute("type", "Ability"), new XAttribute("name", "Any"))
            };

            // Elements match on type and value alone. Keyword drow twice, Keyword elf, Ability
            // drow, and the two Ability elements without a value, which count as equal, give four.
            // Distinct keeps the first of each, so the name is Drow, not Dark Elf.
            var distinct = elements.Distinct(new SearchTagTypeValueComparer()).ToList();
            Assert.Equal(4, distinct.Count);
            Assert.Equal("Drow", (string)distinct[0].Attribute("name"));
        }
    }
}
