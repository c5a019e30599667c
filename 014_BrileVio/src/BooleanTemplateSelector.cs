/*
 * Picks one of two WPF data templates for a bound item: items that BooleanValueConverter reads as
 * true get TrueTemplate, and all others, including null and unparsable strings, get FalseTemplate.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace BrileVio {
    public class BooleanTemplateSelector : DataTemplateSelector {

        public DataTemplate FalseTemplate { get; set; }
        public DataTemplate TrueTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container) {
            if(BooleanValueConverter.Convert(item))
                return TrueTemplate;
            else
                return FalseTemplate;
        }
    }
}
