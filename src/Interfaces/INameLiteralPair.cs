/*
 * Contract for an object with a settable Name and LiteralText string.
 */
namespace com.galvenex.WelnoVan.Infrastructure.Interfaces
{
    public interface INameLiteralPair
    {
        string Name { get; set; }
        string LiteralText { get; set; }
    }
}
