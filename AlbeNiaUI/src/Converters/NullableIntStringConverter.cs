/*
 * Converts between a boxed int and its text for bindings, using null for anything else. A non-int
 * value becomes null text, and empty or unparsable text becomes a null int.
 */
using System;

using Xamarin.Forms;

namespace AlbeNia.UI.Converters
{
	public class NullableIntStringConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			string numString = null;

			if(value != null & value is int)
			{
				var intVal =  (int)value;
				numString = intVal.ToString();
			}

			return numString;
		}

		public object ConvertBack (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			int? intVal = null;

			if(value is string)
			{
				var strVal = value as string;

				if(!string.IsNullOrEmpty(strVal))
				{
					int num = 0;

					// For example, "42" gives 42 and "4x" gives null.
					if(int.TryParse(strVal, out num))
					{
						intVal = num;
					}
				}
			}

			return intVal;
		}
	}
}
