// Using Directives
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// Encapsulates the results of adding an item to a warband.
    /// </summary>
    public class ItemAdditionResult
    {
        #region Constructors

        /// <summary>
        /// A new result means success with no violation and no item. Callers that hit a failure
        /// must set all three fields themselves.
        /// </summary>
        public ItemAdditionResult()
        {
            this.AdditionSucceeded = true;
            this.ItemAdditionViolationType = ItemAdditionViolationType.None;
            this.Item = null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets whether or not the addition succeeded.
        /// </summary>
        public bool AdditionSucceeded { get; set; }

        /// <summary>
        /// Gets and sets what the first rule violated was (if any).
        /// </summary>
        public ItemAdditionViolationType ItemAdditionViolationType { get; set; }

        /// <summary>
        /// Gets and sets the item (if any) which violated a rule.
        /// </summary>
        public Item Item { get; set; }

        #endregion
    }
}
