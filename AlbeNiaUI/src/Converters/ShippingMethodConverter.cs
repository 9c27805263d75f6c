/*
 * Shows a ShippingMethod as its enum name and parses text back with Enum.TryParse. A failed
 * conversion returns an empty string one way and null the other.
 */
using System;

using Xamarin.Forms;

using Valdevex.OperationsManagement;

namespace AlbeNia.UI.Converters
{
	public class ShippingMethodConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			string text = string.Empty;

			if(value is ShippingMethod)
			{
				text = value.ToString();
			}

			return text;
		}

		public object ConvertBack (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			object shipMethod = null;
			var text = value as string;

			if(!string.IsNullOrEmpty(text))
			{
				ShippingMethod shipMethodEnum;
				// This TryParse overload is case-sensitive and also accepts numeric text such as
				// "2".
				if(Enum.TryParse(text, out shipMethodEnum))
				{
					shipMethod = shipMethodEnum;
				}
			}

			return shipMethod;
		}
	}
}
