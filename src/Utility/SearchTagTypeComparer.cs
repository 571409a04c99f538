/*
 * Treats two SearchTags as equal when both Type and DisplayName match, and sums their hash codes
 * so equal tags hash alike.
 */
using System;
using System.Collections.Generic;
using com.galvenex.WelnoVan.Infrastructure.Models;

namespace com.galvenex.WelnoVan.Infrastructure.Utility
{
    public class SearchTagTypeComparer : IEqualityComparer<SearchTag>
    {
        public bool Equals(SearchTag x, SearchTag y)
        {
            bool areEqual = (x.Type == y.Type) && (x.DisplayName == y.DisplayName);
            return areEqual;
        }

        public int GetHashCode(SearchTag obj)
        {
            return obj.Type.GetHashCode() + obj.DisplayName.GetHashCode();
        }
    }
}
