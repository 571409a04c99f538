/*
 * Caches enum metadata and enum instances in static dictionaries. The static constructor reflects
 * over the enums nested in Enums and stores each value's EnumExtendedDescriptionAttribute, and
 * GetEnumExtendedDescription adds further values lazily on a miss. GetEnumInstance caches
 * converted or parsed values under a key built from the type handle and the input. The field and
 * list helpers read ShortName, LongName or Description from these cached attributes and give an
 * empty string for values without one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.galvenex.WelnoVan.Infrastructure.Constants;
using System.Windows;
using System.Reflection;
using com.galvenex.WelnoVan.Infrastructure.Attributes;
using EnumDescriptionFields = com.galvenex.WelnoVan.Infrastructure.Constants.Enums.EnumDescriptionFields;

namespace com.galvenex.WelnoVan.Infrastructure.Utility
{
    public static class EnumUtil
    {
        /// <summary>
        /// Keys are boxed enum values, and Enum equality compares both type and value, so equal
        /// numbers from different enums stay separate. Values without the attribute are never
        /// stored, so each lookup for them goes back to reflection.
        /// </summary>
        static Dictionary<Enum, EnumExtendedDescriptionAttribute> enumAttributeDictionary;
        /// <summary>
        /// Shared by both GetEnumInstance overloads, keyed by the type handle's numeric value
        /// followed by the input text.
        /// </summary>
        static Dictionary<string, object> enumInstanceDictionary; 

        /// <summary>
        /// Both dictionaries must exist before LoadEnumAttributeCache runs, since it writes into
        /// enumAttributeDictionary.
        /// </summary>
        static EnumUtil()
        {
            enumAttributeDictionary = new Dictionary<Enum, EnumExtendedDescriptionAttribute>();
            enumInstanceDictionary = new Dictionary<string, object>();
            
            LoadEnumAttributeCache();
        }

        private static void LoadEnumAttributeCache()
        {
            Type enumsType = typeof(Enums);

            // GetNestedTypes with no binding flags returns only public nested types, and each one
            // is handed to Enum.GetValues, which requires an enum type.
            Type[] nestedTypes = enumsType.GetNestedTypes();
            foreach (Type nestedType in nestedTypes)
            {
                foreach (Enum enumValue in Enum.GetValues(nestedType))
                {
                    EnumExtendedDescriptionAttribute attribute = GetEnumExtendedDescriptionViaReflection(enumValue);
                    if (attribute != null)
                    {
                        enumAttributeDictionary.Add(enumValue, attribute);
                    }
                }
            }
        }

        public static EnumExtendedDescriptionAttribute GetEnumExtendedDescription(Enum value)
        {
            EnumExtendedDescriptionAttribute attribute = null;
            // On a miss the attribute is found by reflection and cached only when it exists.
            if (enumAttributeDictionary.ContainsKey(value))
            {
                attribute = enumAttributeDictionary[value];
            }
            else
            {
                attribute = GetEnumExtendedDescriptionViaReflection(value);
                if (attribute != null)
                {
                    enumAttributeDictionary.Add(value, attribute);
                }
            }
            return attribute;
        }

        private static EnumExtendedDescriptionAttribute GetEnumExtendedDescriptionViaReflection(Enum value)
        {
            EnumExtendedDescriptionAttribute description = null;
            // The field is looked up by the name ToString gives. An undefined number or a
            // combination of flags yields a name that no field has, so fieldInfo is null and no
            // description is returned.
            FieldInfo fieldInfo = (value.GetType()).GetField(value.ToString());

            if(fieldInfo != null)
            {
                EnumExtendedDescriptionAttribute[] attributes = (EnumExtendedDescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(EnumExtendedDescriptionAttribute), false);
                // When several attributes are applied, only the first one returned is used.
                if (attributes.Count() > 0)
                {
                    description = attributes[0];
                }
            }else
            {
                description = null;
            }
            return description;
        }

        /// <summary>
        /// Runs the Enum.ToObject() method on the value to get the Enum value while caching the response. 
        /// </summary>
        public static E GetEnumInstance<E>(int enumValue)
        {
            E e = default(E);
            // Putting the type handle first keeps the same number for different enum types under
            // separate keys.
            string key = String.Format("{0}{1}", typeof(E).TypeHandle.Value, enumValue);

            if (enumInstanceDictionary.ContainsKey(key))
            {
                e = (E)enumInstanceDictionary[key];
            }else
            {
                // Enum.ToObject accepts any int, including one with no named member, and that
                // result is cached as well.
                e = (E)Enum.ToObject(typeof(E), enumValue);
                enumInstanceDictionary.Add(key, e);
            }

            return e;
        }

        /// <summary>
        /// Runs the Enum.Parse() method on the value to get the Enum value while caching the response. 
        /// </summary>
        public static E GetEnumInstance<E>(string enumValue)
        {
            E e = default(E);
            string key = String.Format("{0}{1}", typeof(E).TypeHandle.Value, enumValue);

            if (enumInstanceDictionary.ContainsKey(key))
            {
                e = (E)enumInstanceDictionary[key];
            }
            else
            {
                // Enum.Parse throws on text that names no member of E, and a failed parse adds
                // nothing to the cache.
                e = (E)Enum.Parse(typeof(E), enumValue);
                enumInstanceDictionary.Add(key, e);
            }

            return e;
        }

        /// <summary>
        /// Gets the Enum attribute field specified.
        /// </summary>
        public static string GetEnumExtendedDescriptionField(Enum enumInstance, EnumDescriptionFields nameField)
        {
            // Stays empty when the value has no attribute.
            string value = String.Empty;
            EnumExtendedDescriptionAttribute attribute = GetEnumExtendedDescription(enumInstance);
            if (attribute != null)
            {
                switch (nameField)
                {
                    case EnumDescriptionFields.ShortName:
                        value = attribute.ShortName;
                        break;
                    case EnumDescriptionFields.LongName:
                        value = attribute.LongName;
                        break;
                    case EnumDescriptionFields.Description:
                        value = attribute.Description;
                        break;
                    // Any other field value falls back to ShortName.
                    default:
                        value = attribute.ShortName;
                        break;
                }
            }
            return value;
        }

        /// <summary>
        /// Using reflection + LINQ expressions, dynamically creates a KVP List out of the passed in Enum.
        /// </summary>
        public static List<KeyValuePair<E, String>> ExtractEnumList<E>(EnumDescriptionFields nameField)
        {
            List<KeyValuePair<E, String>> enumValues = new List<KeyValuePair<E, String>>();
            foreach (var item in Enum.GetValues(typeof(E)))
            {
                // Unboxing to int works only when E's underlying type is int. The value is then
                // routed through the instance cache.
                E e = EnumUtil.GetEnumInstance<E>((int)item);
                EnumExtendedDescriptionAttribute attribute = EnumUtil.GetEnumExtendedDescription(e as Enum);

                String value = String.Empty;
                if (attribute != null)
                {
                    switch (nameField)
                    {
                        case EnumDescriptionFields.ShortName:
                            value = attribute.ShortName;
                            break;
                        case EnumDescriptionFields.LongName:
                            value = attribute.LongName;
                            break;
                        case EnumDescriptionFields.Description:
                            value = attribute.Description;
                            break;
                        default:
                            value = attribute.ShortName;
                            break;
                    }

                }
                // Values without an attribute are still listed, paired with an empty string, and
                // entries follow the order that Enum.GetValues returns.
                enumValues.Add(new KeyValuePair<E, String>(e, value));

            }

            return enumValues;
        }
    }
}
