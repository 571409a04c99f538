/*
 * Converts any enum value into one field of the EnumExtendedDescriptionAttribute on that value,
 * with the field chosen by the binding parameter. Convert validates the value and parses the
 * parameter into EnumDescriptionFields, using ShortName when no parameter is given.
 * GetRequestedField reads the chosen field, except Tag, which GetTagImage resolves to a
 * BitmapImage from a dictionary held in the Enterprise Library cache. ConvertBack is not
 * supported.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using System.Windows.Data;
using com.galvenex.WelnoVan.Infrastructure.Attributes;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;
using com.galvenex.WelnoVan.Infrastructure.Utility;
using com.galvenex.WelnoVan.Infrastructure.Constants;
using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace com.galvenex.WelnoVan.Infrastructure.Converters
{
    [ValueConversion(typeof(Enum), typeof(object))]
    public class EnumExtendedConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(
            object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            EnumDescriptionFields enumDescriptionField = EnumDescriptionFields.ShortName;
            Enum enumInstance = null;

            // Null also fails this check, so a null binding value throws.
            if (!(value is Enum))
                throw new ArgumentException("Type EnumExtendedConverter can only convert " +
                    "System.Enum types.");

            enumInstance = value as Enum;

            if (parameter != null)
                enumDescriptionField = EnumUtil.GetEnumInstance<EnumDescriptionFields>((string) parameter);

            return GetRequestedField(enumInstance, enumDescriptionField);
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

        private object GetRequestedField(Enum enumInstance, EnumDescriptionFields enumField)
        {
            object returnValue = null;

            EnumExtendedDescriptionAttribute enumExtDescAttr = EnumUtil.GetEnumExtendedDescription(enumInstance);

            // An enum member that has no extended description attribute converts to null.
            if (enumExtDescAttr != null)
            {
                
                switch (enumField)
                {
                    case EnumDescriptionFields.ShortName:
                        returnValue = enumExtDescAttr.ShortName;
                        break;

                    case EnumDescriptionFields.LongName:
                        returnValue = enumExtDescAttr.LongName;
                        break;

                    case EnumDescriptionFields.Description:
                        returnValue = enumExtDescAttr.Description;
                        break;

                    case EnumDescriptionFields.Tag:
                        returnValue = GetTagImage(enumExtDescAttr.Tag);
                        break;

                    case EnumDescriptionFields.MappedId:
                        returnValue = enumExtDescAttr.MappedId;
                        break;

                    case EnumDescriptionFields.MappedCode:
                        returnValue = enumExtDescAttr.MappedCode;
                        break;

                    // Any EnumDescriptionFields value not listed above falls back to ShortName,
                    // matching the default used when there is no parameter.
                    default:
                        returnValue = enumExtDescAttr.ShortName;
                        break;
                }
            }
            
            return returnValue;
        }

        /// <summary>
        /// The image dictionary must already be cached under CacheKeys.CARDFIG_IMAGE_DICTIONARY and
        /// must contain fileName. A missing dictionary leaves a null to index, and a missing key
        /// makes the indexer throw.
        /// </summary>
        private BitmapImage GetTagImage(string fileName)
        {
            BitmapImage image = null;
            var cacheManager = CacheFactory.GetCacheManager();

            var imageDictionary =
                (Dictionary<string, BitmapImage>) cacheManager.GetData(CacheKeys.CARDFIG_IMAGE_DICTIONARY);

            image = imageDictionary[fileName];

            return image;
        }

        #endregion
    }
}
