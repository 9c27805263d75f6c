// Stands in for Xamarin.Forms.Platform.Android.PageRenderer and ElementChangedEventArgs<T>: the
// native (Android) view of a Forms page.
// Host: create the renderer registered for the page (Registrar.Registered.GetHandlerType), call
// SetElement(page), which raises OnElementChanged, then Layout(0, 0, width, height) with the
// screen's pixels to lay out its views (a TextureView's surface becomes available then), and
// Dispose() when the page goes away.
using global::Android.Views;

namespace Xamarin.Forms.Platform.Android
{
    public class PageRenderer : ViewGroup, IRegisterable
    {
        public PageRenderer() : base(Forms.Context)
        {
        }

        public Page Element { get; private set; }

        public void SetElement(Page page)
        {
            var old = Element;
            Element = page;
            OnElementChanged(new ElementChangedEventArgs<Page>(old, page));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
        }
    }

    public class ElementChangedEventArgs<TElement> : System.EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }
}
