/*
 * Holds a special power's name, literal text and use count as a serializable record.
 */
using System;
using com.galvenex.WelnoVan.Infrastructure.Interfaces;

namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    [Serializable]
    public class SpecialPower : INameLiteralPair
    {
        public string Name { get; set; }
        public int UseCount { get; set; }
        public string LiteralText { get; set; }
    }
}
