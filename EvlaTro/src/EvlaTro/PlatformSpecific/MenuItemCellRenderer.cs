/*
 * Restyles the native row built by the stock image-cell renderer for menu item cells. It applies
 * padding, a transparent divider on the parent list, a fixed 32-by-32 icon, a large white title
 * and a hidden detail line. It relies on the base layout being a LinearLayout whose first child is
 * the image and whose second child is a LinearLayout holding the title and then the detail.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Color = Xamarin.Forms.Color;
using ListView = Android.Widget.ListView;

[assembly: ExportRenderer(typeof(AlbeNia.UI.Controls.MenuItemCell), typeof(EvlaTro.PlatformSpecific.MenuItemCellRenderer))]

namespace EvlaTro.PlatformSpecific
{
    public class MenuItemCellRenderer : ImageCellRenderer
    {
        private const int DIVIDER_HEIGHT = 1;
        private const int IMAGE_WIDTH = 32;
        private const int IMAGE_HEIGHT = 32;

        protected override Android.Views.View GetCellCore(Cell item, Android.Views.View convertView, ViewGroup parent, Android.Content.Context context)
        {
            // If the base view is not a LinearLayout, it is returned unchanged.
            var cell = base.GetCellCore(item, convertView, parent, context) as LinearLayout;
            if (cell != null)
            {
                cell.SetPadding(20, 30, 0, 30);
                cell.DividerPadding = 50;

                // Make the divider line invisible

                var dividerDrawable = new Android.Graphics.Drawables.ShapeDrawable();
                dividerDrawable.SetIntrinsicHeight(DIVIDER_HEIGHT);
                // An eight-digit Forms hex value is ARGB, so the leading 00 alpha makes the color
                // fully transparent.
                dividerDrawable.Paint.Set(new Paint()
                {
                    Color = Color.FromHex("00FFFFFF").ToAndroid()
                });

                ListView parentList = parent as ListView;
                if (parentList != null)
                {
                    // The divider is set on the parent list for every cell built, not once per
                    // list.
                    parentList.Divider = dividerDrawable;
                    parentList.DividerHeight = DIVIDER_HEIGHT;
                }

                var image = (ImageView)cell.GetChildAt(0);
                image.SetScaleType(ImageView.ScaleType.FitCenter);
                // These sizes are raw pixels rather than dp, so the icon looks smaller on denser
                // screens.
                image.LayoutParameters.Width = IMAGE_WIDTH;
                image.LayoutParameters.Height = IMAGE_HEIGHT;

                var linear = (LinearLayout)cell.GetChildAt(1);
                linear.SetGravity(GravityFlags.CenterVertical);
                var title = (TextView)linear.GetChildAt(0);
                title.SetTextColor(Color.White.ToAndroid());
                // ToScaledPixel converts the Forms named size into the sp value that
                // TextView.TextSize expects.
                title.TextSize = Font.SystemFontOfSize(NamedSize.Large).ToScaledPixel();
                title.Gravity = GravityFlags.CenterVertical;
                var detail = (TextView)linear.GetChildAt(1);
                // Gone removes the detail line from layout entirely, so the title alone is
                // centered in the row.
                detail.Visibility = ViewStates.Gone;


            }

            return cell;
        }

    }
}
