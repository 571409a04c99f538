/*
 * A WPF value converter that turns a list of strings into one display string, either joined on a
 * single line with " * " between items or placed one item per line. Convert takes the layout from
 * the binding's converter parameter, defaulting to Horizontal, and passes the list to
 * GetOutputString.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Data;
using System.Globalization;
using com.galvenex.WelnoVan.Infrastructure.Utility;

namespace com.galvenex.WelnoVan.Infrastructure.Converters
{
    [ValueConversion(typeof(IList<string>), typeof(string))]
    public class StringListConverter : IValueConverter
    {
        public enum OutputOrientation { Horizontal = 1, Vertical, Square }

        /// <summary>Converts a list of strings into a single formatted string.</summary>
        public object Convert(
            object value, Type targetType, object parameter, CultureInfo culture)
        {
            OutputOrientation orientation = OutputOrientation.Horizontal;

            // The parameter is cast to string before EnumUtil maps it to an orientation.
            if (parameter != null)
                orientation = EnumUtil.GetEnumInstance<OutputOrientation>((string)parameter);

            return GetOutputString((IList<string>)value, orientation);
        }

        public object ConvertBack(
            object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        private string GetOutputString(IList<string> list, OutputOrientation orientation)
        {
            string output = string.Empty;
            string buff = string.Empty;
            int tempIdx = 0;

            // An empty list returns string.Empty without entering the switch, which also keeps the
            // Horizontal trim index from going negative.
            if (list.Count > 0)
            {
                switch (orientation)
                {
                    case OutputOrientation.Horizontal:
                        foreach (string item in list)
                        {
                            buff += item + " * ";
                        }
                        // For ["a","b"], buff is "a * b * " (8 chars), and removing 3 characters
                        // from index 5 leaves "a * b".
                        tempIdx = buff.Length - 3;
                        output = buff.Remove(tempIdx, 3);
                        break;

                    case OutputOrientation.Vertical:
                        StringBuilder builder = new StringBuilder();
                        foreach (string item in list)
                        {
                            // AppendLine adds a line break after every item, including the last.
                            builder.AppendLine(item);
                        }
                        output = builder.ToString();
                        break;
                }
            }

            return output;
        }
    }
}
