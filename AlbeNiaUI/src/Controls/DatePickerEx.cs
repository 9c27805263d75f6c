/*
 * Adds a nullable date to DatePicker. A null NullableDate replaces the format with a placeholder
 * so no date is shown. Any Date change is copied back into NullableDate through OnPropertyChanged.
 */
using Xamarin.Forms;

namespace AlbeNia.UI.Controls
{
	public class DatePickerEx : DatePicker
	{
		const string DATE_PICK_INDICATOR = "...";

		public static readonly BindableProperty NullableDateProperty =
			BindableProperty.Create<DatePickerEx, System.DateTime?>
			(p => p.NullableDate, default(System.DateTime?));

		string _format;

		public DatePickerEx() : base()
		{
			// Assigning Date away and back raises Date change notifications, each of which copies
			// Date into NullableDate.
			Unfocused += (sender, e) => {
				var date = Date;
				Date = System.DateTime.MinValue; // Hack to make nulled dates not selected
				Date = date;
			};
		}

		public System.DateTime? NullableDate
		{
			set
			{
				SetValue(NullableDateProperty, value);
				UpdateDate();
			}

			get { return (System.DateTime?)GetValue(NullableDateProperty); }
		}

		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();

			UpdateDate ();
		}

		protected override void OnPropertyChanged (string propertyName = null)
		{
			base.OnPropertyChanged (propertyName);

			if (propertyName == "Date") {
				NullableDate = Date;
			} else if (propertyName == "NullableDate") {
				UpdateDate ();
			}
		}

		void UpdateDate ()
		{
			if (NullableDate.HasValue) {
				if (_format != null) {
					Format = _format;
				}

				Date = NullableDate.Value;
			} else {
				// Saving only a real format stops repeated null updates from storing the
				// placeholder. For example, format "d" is saved, "..." is shown, and "d" is
				// restored when a date arrives.
				if (Format != DATE_PICK_INDICATOR) {
					_format = Format;
				}
				Format = DATE_PICK_INDICATOR;
			}
		}
	}
}
