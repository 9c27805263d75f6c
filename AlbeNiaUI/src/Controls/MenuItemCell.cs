/*
 * An image cell whose background is set to transparent when it is constructed.
 */
using Xamarin.Forms;
using AlbeNia.UI.ViewModels;

namespace AlbeNia.UI.Controls
{
	public class MenuItemCell : ImageCell
	{
		public MenuItemCell() : base()
		{
			this.SetValue (VisualElement.BackgroundColorProperty, Color.Transparent);
		}
	}
}
