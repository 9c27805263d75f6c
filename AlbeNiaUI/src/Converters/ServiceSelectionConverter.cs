/*
 * Maps each ServiceSelection value to one of three display labels and back. Both directions use
 * the same public constants, so every label that Convert produces parses back to its own value.
 */
using System;

using Xamarin.Forms;

using Valdevex.Eol.MobileWebService.Models;

namespace AlbeNia.UI.Converters
{
	public class ServiceSelectionConverter : IValueConverter
	{
		public const string SELECTION_BYME = "By Me";
		public const string SELECTION_NOTPERFORMED = "Not Performed";
		public const string SELECTION_SOMEONEELSE = "Someone Else";

		public object Convert (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			string text = string.Empty;

			// A value that is not a ServiceSelection, or one outside the three cases, yields an
			// empty string rather than null.
			if(value is ServiceSelection)
			{
				switch((ServiceSelection)value)
				{
					case ServiceSelection.ByMe:
					{
						text = SELECTION_BYME;
						break;
					}
					case ServiceSelection.SomeoneElse:
					{
						text = SELECTION_SOMEONEELSE;
						break;
					}
					case ServiceSelection.NotPerformed:
					{
						text = SELECTION_NOTPERFORMED;
						break;
					}
				}
			}

			return text;
		}

		public object ConvertBack (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			object serviceSelection = null;
			var text = value as string;

			if(!string.IsNullOrEmpty(text))
			{
				// Matching is exact and case-sensitive, so "by me" or any other text returns null.
				switch(text)
				{
					case SELECTION_BYME:
					{
						serviceSelection = ServiceSelection.ByMe;
						break;
					}
					case SELECTION_SOMEONEELSE:
					{
						serviceSelection = ServiceSelection.SomeoneElse;
						break;
					}
					case SELECTION_NOTPERFORMED:
					{
						serviceSelection = ServiceSelection.NotPerformed;
						break;
					}
				}
			}

			return serviceSelection;
		}
	}
}
