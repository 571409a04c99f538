using System;
using System.Collections.Generic;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;
using com.galvenex.WelnoVan.Infrastructure.Utility;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// This object stores information about a single Figure or Figure variant.
    /// </summary>
    [Serializable()]
    public class Figure : ICloneable
    {
        #region Public Properties

        public int FigureId { get; set; }

        public int CollectorId { get; set; }

        public Set Set { get; set; }

        public string FigureName { get; set; }

        public Rarity Rarity { get; set; }

        public int Cost { get; set; }

        public Size Size { get; set; }

        public CardFormat CardFormat { get; set; }

        public CardVersions CardVersion { get; set; }

        public string CardImageName { get; set; }

        public string FigureImageName { get; set; }

        public Alignment Alignment { get; set; }

        public MoveType MoveType { get; set; }

        /// <summary>
        /// This is purely for our use and isn't part of the D&amp;D Rules but shows actual amount in our collection.
        /// </summary>
        public int HaveCount { get; set; }

        public int Level { get; set; }

        public int ArmorClass { get; set; }

        public int Defense { get; set; }

        public int Fortitude { get; set; }

        public int Reflex { get; set; }

        public int Will { get; set; }

        public int Speed { get; set; }

        public int HitPoints { get; set; }

        public int Bloodied { get; set; }

        /// <summary>
        /// The constructor initializes none of these lists, so each stays null until assigned.
        /// </summary>
        public IList<Factions> Factions { get; set; }

        public IList<AttackAction> AttackActions { get; set; }

        public IList<string> Keywords { get; set; }

        public IList<Ability> Abilities { get; set; }

        public IList<SpecialPower> SpecialPowers { get; set; }

        public ChampionInfo ChampionInfo { get; set; }

        /// <summary>
        /// This list contains a set of tags that can be used to find or search on the current card.
        /// </summary>
        public IList<SearchTag> SearchTags { get; set; }

        /// <summary>
        /// Identifier that is assigned by the application during the Deserialization processing for the XML documents
        /// for the Figure.
        /// </summary>
        public string ObjectId { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Every constructed Figure gets a fresh GUID string, so two separately built figures with
        /// identical card stats still have different ObjectIds.
        /// </summary>
        public Figure()
        {
            // Create a new ObjectId for this object
            ObjectId = Guid.NewGuid().ToString();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This method is used to verify if the current Figure is the same object as another.
        /// </summary>
        /// <param name="figureToCheck">The figure object we want to compare ours to.</param>
        /// <returns>True if the objects are the same object, false otherwise.</returns>
        public bool EqualsByObjectId(Figure figureToCheck)
        {
            // A null argument yields false instead of throwing.
            bool response = false;
            if (figureToCheck != null)
            {
                // Only the ObjectId strings are compared; matching stats, names or FigureId do not
                // make two figures equal.
                response = (ObjectId == figureToCheck.ObjectId);
            }
            return response;
        }

        /// <summary>
        /// The explicit interface member forwards to the typed Clone, so callers holding a Figure
        /// get a Figure back without casting.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }

        public virtual Figure Clone()
        {
            return ObjectUtil.DeepCopy(this);
        }

        /// <summary>
        /// This method allows the caller to select whether they want a new ObjectId or not.
        /// </summary>
        public Figure Clone(bool useNewObjectId)
        {
            Figure response = ObjectUtil.DeepCopy(this);
            if (useNewObjectId)
            {
                // With a new GUID the copy no longer matches its source in EqualsByObjectId; pass
                // false to keep whatever ObjectId the copy received.
                response.ObjectId = Guid.NewGuid().ToString();
            }
            return response;
        }

        #endregion
    }
}
