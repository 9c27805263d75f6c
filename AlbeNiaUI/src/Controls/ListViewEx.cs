/*
 * Extends ListView with two bindable commands. A tapped item is passed to ItemClickCommand. Every
 * item that appears on screen is passed to LoadMoreCommand, so that command decides when more data
 * is needed.
 */
using System.Windows.Input;

using Xamarin.Forms;

namespace AlbeNia.UI.Controls
{
	public class ListViewEx : ListView
	{	
		public static BindableProperty ItemClickCommandProperty = BindableProperty.Create<ListViewEx, ICommand>(
			x => x.ItemClickCommand
			, default(ICommand)
			);

		public static BindableProperty LoadMoreCommandProperty = BindableProperty.Create<ListViewEx, ICommand>(
			x => x.LoadMoreCommand
			, default(ICommand)
			);

		public ListViewEx () : base ()
		{
			ItemTapped += OnItemTapped;	
			ItemAppearing += OnItemAppearing;
		}

		public ICommand ItemClickCommand
		{
			get { return (ICommand)GetValue(ItemClickCommandProperty); }
			set { SetValue(ItemClickCommandProperty, value); }
		}

		public ICommand LoadMoreCommand
		{
			get { return (ICommand)GetValue(LoadMoreCommandProperty); }
			set { SetValue(LoadMoreCommandProperty, value); }
		}

		void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
		{
			// An appearing item is ignored when no command is bound or CanExecute returns false.
			if(e.Item != null && LoadMoreCommand != null && LoadMoreCommand.CanExecute(e))
			{
				LoadMoreCommand.Execute(e.Item);
			}
		}

		void OnItemTapped(object sender, ItemTappedEventArgs e)
		{
			if (e.Item != null && ItemClickCommand != null && ItemClickCommand.CanExecute(e))
			{
				ItemClickCommand.Execute(e.Item);
				// Clearing the selection after the command runs keeps the tapped row from staying
				// selected.
				SelectedItem = null;
			}
		}
	}
}
