/*
 * Tests CollectionUtil's merging, key lookup and inversion of dictionaries that map keys to value
 * sequences. A comparer type given as a type argument decides which values are equal; the
 * one-to-one inversion is tested as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.galvenex.WelnoVan.Infrastructure.Utility;
using Xunit;

namespace com.galvenex.WelnoVan.Infrastructure.Tests
{
    public class CollectionUtilTests
    {
        private class IgnoreCase : IEqualityComparer<string>
        {
            public bool Equals(string x, string y) { return StringComparer.OrdinalIgnoreCase.Equals(x, y); }
            public int GetHashCode(string obj) { return StringComparer.OrdinalIgnoreCase.GetHashCode(obj); }
        }

        [Fact]
        public void MergesLooksUpAndInvertsDictionaries()
        {
            var target = new Dictionary<string, IEnumerable<string>> { { "A", new[] { "x", "y" } } };
            var source = new Dictionary<string, IEnumerable<string>> { { "A", new[] { "Y", "z" } }, { "B", new[] { "y" } } };

            // For the shared key A only z is added, since Y equals y under the comparer. The new
            // key B gets source's own sequence object.
            CollectionUtil.MergeDictionaries<string, string, IgnoreCase>(target, source);

            Assert.Equal(new[] { "x", "y", "z" }, target["A"]);
            Assert.Same(source["B"], target["B"]);
            // Y matches y in both A and B, so both keys come back.
            Assert.Equal(new[] { "A", "B" }, CollectionUtil.GetKeysForValue<string, string, IgnoreCase>(target, "Y"));
            Assert.Empty(CollectionUtil.GetKeysForValue<string, string, IgnoreCase>(target, "w"));

            var inverted = CollectionUtil.GetInvertedDictionary<string, string, IgnoreCase>(target);
            Assert.Equal(new[] { "x", "y", "z" }, inverted.Keys);
            Assert.Equal(new[] { "A", "B" }, inverted["y"]);
            Assert.Equal(new[] { "A" }, inverted["z"]);
        }

        [Fact]
        public void InvertedDictionarySkipsValuesEqualByTheComparer()
        {
            var source = new Dictionary<string, IEnumerable<string>> { { "A", new[] { "x" } }, { "B", new[] { "X" } } };

            var inverted = CollectionUtil.GetInvertedDictionary<string, string, IgnoreCase>(source);

            // A→x and B→X invert to one key spelt x, the first value met, which lists both A and
            // B.
            Assert.Equal(new[] { "x" }, inverted.Keys);
            Assert.Equal(new[] { "A", "B" }, inverted["x"]);
        }

        [Fact]
        public void SimpleInversionKeepsTheFirstKeyOrThrowsOnARepeatedValue()
        {
            var source = new Dictionary<string, int> { { "one", 1 }, { "uno", 1 }, { "two", 2 } };

            // With true, a repeated value keeps its first key, so 1 maps to one. With false the
            // repeat throws ArgumentException, while a source without repeats still inverts.
            var valid = CollectionUtil.GetInvertedDictionary(source, true);
            Assert.Equal("one", valid[1]);
            Assert.Equal("two", valid[2]);

            Assert.Throws<ArgumentException>(() => CollectionUtil.GetInvertedDictionary(source, false));
            Assert.Equal("two", CollectionUtil.GetInvertedDictionary(new Dictionary<string, int> { { "two", 2 } }, false)[2]);
        }
    }
}
