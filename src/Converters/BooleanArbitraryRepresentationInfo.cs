/*
 * Plain holder of two strings, one for true and one for false.
 */
namespace com.galvenex.WelnoVan.Infrastructure.Converters
{
    public class BooleanArbitraryRepresentationInfo
    {
        /// <summary>
        /// No initializer or check, so either property stays null until set.
        /// </summary>
        public string TrueValue { get; set; }
        public string FalseValue { get; set; }
    }
}
