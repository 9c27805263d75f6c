/*
 * Makes a Picker bindable to a collection and a selected item. Assigning ItemsSource rebuilds
 * Items from each element's ToString text. Choosing an entry in the UI sets SelectedItem to that
 * text, not to the source object. Assigning SelectedItem selects the first entry whose text equals
 * the value's ToString.
 */
using System;
using System.Collections;
using Xamarin.Forms;

namespace AlbeNia.UI.Controls
{
	public class BindablePicker : Picker
	{
		public static BindableProperty ItemsSourceProperty = BindableProperty.Create<BindablePicker, IEnumerable> (o => o.ItemsSource, default(IEnumerable), propertyChanged: OnItemsSourceChanged);
		public static BindableProperty SelectedItemProperty = BindableProperty.Create<BindablePicker, object> (o => o.SelectedItem, default(object), propertyChanged: OnSelectedItemChanged);

		public BindablePicker () : base ()
		{
			SelectedIndexChanged += OnSelectedIndexChanged;
		}

		public IEnumerable ItemsSource
		{
			get{ return (IEnumerable)GetValue (ItemsSourceProperty); }
			set{ SetValue (ItemsSourceProperty, value); }
		}

		public object SelectedItem
		{
			get{ return GetValue (SelectedItemProperty); }
			set{ SetValue (SelectedItemProperty, value); }
		}

		/// <summary>
		/// Runs only when ItemsSource is given a different collection, so adding elements to the
		/// same collection later does not refresh Items.
		/// </summary>
		static void OnItemsSourceChanged(BindableObject bindable, IEnumerable oldvalue, IEnumerable newvalue)
		{
			var picker = bindable as BindablePicker;

			if(picker != null)
			{
				picker.Items.Clear();

				if(newvalue != null)
				{
					foreach(var item in newvalue)
					{
						picker.Items.Add (item.ToString ());
					}
				}
			}
		}

		void OnSelectedIndexChanged(object sender, EventArgs eventArgs)
		{
			// An index outside Items, such as -1 for no selection, yields a null SelectedItem.
			if((SelectedIndex < 0) || (SelectedIndex > (Items.Count - 1)))
			{
				SelectedItem = null;
			}
			else 
			{
				SelectedItem = Items [SelectedIndex];
			}
		}

		static void OnSelectedItemChanged(BindableObject bindable, object oldvalue, object newvalue)
		{
			if(newvalue != null)
			{
				var picker = bindable as BindablePicker;

				if(picker != null)
				{
					// IndexOf returns -1 when no entry matches, so an unknown value clears the
					// index. A null value leaves the index as it was.
					picker.SelectedIndex = picker.Items.IndexOf(newvalue.ToString());
				}
			}
		}
	}
}
