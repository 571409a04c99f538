/*
 * Holds the string keys under which shared objects and image dictionaries are stored in and read
 * from the application cache; both image converters read the card and figure image dictionary by
 * one of these keys.
 */
namespace com.galvenex.WelnoVan.Infrastructure.Constants {
    public class CacheKeys {

        public CacheKeys() { }

        public static readonly string FIGURE_INFO_XML = "FigureInfoXML";
        public static readonly string UNITY_CONTAINER = "UnityContainer";
        public static readonly string CARDFIG_IMAGE_DICTIONARY = "CardFigImageDictionary";
        public static readonly string CARDFIG_COLOR_KEY_IMAGE_DICTIONARY = "CardFigColorKeyImageDictionary";
        public static readonly string ITEM_COLOR_KEY_IMAGE_DICTIONARY = "ItemColorKeyImageDictionary";
        public static readonly string DRAWING_IMAGE_DICTIONARY = "DrawingImageDictionary";
        public static readonly string ITEM_IMAGE_KEY_PREFIX = "Item";

    }
}
