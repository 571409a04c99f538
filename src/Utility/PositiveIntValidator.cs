/*
 * WPF validation rule that accepts a value only when its string form parses as a 32-bit integer
 * greater than zero; zero, negatives, decimals such as "3.5" and out-of-range numbers all fail
 * with one fixed message.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace com.galvenex.WelnoVan.Infrastructure.Utility {
    public class PositiveIntValidator : ValidationRule {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo) {
            bool isValid = false;
            bool canConvert = false;
            int integer;

            // A null value makes ToString throw instead of failing validation.
            canConvert = Int32.TryParse(value.ToString(), out integer);
            if (canConvert) {
                if (integer > 0) {
                    isValid = true;
                }
            }

            ValidationResult result;
            if (isValid) {
                result = new ValidationResult(true, null);
            }
            else {
                result = new ValidationResult(false, "Value must be a positive integer.");
            }

            return result;

        }
    }
}
