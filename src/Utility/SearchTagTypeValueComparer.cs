using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace com.galvenex.WelnoVan.Infrastructure.Utility
{
    public class SearchTagTypeValueComparer : IEqualityComparer<XElement>
    {
        #region Public Methods

        /// <summary>
        /// Display name is ignored; a missing attribute reads as null, and two nulls compare equal.
        /// </summary>
        public bool Equals(XElement x, XElement y)
        {
            bool result = (((string)x.Attribute("type")) == ((string)y.Attribute("type")) &&
                ((string)x.Attribute("value")) == ((string)y.Attribute("value")));
            
            return result;
        }

      public int GetHashCode(XElement obj)
        {
            XElement thisObj = obj;
            // Both attributes must be present, since a missing one casts to null.
            return ((string)thisObj.Attribute("type")).GetHashCode() + 
                   ((string)thisObj.Attribute("value")).GetHashCode();
        }

        #endregion Public Methods
    }
}
