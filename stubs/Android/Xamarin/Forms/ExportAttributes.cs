// Stands in for Xamarin.Forms.ExportRendererAttribute and ExportCellAttribute of
// Xamarin.Forms.Platform.Android: [assembly: ExportRenderer(typeof(Page), typeof(Renderer))]
// and [assembly: ExportCell(typeof(Cell), typeof(CellRenderer))], registered by Forms.Init.
using System;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportCellAttribute : HandlerAttribute
    {
        public ExportCellAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }
}
