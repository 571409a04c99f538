/*
 * Maps an Alignment value to a brush taken from the application resources, choosing the fill,
 * stroke or text colour from an optional binding parameter. Convert checks the value's type and
 * parses the parameter into ColorType, with Fill as the default. GetRequestedBrush then picks one
 * of four resource keys through a nested switch on alignment and colour type. Only one-way binding
 * is supported, because ConvertBack throws.
 */
using System;
using System.Windows.Media;
using System.Windows.Data;
using com.galvenex.WelnoVan.Infrastructure.Utility;
using com.galvenex.WelnoVan.Infrastructure.Attributes;
using static com.galvenex.WelnoVan.Infrastructure.Constants.Enums;
using System.Windows;

namespace com.galvenex.WelnoVan.Infrastructure.Converters
{
    [ValueConversion(typeof(Alignment), typeof(Brush))]
    public class AlignmentColorConverter : IValueConverter
    {
        #region Constants

        /// <summary>
        /// These keys are looked up in Application.Current.Resources. A brush missing under its
        /// exact name makes the indexer yield null, and the cast then returns a null brush.
        /// </summary>
        private const string BRUSH_KEY_WHITE = "whiteBrush";
        private const string BRUSH_KEY_GRAY = "grayBrush";
        private const string BRUSH_KEY_DARK_GRAY = "darkGrayBrush";
        private const string BRUSH_KEY_BLACK = "blackBrush";

        #endregion

        #region IValueConverter Members

        public object Convert(
            object value, 
            Type targetType, 
            object parameter, 
            System.Globalization.CultureInfo culture)
        {

            Brush requestedBrush = null;
            Alignment alignment;
            ColorType colorType = ColorType.Fill;

            // The 'is' test is also false for null, so a null binding value throws here instead of
            // getting a default brush.
            if (!(value is Alignment))
                throw new ArgumentException("Type AlignmentColorConverter can only convert " +
                    "Enums.Alignment types.");

            alignment = (Alignment) value;

            if (parameter != null)
                colorType = EnumUtil.GetEnumInstance<ColorType>((string) parameter);

            requestedBrush = GetRequestedBrush(alignment, colorType);

            return requestedBrush;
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

        /// <summary>
        /// requestedBrush starts as null and no default branch sets it, so any alignment or colour
        /// type outside the listed cases returns null. Example: Evil with Text gives the white
        /// brush over a black fill.
        /// </summary>
        private Brush GetRequestedBrush(Alignment alignment, ColorType type)
        {
            Brush requestedBrush = null;

            switch (alignment)
            {
                case Alignment.Evil:
                    switch (type)
                    {
                        case ColorType.Fill:
                            requestedBrush = (Brush) 
                                Application.Current.Resources[BRUSH_KEY_BLACK];
                            break;

                        case ColorType.Stroke:
                            requestedBrush = (Brush)
                                   Application.Current.Resources[BRUSH_KEY_GRAY];
                            break;

                        case ColorType.Text:
                            requestedBrush = (Brush)
                                Application.Current.Resources[BRUSH_KEY_WHITE];
                            break;
                    }
                    break;
                
                case Alignment.Good:
                    switch (type)
                    {
                        case ColorType.Fill:
                            requestedBrush = (Brush)
                                 Application.Current.Resources[BRUSH_KEY_WHITE];
                            break;

                        case ColorType.Stroke:
                            requestedBrush = (Brush)
                                   Application.Current.Resources[BRUSH_KEY_GRAY];
                            break;

                        case ColorType.Text:
                            requestedBrush = (Brush)
                                  Application.Current.Resources[BRUSH_KEY_BLACK];
                            break;
                    }
                    break;

                // Neutral uses black for both the stroke and the text over a dark gray fill.
                case Alignment.Neutral:
                    switch (type)
                    {
                        case ColorType.Fill:
                            requestedBrush = (Brush)
                                 Application.Current.Resources[BRUSH_KEY_DARK_GRAY];
                            break;

                        case ColorType.Stroke:
                            requestedBrush = (Brush)
                                   Application.Current.Resources[BRUSH_KEY_BLACK];
                            break;

                        case ColorType.Text:
                            requestedBrush = (Brush)
                                  Application.Current.Resources[BRUSH_KEY_BLACK];
                            break;
                    }
                    break;
            }

            return requestedBrush;
        }

        #endregion

        #region Enums


        /// <summary>
        /// Values start at 1, so default(ColorType), which is zero, matches no case in
        /// GetRequestedBrush and produces a null brush.
        /// </summary>
        public enum ColorType
        {
            Fill = 1,
            Stroke = 2,
            Text = 3
        }

        #endregion
    }
}
