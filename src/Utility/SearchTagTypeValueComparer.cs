/*
 * Compares search-tag XML elements by their "type" and "value" attributes alone, so elements that
 * differ only in other attributes or content count as duplicates.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace com.galvenex.WelnoVan.Infrastructure.Utility
{
    public class SearchTagTypeValueComparer : IEqualityComparer<XElement>
    {
        #region Public Methods

        public bool Equals(XElement x, XElement y)
        {
            // The string casts give null for a missing attribute, so two elements that both lack
            // it still match on that attribute.
            bool result = (((string)x.Attribute("type")) == ((string)y.Attribute("type")) &&
                ((string)x.Attribute("value")) == ((string)y.Attribute("value")));
            
            return result;
        }

      public int GetHashCode(XElement obj)
        {
            // A missing attribute casts to null and hashes as 0, as Equals accepts it.
            return (((string)obj.Attribute("type"))?.GetHashCode() ?? 0) + 
                   (((string)obj.Attribute("value"))?.GetHashCode() ?? 0);
        }

        #endregion Public Methods
    }
}
