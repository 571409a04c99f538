/*
 * Treats two SearchTags as equal only when Type, DisplayName and Value all match, for use in hash
 * sets, dictionaries or LINQ Distinct.
 */
using System;
using System.Collections.Generic;
using com.galvenex.WelnoVan.Infrastructure.Models;

namespace com.galvenex.WelnoVan.Infrastructure.Utility
{
    public class SearchTagFullComparer : IEqualityComparer<SearchTag>
    {
        #region Public Methods

        public bool Equals(SearchTag x, SearchTag y)
        {
            bool result = (x.Type == y.Type &&
                x.DisplayName == y.DisplayName &&
                x.Value == y.Value);
            
            return result;
        }

        public int GetHashCode(SearchTag obj)
        {
            // Tags that are equal hash alike. Example: part hashes 3, 5 and 7 sum to 15, and a
            // large sum wraps in the default unchecked context.
            return obj.Type.GetHashCode() + obj.DisplayName.GetHashCode() + obj.Value.GetHashCode();
        }

        #endregion Public Methods
    }
}
