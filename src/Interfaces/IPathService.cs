/*
 * Contract for locating folders as DirectoryInfo (the execution path and the card, figure, item
 * card, item, map, data and warband folders) and for building a Uri for a named infrastructure
 * image.
 */
using System;
using System.IO;

namespace com.galvenex.WelnoVan.Infrastructure.Interfaces
{
    public interface IPathService
    {
        DirectoryInfo GetExecutionPath();
        DirectoryInfo GetCardSubDir();
        DirectoryInfo GetFigsSubDir();
        DirectoryInfo GetItemCardSubDir();
        DirectoryInfo GetItemsSubDir();
        DirectoryInfo GetMapsSubDir();
        DirectoryInfo GetDataSubDir();
        DirectoryInfo GetWarbandsSubDir();
        Uri GetInfrastructureImageUri(string imageName);
    }
}
