/*
 * Holds one collectible item: its identifiers, owning collector, set, cost, card and item image
 * names, level range, required alignment, factions and keywords, and its special powers. Both
 * Clone entry points end in ObjectUtil.DeepCopy, so whatever that helper copies is what a clone
 * shares or does not share with the original.
 */
using System;
using System.Collections.Generic;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;
using com.galvenex.WelnoVan.Infrastructure.Utility;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    [Serializable]
    public class Item : ICloneable
    {
        #region Public Properties

        public int ItemId
        {
            get;
            set;
        }

        public int CollectorId
        {
            get;
            set;
        }

        public ItemSet ItemSet
        {
            get;
            set;
        }

        public string ItemName
        {
            get;
            set;
        }

        public int Cost
        {
            get;
            set;
        }

        public string CardImageName
        {
            get;
            set;
        }

        public string ItemImageName
        {
            get;
            set;
        }

        public int MinLevel
        {
            get;
            set;
        }

        public int MaxLevel
        {
            get;
            set;
        }

        public Alignment RequiredAlignment
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here creates the lists, so they stay null unless the code that builds the item
        /// sets them.
        /// </summary>
        public IList<Factions> RequiredFactions
        {
            get;
            set;
        }

        public IList<string> RequiredKeywords
        {
            get;
            set;
        }

        public IList<SpecialPower> SpecialPowers
        {
            get;
            set;
        }

        #endregion Public Properties

        #region ICloneable Members

        /// <summary>
        /// The explicit interface member forwards to the virtual Clone, so callers going through
        /// ICloneable also reach any subclass override.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// Typed callers get an Item without a cast. Derived types can override this to copy
        /// themselves differently.
        /// </summary>
        public virtual Item Clone()
        {
            return ObjectUtil.DeepCopy<Item>(this);
        }

        #endregion
    }
}
