/*
 * Holds one attack's settings as a mutable record: each property reads and writes its own private
 * field, with no checks and no link between values.
 */
using System;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;
using com.galvenex.WelnoVan.Infrastructure.Interfaces;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    /// <summary>
    /// Runtime serializers that honor this attribute store the private fields directly, so renaming
    /// or removing a field changes the stored shape.
    /// </summary>
    [Serializable]
    public class AttackAction : INameLiteralPair
    {
        #region Fields

        /// <summary>
        /// Starts null until set; no setter rejects null or empty text.
        /// </summary>
        private string _name;
        private bool _isBasic;
        private AttackTypes _attackType;
        private AttackTargets _attackTarget;
        /// <summary>
        /// Bonus, Damage and UseCount accept any int, including negatives, since nothing bounds
        /// them here.
        /// </summary>
        private int _bonus;
        private int _damage;
        /// <summary>
        /// Nothing in this class changes the count; callers must update it through the setter.
        /// </summary>
        private int _useCount;
        private string _literalText;

        #endregion

        #region Properties

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool IsBasic
        {
            get { return _isBasic; }
            set { _isBasic = value; }
        }

        public AttackTypes AttackType
        {
            get { return _attackType; }
            set { _attackType = value; }
        }

        public AttackTargets AttackTarget
        {
            get { return _attackTarget; }
            set { _attackTarget = value; }
        }

        public int Bonus
        {
            get { return _bonus; }
            set { _bonus = value; }
        }

        public int Damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        public int UseCount
        {
            get { return _useCount; }
            set { _useCount = value; }
        }

        public string LiteralText
        {
            get { return _literalText; }
            set { _literalText = value; }
        }

        #endregion
    }
}
