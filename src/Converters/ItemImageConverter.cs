/*
 * Supplies an item's picture to a one-way WPF binding. For a non-null item, Convert fetches the
 * Unity container stored in the Enterprise Library cache under CacheKeys.UNITY_CONTAINER, resolves
 * IImageService from it and returns that service's image, and a null item yields null. The
 * container must be in the cache before the first non-null item is converted.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using com.galvenex.WelnoVan.Infrastructure.Constants;
using com.galvenex.WelnoVan.Infrastructure.Interfaces;
using com.galvenex.WelnoVan.Infrastructure.Models;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Unity;

namespace com.galvenex.WelnoVan.Infrastructure.Converters
{
    [ValueConversion(typeof(Item), typeof(BitmapImage))]
    public class ItemImageConverter : IValueConverter
    {
        #region Public Methods

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A bound value that is not an Item makes this cast throw InvalidCastException, and
            // null passes through as a null item.
            return GetItemImage((Item)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion Public Methods

        #region Private Methods

        private object GetItemImage(Item item)
        {
            BitmapImage value = null;
            if (item != null)
            {
                // The cache and the service are looked up again on every conversion, not kept in
                // fields.
                ICacheManager cacheManager = CacheFactory.GetCacheManager();
                IUnityContainer container = (IUnityContainer)cacheManager.GetData(CacheKeys.UNITY_CONTAINER);
                IImageService imageService = container.Resolve<IImageService>();
                value = imageService.GetItemImage(item);
            }
            return value;
        }

        #endregion Private Methods
    }
}
