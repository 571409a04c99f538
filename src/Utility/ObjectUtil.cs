/*
 * Offers two static helpers: DeepCopy clones an object graph by binary-serializing it to a memory
 * stream and reading it back, and GetSingleAttribute returns the first attribute of type T on an
 * object's runtime type, inherited ones included.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace com.galvenex.WelnoVan.Infrastructure.Utility {
    public class ObjectUtil {

        /// <summary>
        /// Method performs a deep copy of an object.
        /// </summary>
        public static T DeepCopy<T>(T obj) {
            object objCopy = null;

            using (var ms = new MemoryStream()) {
                var formatter = new BinaryFormatter();
                // Every object in the graph must be serializable, or this throws
                // SerializationException.
                formatter.Serialize(ms, obj);
                // Rewinds so Deserialize reads from the start of what was just written.
                ms.Position = 0;

                objCopy = formatter.Deserialize(ms);
                ms.Close();
            }

            return (T)objCopy;
        }

        public static T GetSingleAttribute<T>(object attributedObject) {
            object uniqueAttribute = null;
            object[] attributes = attributedObject.GetType().GetCustomAttributes(typeof(T), true);
            if (attributes.Length > 0 && attributes[0] != null) {
                uniqueAttribute = attributes[0];
            }
            return (T)uniqueAttribute;
        }
    }
}
