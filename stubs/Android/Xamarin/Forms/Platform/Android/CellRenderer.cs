// Stands in for Xamarin.Forms.Platform.Android.CellRenderer and ImageCellRenderer: the native row
// of a list cell. Host: GetCell(cell, null, listView, context) gives the row's view.
// An image cell's row is a LinearLayout holding an ImageView and a LinearLayout of two TextViews
// (the cell's Text and Detail).
using global::Android.Content;
using global::Android.Views;
using global::Android.Widget;

namespace Xamarin.Forms.Platform.Android
{
    public abstract class CellRenderer : IRegisterable
    {
        public global::Android.Views.View GetCell(Cell item, global::Android.Views.View convertView, ViewGroup parent, Context context)
        {
            return GetCellCore(item, convertView, parent, context);
        }

        protected abstract global::Android.Views.View GetCellCore(Cell item, global::Android.Views.View convertView, ViewGroup parent, Context context);
    }

    public class ImageCellRenderer : CellRenderer
    {
        protected override global::Android.Views.View GetCellCore(Cell item, global::Android.Views.View convertView, ViewGroup parent, Context context)
        {
            var textCell = item as TextCell;
            var image = new ImageView(context) { LayoutParameters = new ViewGroup.LayoutParams(-2, -2) };
            var text = new TextView(context) { Text = textCell?.Text };
            var detail = new TextView(context) { Text = textCell?.Detail };
            var texts = new LinearLayout(context);
            texts.AddView(text);
            texts.AddView(detail);
            var row = new LinearLayout(context);
            row.AddView(image);
            row.AddView(texts);
            return row;
        }
    }
}
