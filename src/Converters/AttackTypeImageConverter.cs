/*
 * Converts an attack action into the image for its attack type in a one-way WPF binding. Convert
 * casts the bound value and hands it to GetAttackTypeImage, which picks an image tag and looks it
 * up in the card and figure image dictionary held in the Enterprise Library cache. ConvertBack
 * throws NotSupportedException.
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
    /// Value Converter for translating an attack action to an attack type image.  Must be used on an object of type
    /// <see cref="AttackAction"></see>.  Passes back a <see cref="BitmapImage"></see>.
    /// </summary>
    [ValueConversion(typeof(AttackAction), typeof(System.Windows.Media.DrawingImage))]
    public class AttackTypeImageConverter : IValueConverter {
        #region Constants
            /// <summary>
            /// File names used directly as dictionary keys, but only for basic melee and basic
            /// ranged attacks.
            /// </summary>
            private const string BASIC_MELEE_ATTACK_IMAGE_NAME = "attack_1b.png";
            private const string BASIC_RANGED_ATTACK_IMAGE_NAME = "attack_2b.png";
        #endregion

        #region IValueConverter Members
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
                return GetAttackTypeImage((AttackAction)value);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
                throw new NotSupportedException();
            }

        #endregion

            private BitmapImage GetAttackTypeImage(AttackAction attackAction) {
                BitmapImage result = null;
                string imageTag = string.Empty;

                ICacheManager cacheManager = CacheFactory.GetCacheManager();
                Dictionary<string, BitmapImage> cardFigImageDictionary = (Dictionary<string, BitmapImage>)cacheManager.GetData(CacheKeys.CARDFIG_IMAGE_DICTIONARY);

                // A non-basic melee or ranged action, and any action of another type, takes the
                // Tag of the extended description attribute on its attack type.
                if (attackAction.IsBasic && attackAction.AttackType == AttackTypes.Melee) {
                    imageTag = BASIC_MELEE_ATTACK_IMAGE_NAME;
                }
                else if (attackAction.IsBasic && attackAction.AttackType == AttackTypes.Ranged) {
                    imageTag = BASIC_RANGED_ATTACK_IMAGE_NAME;
                }
                else {
                    Attributes.EnumExtendedDescriptionAttribute enumExtendedDescAttr = Utility.EnumUtil.GetEnumExtendedDescription(attackAction.AttackType);
                    imageTag = enumExtendedDescAttr.Tag;
                }

                // The dictionary must already be cached and hold this tag, or the indexer throws
                // KeyNotFoundException.
                result = cardFigImageDictionary[imageTag];

                return result;
            }

    }
}
