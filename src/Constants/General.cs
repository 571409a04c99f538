/*
 * Holds a shared pack URI prefix pointing at the Images folder in the Infrastructure assembly.
 */
using System.Windows;

namespace com.galvenex.WelnoVan.Infrastructure.Constants
{
    public class General
    {
        #region ECT
        public static readonly string IMAGE_URI_BASE =
             @"pack://application:,,,/com.galvenex.WelnoVan.Infrastructure;component/Images/";
        #endregion
    }
}
