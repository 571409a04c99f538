/*
 * Contract for loading images of figures, items and maps: card and figure pictures as BitmapImage,
 * colour-keyed transparent versions as ColorKeyBitmap, map images and map icons, and the FileInfo
 * of figure and item card images.
 */
using System.Windows.Media.Imaging;
using System.IO;
using com.galvenex.WelnoVan.Infrastructure.Models;
using Microsoft.DwayneNeed.Media.Imaging;

namespace com.galvenex.WelnoVan.Infrastructure.Interfaces
{
    public interface IImageService
    {
        BitmapImage GetCardImage(Figure figure);
        BitmapImage GetFigureImage(Figure figure);
        ColorKeyBitmap GetFigureImageTransparent(Figure figure);
        BitmapImage GetMapImage(MapInfo map);
        BitmapImage GetMapIconImage(MapInfo map);
        BitmapImage GetItemCardImage(Item item);
        BitmapImage GetItemImage(Item item);
        ColorKeyBitmap GetItemImageTransparent(Item item);
        FileInfo GetCardImagePath(Figure figure);
        FileInfo GetItemCardImagePath(Item item);
    }
}
