using System;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// A tag to find or search a card by; its XML form carries "type" and "value".
    /// </summary>
    [Serializable]
    public class SearchTag
    {
        #region Properties

        public string Type { get; set; }

        public string DisplayName { get; set; }

        public string Value { get; set; }

        #endregion
    }
}
