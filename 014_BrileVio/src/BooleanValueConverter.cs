/*
 * Turns a WPF binding value and the converter parameter into booleans and XORs them, so a true
 * parameter inverts the binding in both directions and a missing parameter passes it through.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace BrileVio {
    [ValueConversion(typeof(bool), typeof(bool))]
    public class BooleanValueConverter : IValueConverter {

        /// <summary>
        /// Only a bool or a string that bool.TryParse accepts yields true; null, other types and
        /// unparsable text all give false.
        /// </summary>
        public static bool Convert(object value) {
            if(value != null) {
                if(value is bool)
                    return (bool)value;
                string? svalue = value as string;
                if(svalue != null) {
                    if(bool.TryParse(svalue, out var bvalue))
                        return bvalue;
                }
            }
            return false;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // With value true and parameter "True", this returns false; since XOR undoes itself,
            // ConvertBack reuses it.
            return Convert(value) ^ Convert(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            return Convert(value) ^ Convert(parameter);
        }
    }
}
