// Stand-in for ColorKeyBitmap of the Microsoft.DwayneNeed WPF library, which NuGet does not
// serve. IImageService only names it as a return type; nothing calls a member of it.
namespace Microsoft.DwayneNeed.Media.Imaging
{
    public class ColorKeyBitmap
    {
    }
}
