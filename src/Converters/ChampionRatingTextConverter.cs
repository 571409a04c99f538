/*
 * Turns a numeric rating into a display label such as "Champion 3".
 */
using System;
using System.Windows.Data;

namespace com.galvenex.WelnoVan.Infrastructure.Converters
{
    [ValueConversion(typeof(int), typeof(string))]
    public class ChampionRatingTextConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(
            object value,
            Type targetType,
            object parameter,
            System.Globalization.CultureInfo culture)
        {
            string championText = string.Empty;
             
            if (value != null)
            {
                int rating;

                // Going through ToString and TryParse accepts any value whose text is an integer,
                // so the string "4" yields "Champion 4". Null or non-numeric input yields an empty
                // string instead of throwing.
                bool success = int.TryParse(value.ToString(), out rating);
                if (success)
                    championText = "Champion " + rating.ToString();
            }
        
            return championText;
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
    }
}
