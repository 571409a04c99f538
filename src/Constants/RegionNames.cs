/*
 * Defines the names of the UI regions (ribbon, quick access, toolbars, footer and main area) as
 * static strings, so code that refers to a region can use one fixed spelling.
 */
namespace com.galvenex.WelnoVan.Infrastructure.Constants {
    public class RegionNames {

        public RegionNames() { }

        public static readonly string RibbonRegion = "RibbonRegion";
        public static readonly string RibbonQATRegion = "RibbonQATRegion";
        public static readonly string MainToolbarRegion = "MainToolbarRegion";
        public static readonly string DetailToolbarRegion = "DetailToolbarRegion";
        public static readonly string FooterRegion = "FooterRegion";
        public static readonly string MainRegion = "MainRegion";
    }

}
