/*
 * Builds one image that lays out the symbols of a list of factions, either side by side or
 * stacked, for use as an image source. Convert reads the orientation from the parameter,
 * defaulting to Horizontal, and GetFactionCompositeImage looks for a finished image in a
 * dictionary held in the Enterprise Library cache. That dictionary is keyed by orientation and
 * faction order. On a miss, CreateDrawingImage places each faction's bitmap into a DrawingGroup,
 * using GetFactionImage to fetch it from the cached bitmap dictionary through the faction's Tag.
 * The frozen result is stored so later calls reuse it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Data;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;
using com.galvenex.WelnoVan.Infrastructure.Attributes;
using com.galvenex.WelnoVan.Infrastructure.Utility;
using com.galvenex.WelnoVan.Infrastructure.Constants;
using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace com.galvenex.WelnoVan.Infrastructure.Converters
{
    [ValueConversion(typeof(IList<Factions>), typeof(DrawingImage))]
    public class FactionImageConverter : IValueConverter
    {
        #region Constants

        /// <summary>
        /// Each symbol is drawn 20 by 20 units, and the offset adds a 1 unit gap before the next
        /// symbol.
        /// </summary>
        private const int FACTION_SYMBOL_HEIGHT = 20;
        private const int FACTION_SYMBOL_WIDTH = 20;
        private const int FACTION_SYMBOL_X_OFFSET = 1;
        private const int FACTION_SYMBOL_Y_OFFSET = 1;

        #endregion

        #region IValueConverter Members

        public object Convert(
            object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            OutputOrientation orientation = OutputOrientation.Horizontal;

            if (parameter != null)
                orientation = EnumUtil.GetEnumInstance<OutputOrientation>((string) parameter);
            
            // The value is cast directly, so it must implement IList<Factions>. A null list passes
            // the cast and yields a null image.
            return GetFactionCompositeImage((IList<Factions>) value, orientation);
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Returns the constructed DrawingImage; Precondition: assumes
        /// factions will not contain duplicates.
        /// </summary>
        /// <param name="factions"></param>
        /// <returns></returns>
        private DrawingImage GetFactionCompositeImage(IList<Factions> factions,
            OutputOrientation orientation)
        {
            DrawingImage compositeImage = null;

            // Factions is required; Precondition: assumes factions will not contain
            // duplicates.
            if (factions != null)
            {
                string keyPrefix = "factionCompositeImage_";

                // Build the key
                StringBuilder sb = new StringBuilder();
                sb.Append(keyPrefix);
                sb.Append(orientation.ToString());

                // The key joins the orientation and the faction names in list order, so the same
                // factions in a different order or orientation build and cache a separate image.
                foreach (Factions faction in factions)
                    sb.Append(faction.ToString());

                // For example, a horizontal list of factions A then B yields the key
                // "factionCompositeImage_HorizontalAB".
                string key = sb.ToString();

                // Check the cache
                var cacheManager = CacheFactory.GetCacheManager();
                // The image dictionary must already be in the cache. New images are added to the
                // instance returned here, with no call that writes it back.
                var drawingImageDictionary =
                    (Dictionary<string, DrawingImage>) cacheManager.GetData(CacheKeys.DRAWING_IMAGE_DICTIONARY);

                if (drawingImageDictionary.ContainsKey(key)) // Did we get a hit?
                    compositeImage = drawingImageDictionary[key];
                else
                {
                    compositeImage = CreateDrawingImage(factions, orientation);
                    drawingImageDictionary.Add(key, compositeImage);
                }
            }

            return compositeImage;
        }

        private DrawingImage CreateDrawingImage(IList<Factions> factions, OutputOrientation orientation)
        {
            // i counts the symbols placed so far and sets each symbol's slot along the chosen
            // axis.
            int i = 0;
            DrawingImage returnImage = null;

            DrawingGroup drawingGroup = new DrawingGroup();

            foreach (Factions faction in factions)
            {

                BitmapImage bitmapImage = GetFactionImage(faction);
                ImageDrawing imageDrawing = new ImageDrawing();

                switch (orientation)
                {
                    case OutputOrientation.Horizontal:
                        // For example, the third faction (i = 2) starts at x = (20 + 1) * 2 = 42.
                        imageDrawing.Rect =
                            new Rect(
                                (FACTION_SYMBOL_WIDTH + FACTION_SYMBOL_X_OFFSET) * i, // X
                                0, // Y
                                FACTION_SYMBOL_WIDTH, // Width
                                FACTION_SYMBOL_HEIGHT // Height
                        );
                        break;

                    case OutputOrientation.Vertical:
                        // Same spacing as the horizontal case but along y, so the second faction
                        // (i = 1) starts at y = 21.
                        imageDrawing.Rect =
                            new Rect(
                                0, // X
                                (FACTION_SYMBOL_HEIGHT + FACTION_SYMBOL_Y_OFFSET) * i, // Y
                                FACTION_SYMBOL_WIDTH, // Width
                                FACTION_SYMBOL_HEIGHT // Height
                        );
                        break;
                }

                imageDrawing.ImageSource = bitmapImage;
                drawingGroup.Children.Add(imageDrawing);
                i++;
            }

            // The image size follows the bounds of the placed symbols. For example, three
            // horizontal symbols span 42 + 20 = 62 units wide.
            returnImage = new DrawingImage(drawingGroup);

            // Freeze the object to transmit access 
            // across threads.
            returnImage.Freeze();

            return returnImage;
        }

        /// <summary>
        /// Resolves a faction to its bitmap through the Tag of its
        /// EnumExtendedDescriptionAttribute. The attribute, the cached dictionary and the Tag key
        /// must all be present, or this throws.
        /// </summary>
        private BitmapImage GetFactionImage(Factions faction)
        {
            BitmapImage returnImage = null;
            
            EnumExtendedDescriptionAttribute enumExt = EnumUtil.GetEnumExtendedDescription(faction);
            var cacheManager = CacheFactory.GetCacheManager();

            Dictionary<string, BitmapImage> bitmapDictionary =
                    (Dictionary<string, BitmapImage>) cacheManager.GetData(CacheKeys.CARDFIG_IMAGE_DICTIONARY);

            returnImage = bitmapDictionary[enumExt.Tag];

            return returnImage;
        }

        #endregion

        #region Enums

        public enum OutputOrientation
        {
            Horizontal = 1,
            Vertical = 2,
            Square = 3
        }
        #endregion
    }
}
