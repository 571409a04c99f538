/*
 * Turns a bound Figure into a BitmapImage for WPF binding. The figure's Set value is mapped to its
 * extended description attribute, and that attribute's Tag is the key into an image dictionary in
 * the Enterprise Library cache. Conversion runs one way only, and the dictionary must be stored
 * under CARDFIG_IMAGE_DICTIONARY before any binding runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using Set = com.galvenex.WelnoVan.Infrastructure.Constants.Enums.Set;
using com.galvenex.WelnoVan.Infrastructure.Utility;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using com.galvenex.WelnoVan.Infrastructure.Models;
using com.galvenex.WelnoVan.Infrastructure.Attributes;
using com.galvenex.WelnoVan.Infrastructure.Constants;

namespace com.galvenex.WelnoVan.Infrastructure.Converters
{
    [ValueConversion(typeof(IList<Set>), typeof(DrawingImage))]
    public class SetImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The incoming value is cast to Figure, so the binding source must be a Figure; any
            // other type raises InvalidCastException.
            return GetSetImage((Figure)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        private BitmapImage GetSetImage(Figure figure)
        {
            BitmapImage targetImage = null;

            EnumExtendedDescriptionAttribute extDesc = EnumUtil.GetEnumExtendedDescription(figure.Set);

            ICacheManager cacheManager = CacheFactory.GetCacheManager();

            Dictionary<string, BitmapImage> imageDictionary = 
                (Dictionary<string, BitmapImage>)cacheManager.GetData(CacheKeys.CARDFIG_IMAGE_DICTIONARY); //Retrieve the image dictionary to grab the file path
            
            string url = extDesc.Tag;

            // The dictionary indexer throws KeyNotFoundException when no image is stored under the
            // Tag, so each Set that carries a Tag needs a matching entry.
            targetImage = imageDictionary[url];

            return targetImage;
            
        }
    }
}
