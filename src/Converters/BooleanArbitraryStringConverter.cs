/*
 * Turns a bool into one of two caller-chosen strings for a one-way WPF binding. Convert takes
 * TrueValue or FalseValue from a BooleanArbitraryRepresentationInfo passed as the converter
 * parameter, then EscapeForEmptyString maps the "~" marker to an empty string. ConvertBack is not
 * supported.
 */
using System;
using System.Windows.Data;

namespace com.galvenex.WelnoVan.Infrastructure.Converters
{
    [ValueConversion(typeof(bool),typeof(string))]
    public class BooleanArbitraryStringConverter : IValueConverter
    {
        #region Private Consts

        /// <summary>
        /// A configured text equal to this marker comes out as the empty string.
        /// </summary>
        private const string XAML_EMPTY_STRING_IND = "~";

        #endregion Private Consts





        #region Public Methods

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool val = false;
            string result = string.Empty;
            // Non-bool input, null included, throws instead of falling back to a default.
            if (!(value is bool))
            {
                throw new ArgumentException("Type BooleanArbitraryStringConverter can only convert from boolean values.");
            }

            val = (bool)value;
            // A missing parameter, or one of another type, leaves the result empty, so both true
            // and false display as an empty string.
            if (parameter != null)
            {
                if (parameter is BooleanArbitraryRepresentationInfo)
                {
                    BooleanArbitraryRepresentationInfo repInfo = parameter as BooleanArbitraryRepresentationInfo;
                    if (val)
                    {
                        result = repInfo.TrueValue;
                    }
                    else
                    {
                        result = repInfo.FalseValue;
                    }
                }
            }

            return EscapeForEmptyString(result);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion Public Methods





        #region Private Methods

        private string EscapeForEmptyString(string proposedValue)
        {
            string result = string.Empty;
            // Example: a FalseValue of "~" yields "", while "No" is returned unchanged.
            if (!proposedValue.Equals(XAML_EMPTY_STRING_IND))
            {
                result = proposedValue;
            }
            return result;
        }

        #endregion Private Methods
    }
}
