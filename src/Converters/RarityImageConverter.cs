/*
 * Converts a bound figure into the image for its rarity in one-way WPF bindings. Convert casts the
 * value to Figure, and GetRarityImage takes the Tag of the extended description attribute on the
 * figure's Rarity and uses it as the key into the card and figure image dictionary from the
 * Enterprise Library cache. ConvertBack throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

using com.galvenex.WelnoVan.Infrastructure.Constants;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;
using com.galvenex.WelnoVan.Infrastructure.Models;

using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace com.galvenex.WelnoVan.Infrastructure.Converters {
    /// <summary>
    /// Value Converter for translating a figure's rarity to a rarity image.  Must be used on an object of type
    /// <see cref="Figure"></see>.  Passes back a <see cref="BitmapImage"></see>.
    /// </summary>
    [ValueConversion(typeof(IList<Rarity>), typeof(System.Windows.Media.DrawingImage))]
    public class RarityImageConverter : IValueConverter {

        #region IValueConverter Members
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
                return GetRarityImage((Figure)value);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
                throw new NotSupportedException();
            }

        #endregion

        private BitmapImage GetRarityImage(Figure figure) {
            BitmapImage result = null;

            Attributes.EnumExtendedDescriptionAttribute enumExtendedDescAttr = Utility.EnumUtil.GetEnumExtendedDescription(figure.Rarity);

            ICacheManager cacheManager = CacheFactory.GetCacheManager();
            Dictionary<string, BitmapImage> cardFigImageDictionary = (Dictionary<string, BitmapImage>)cacheManager.GetData(CacheKeys.CARDFIG_IMAGE_DICTIONARY);

            string imageTag = enumExtendedDescAttr.Tag;
            // The dictionary must already be cached and hold an entry for this rarity's tag; a
            // missing tag makes the indexer throw KeyNotFoundException.
            result = cardFigImageDictionary[imageTag];

            return result;
        }
    }
}
