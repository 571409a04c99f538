/*
 * Contract that tests whether a set URI denotes a figure and maps Bifur and Hordeling figure ids
 * and set names from set URIs, and set names to set URIs.
 */
namespace com.galvenex.WelnoVan.Infrastructure.Interfaces
{
    public interface IFigureMappingService
    {
        bool IsFigure(string setUri);
        int MapBifurFigureId(string setUri, int bifurFigureId);
        int MapHordelingFigureId(string setUri, int hordelingFigureId);
        string MapHordelingSetName(string setUri);
        string MapBifurSetName(string setUri);
        string MapHordelingSetUris(string setName);
        string MapBifurSetUris(string setName);
    }
}
