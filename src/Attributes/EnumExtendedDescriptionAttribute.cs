using System;

namespace com.galvenex.WelnoVan.Infrastructure.Attributes
{
    /// <summary>
    /// This attribute is used to store information about an enumerated type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class EnumExtendedDescriptionAttribute : Attribute
    {
        #region Properties

        /// <summary>
        /// No constructor sets MappedId, MappedCode or Tag; they are only set through named
        /// arguments, otherwise MappedId stays 0 and the strings stay null.
        /// </summary>
        public int MappedId { get; set; }

        public string MappedCode { get; set; }

        public string ShortName { get; set; }

        public string LongName { get; set; }

        public string Description { get; set; }

        public string Tag { get; set; }

        #endregion

        #region Constructors

        ///<summary>
        /// Empty Constructor, pretty much here for you.
        ///</summary>
        public EnumExtendedDescriptionAttribute()
        {
        }

        ///<summary>
        /// Quick constructor for simple types.
        ///</summary>
        ///<param name="shortName">The short name of the attribute</param>
        ///<param name="longName">The long name of the attribute</param>
        public EnumExtendedDescriptionAttribute(string shortName, string longName)
        {
            // Description is left null with this overload.
            ShortName = shortName;
            LongName = longName;
        }

        ///<summary>
        /// Quick constructor for simple types.
        ///</summary>
        ///<param name="shortName">The short name of the attribute</param>
        ///<param name="longName">The long name of the attribute</param>
        ///<param name="description">Full description of the attribute item</param>
        public EnumExtendedDescriptionAttribute(string shortName, string longName, string description)
        {
            // This overload sets the same names as the two-argument form, plus Description.
            ShortName = shortName;
            LongName = longName;
            Description = description;
        }

        #endregion
    }
}
