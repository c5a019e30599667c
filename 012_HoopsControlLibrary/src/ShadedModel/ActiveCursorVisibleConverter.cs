/*
 * Turns three bound values into a Visibility. The result is Visible only when exactly three values
 * arrive and each is a boolean true. A null array, a different count, a non-boolean or any false
 * gives Collapsed.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ShadedModel
{
	public class ActiveCursorVisibleConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{

			if((values != null) && (values.Length == 3))
			{
				for(int i = 0; i < 3; ++i)
				{
					if(values[i] is bool)
					{
						if(!(bool)values[i]) return Visibility.Collapsed;
					}
					else
						return Visibility.Collapsed;
				}
				return Visibility.Visible;
			}
			return Visibility.Collapsed;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
