/*
 * Marks a class with the Set it targets, so code reading the attribute through reflection can tell
 * which set a rule provider serves; a class carries at most one, and subclasses do not inherit it.
 */
using System;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;

namespace com.galvenex.WelnoVan.Infrastructure.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class RuleProviderTargetedSetAttribute : Attribute
    {
        #region Public Properties

        public Set TargetedSet
        {
            get;
            set;
        }

        #endregion Public Properties





        #region Constructor

        /// <summary>
        /// With this constructor TargetedSet keeps the enum's default value until the property is
        /// assigned.
        /// </summary>
        public RuleProviderTargetedSetAttribute()
            : base()
        {
        }

        public RuleProviderTargetedSetAttribute(Set targetedSet)
        {
            this.TargetedSet = targetedSet;
        }

        #endregion Constructor
    }
}
