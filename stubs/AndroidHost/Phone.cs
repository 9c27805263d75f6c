// Stand-in for the phone: starts MainActivity the way Android does, shows the current screen as
// text and takes a person's commands (see README). What the app shows besides its pages (toasts,
// dialogs, progress, started intents, opened URIs) is what the Android stand-in prints; the phone
// collects it and shows it above the screen that follows the command.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AlbeNia.Android;

namespace AndroidHost
{
    public class Phone
    {
        /// <summary>
        /// A list shows at most this many rows per screen, and each scroll moves by this many,
        /// where a list on a phone scrolls by however far the finger moves.
        /// </summary>
        const int RowsPerScreen = 8;
        /// <summary>
        /// Every native page renderer is laid out once to this fixed size and never again, where on
        /// a phone layout runs again whenever the page's area changes.
        /// </summary>
        const int ScreenWidth = 360, ScreenHeight = 640;

        readonly StringWriter _shown = new StringWriter();
        readonly Dictionary<ListView, int> _firstRow = new Dictionary<ListView, int>();
        readonly HashSet<object> _appeared = new HashSet<object>();
        readonly List<Action> _appearing = new List<Action>();
        readonly Dictionary<Page, PageRenderer> _renderers = new Dictionary<Page, PageRenderer>();
        readonly List<Action<string>> _actions = new List<Action<string>>();
        TabbedPage _tabs;

        public Phone()
        {
            Console.SetOut(new Recorder(_shown));
        }

        public MainActivity Activity { get; private set; }

        public static UiThread UiThread
        {
            get { return global::Android.App.Application.SynchronizationContext; }
        }

        /// <summary>
        /// Creates MainActivity and runs its OnCreate on the UI thread, as Android does.
        /// </summary>
        public string Start()
        {
            // A phone gives every app a folder of its own files.
            Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
            global::Android.Views.LayoutInflater.RegisterResources(typeof(EvlaTro.Resource),
                Path.Combine(AppContext.BaseDirectory, "Resources"));
            UiThread.Send(_ => { Activity = new MainActivity(); Activity.PerformCreate(null); }, null);
            WaitUntilIdle();
            return Screen();
        }

        /// <summary>
        /// Runs one command on the UI thread, lets the app work until it is idle and gives the
        /// screen that follows.
        /// </summary>
        public string Command(string line)
        {
            var parts = (line ?? string.Empty).Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                return Screen();
            string error = null;
            UiThread.Send(_ =>
            {
                try { error = Run(parts); }
                catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) { error = "usage: " + e.Message; }
            }, null);
            WaitUntilIdle();
            if (error != null)
                Console.WriteLine(error);
            return Screen();
        }

        /// <summary>
        /// Idle is no work queued, no progress overlay showing and the page shown not busy, as a
        /// person waits for them.
        /// </summary>
        static void WaitUntilIdle()
        {
            UiThread.RunUntilIdle();
            while (global::Android.App.AlertDialog.Pending == null && UiThread.RunUntil(() => Busy(), 0))
            {
                if (!UiThread.RunUntil(() => !Busy(), 30000))
                    return;
                UiThread.RunUntilIdle();
            }
        }

        static bool Busy()
        {
            var app = Xamarin.Forms.Application.Current;
            if (app == null || app.MainPage == null)
                return false;
            var page = Visible(app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage);
            return AndroidHUD.AndHUD.Shared.IsShowing || (page.BindingContext as AlbeNia.Core.ViewModels.BaseViewModel)?.IsBusy == true;
        }

        string Run(string[] parts)
        {
            string Arg(int i) => parts.Length > i ? parts[i] : throw new ArgumentException(parts[0] + " needs more");
            int Number(int i) => int.Parse(Arg(i), CultureInfo.InvariantCulture);
            Action<string> Element(int n) => n >= 1 && n <= _actions.Count ? _actions[n - 1] : throw new ArgumentException("no element " + n);

            switch (parts[0])
            {
                case "type":
                case "tap":
                case "item":
                case "pick":
                case "date":
                case "scroll":
                    Element(Number(1))(parts.Length > 2 ? parts[0] + " " + parts[2] : parts[0]);
                    break;
                case "tab":
                    if (_tabs == null) return "no tabs";
                    _tabs.CurrentPage = _tabs.Children[Number(1) - 1];
                    break;
                case "menu":
                    var flyout = FindFlyout(Xamarin.Forms.Application.Current.MainPage);
                    if (flyout == null) return "no menu";
                    flyout.IsPresented = true;
                    break;
                case "back": return Back();
                case "ok": return AlertDialog.AnswerPositive() ? null : "no dialog";
                case "cancel": return AlertDialog.AnswerNegative() ? null : "no dialog";
                case "camera":
                    var path = Path.GetFullPath(Arg(1));
                    Environment.SetEnvironmentVariable("ALBENIA_CAMERA_IMAGE", path);
                    return "camera: " + path;
                case "quit":
                    Activity.PerformDestroy();
                    break;
                default: return "unknown command " + parts[0];
            }
            return null;
        }

        string Back()
        {
            var app = Xamarin.Forms.Application.Current;
            var modal = app.MainPage.Navigation.ModalStack;
            if (modal.Count > 0)
            {
                app.MainPage.Navigation.PopModalAsync(false);
                return null;
            }
            // At the root, Android finishes the activity.
            if (!app.MainPage.SendBackButtonPressed())
                Activity.PerformDestroy();
            return null;
        }

        static FlyoutPage FindFlyout(Page page)
        {
            if (page is FlyoutPage flyout) return flyout;
            if (page is NavigationPage navigation) return FindFlyout(navigation.CurrentPage);
            return null;
        }

        /// <summary>
        /// The page a person sees: the top modal page, else the main page, through navigation
        /// pages, the side menu (when open) and tabs.
        /// </summary>
        static Page Visible(Page page)
        {
            switch (page)
            {
                case NavigationPage navigation: return Visible(navigation.CurrentPage);
                case FlyoutPage flyout: return Visible(flyout.IsPresented ? flyout.Flyout : flyout.Detail);
                default: return page;
            }
        }

        /// <summary>
        /// The screen after the app is idle. Rows newly on the screen appear, and what that starts
        /// (loading more rows) runs before the screen is shown.
        /// </summary>
        public string Screen()
        {
            var screen = Draw();
            if (_appearing.Count > 0)
            {
                var appearing = _appearing.ToList();
                UiThread.Send(_ => appearing.ForEach(a => a()), null);
                WaitUntilIdle();
                screen = Draw();
            }
            lock (_shown)
            {
                var shown = _shown.ToString();
                _shown.GetStringBuilder().Clear();
                return shown + screen;
            }
        }

        string Draw()
        {
            var text = new StringBuilder();
            _actions.Clear();
            _appearing.Clear();
            _tabs = null;
            if (global::Android.OS.Process.Killed)
                return "(the app has ended)\n";

            var app = Xamarin.Forms.Application.Current;
            var root = app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;
            var page = Visible(root);
            if (page is TabbedPage tabbed)
            {
                _tabs = tabbed;
                text.AppendLine("== " + tabbed.Title + " ==");
                for (int i = 0; i < tabbed.Children.Count; i++)
                    text.AppendLine($"  tab {i + 1}: {tabbed.Children[i].Title}{(tabbed.Children[i] == tabbed.CurrentPage ? " (shown)" : "")}");
                page = tabbed.CurrentPage;
            }
            else
                text.AppendLine("== " + page.Title + " ==");

            // A native page that is covered loses its views, as on a phone; it builds them anew
            // when it shows again.
            foreach (var covered in _renderers.Keys.Where(p => p != page).ToList())
            {
                _renderers[covered].Dispose();
                _renderers.Remove(covered);
            }

            foreach (var item in (_tabs?.ToolbarItems ?? Enumerable.Empty<ToolbarItem>()).Concat(page.ToolbarItems))
                Add(text, $"toolbar: {item.Text}", On("tap", _ => ((IMenuItemController)item).Activate()));

            var rendererType = Registrar.Registered.GetHandlerType(page.GetType());
            if (rendererType != null && typeof(PageRenderer).IsAssignableFrom(rendererType))
                DrawNative(text, Renderer(page, rendererType), 0);
            else if (page is ContentPage content && content.Content != null)
                Draw(text, content.Content, 0);

            var dialog = AlertDialog.Pending;
            if (dialog != null)
                text.AppendLine("(a dialog is open: ok / cancel)");
            return text.ToString();
        }

        PageRenderer Renderer(Page page, Type rendererType)
        {
            if (!_renderers.TryGetValue(page, out var renderer))
            {
                renderer = (PageRenderer)Activator.CreateInstance(rendererType);
                renderer.SetElement(page);
                renderer.Layout(0, 0, ScreenWidth, ScreenHeight);
                _renderers[page] = renderer;
                UiThread.RunUntilIdle();
            }
            return renderer;
        }

        /// <summary>
        /// An element's action for one command; the command's text follows its name.
        /// </summary>
        static Action<string> On(string verb, Action<string> action)
        {
            return command =>
            {
                var words = command.Split(' ', 2);
                if (words[0] != verb) throw new ArgumentException("this element takes " + verb);
                action(words.Length > 1 ? words[1] : string.Empty);
            };
        }

        void Add(StringBuilder text, string line, Action<string> action, int depth = 0)
        {
            _actions.Add(action);
            text.AppendLine($"{new string(' ', depth * 2)}[{_actions.Count}] {line}");
        }

        static void Line(StringBuilder text, string line, int depth)
        {
            if (!string.IsNullOrEmpty(line))
                text.AppendLine(new string(' ', depth * 2) + line);
        }

        void Draw(StringBuilder text, Element element, int depth)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            switch (element)
            {
                case Label label: Line(text, label.Text, depth); break;
                case Entry entry:
                    var shown = entry.IsPassword ? new string('*', (entry.Text ?? "").Length) : entry.Text;
                    Add(text, $"entry ({entry.Placeholder}): {shown}", On("type", a => entry.Text = a), depth);
                    break;
                case Editor editor: Add(text, $"editor ({editor.Placeholder}): {editor.Text}", On("type", a => editor.Text = a), depth); break;
                case Switch toggle: Add(text, $"switch: {(toggle.IsToggled ? "on" : "off")}", On("tap", _ => toggle.IsToggled = !toggle.IsToggled), depth); break;
                case DatePicker date:
                    Add(text, $"date: {date.Date.ToString(date.Format)}", On("date", a => PickDate(date, a)), depth);
                    break;
                case Picker picker:
                    Add(text, $"picker ({picker.Title}): {picker.SelectedItem} | {string.Join(" / ", picker.Items)}", On("pick", a =>
                    {
                        var index = picker.Items.IndexOf(a);
                        if (index < 0) throw new ArgumentException("no choice " + a);
                        picker.SelectedIndex = index;
                    }), depth);
                    break;
                case Button button: Add(text, $"button: {button.Text}", On("tap", _ => button.SendClicked()), depth); break;
                case ListView list: DrawList(text, list, depth); break;
                case Image image:
                    var taps = image.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
                    if (taps.Count > 0)
                        Add(text, $"image: {(image.Source as FileImageSource)?.File}", On("tap", _ => taps.ForEach(t => t.SendTapped(image))), depth);
                    break;
                case ScrollView scroll: if (scroll.Content != null) Draw(text, scroll.Content, depth); break;
                case ContentView contentView: if (contentView.Content != null) Draw(text, contentView.Content, depth); break;
                case Layout layout:
                    foreach (var child in layout.Children)
                        Draw(text, child, depth);
                    break;
            }
        }

        /// <summary>
        /// What picking in the phone's date dialog does: tapping the picker focuses it, the dialog
        /// sets the date, and closing the dialog takes the focus away.
        /// </summary>
        static void PickDate(DatePicker picker, string date)
        {
            var value = DateTime.ParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            IElementController controller = picker;
            controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            controller.SetValueFromRenderer(DatePicker.DateProperty, value);
            controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        }

        void DrawList(StringBuilder text, ListView list, int depth)
        {
            var rows = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            _firstRow.TryGetValue(list, out var first);
            first = Math.Max(0, Math.Min(first, Math.Max(0, rows.Count - 1)));
            var last = Math.Min(rows.Count, first + RowsPerScreen);
            Add(text, rows.Count == 0 ? "list: (empty)" : $"list: rows {first + 1}-{last} of {rows.Count}", a =>
            {
                var words = a.Split(' ');
                if (words[0] == "item")
                {
                    var index = int.Parse(words[1], CultureInfo.InvariantCulture) - 1;
                    if (index < 0 || index >= rows.Count) throw new ArgumentException("no row " + words[1]);
                    list.NotifyRowTapped(index, rows[index]);
                }
                else if (words[0] == "scroll" && words.Length > 1 && words[1] == "up")
                {
                    if (first == 0 && list.IsPullToRefreshEnabled && list.RefreshCommand != null)
                        list.BeginRefresh();
                    _firstRow[list] = Math.Max(0, first - RowsPerScreen);
                }
                else if (words[0] == "scroll")
                {
                    // Scrolling down can go on until the last row is the first on the screen,
                    // unlike a phone's list, which stops with the last row at the bottom; with 20
                    // rows and the first at 17, the next scroll gives min(25, 19) = 19, so row 20
                    // is shown alone.
                    _firstRow[list] = Math.Min(first + RowsPerScreen, Math.Max(0, rows.Count - 1));
                }
                else throw new ArgumentException("a list takes item, scroll");
            }, depth);

            var visible = new List<Cell>();
            for (int i = first; i < last; i++)
            {
                var cell = rows[i];
                visible.Add(cell);
                text.AppendLine($"{new string(' ', depth * 2 + 2)}{i + 1}. {RowText(cell)}");
            }
            // Only rows on the screen appear, as on a phone; appearing may load more rows.
            foreach (var cell in visible.Where(c => _appeared.Add(c.BindingContext ?? c)))
                _appearing.Add(() => list.SendCellAppearing(cell));
        }

        static string RowText(Cell cell)
        {
            var rendererType = Registrar.Registered.GetHandlerType(cell.GetType());
            if (rendererType != null && typeof(CellRenderer).IsAssignableFrom(rendererType))
            {
                // A new renderer and a new empty parent list are made for every row each time the
                // screen is drawn, and no view is passed to reuse, where a phone's list hands the
                // renderer a recycled row as convertView.
                var renderer = (CellRenderer)Activator.CreateInstance(rendererType);
                var view = renderer.GetCell(cell, null, new global::Android.Widget.ListView(Forms.Context), Forms.Context);
                return string.Join(" | ", NativeTexts(view));
            }
            switch (cell)
            {
                case ImageCell image: return $"{(image.ImageSource as FileImageSource)?.File} {image.Text} | {image.Detail}".Trim();
                case TextCell textCell: return string.IsNullOrEmpty(textCell.Detail) ? textCell.Text : $"{textCell.Text} | {textCell.Detail}";
                case SwitchCell switchCell: return $"{switchCell.Text}: {(switchCell.On ? "on" : "off")}";
                case ViewCell viewCell: return string.Join(" | ", ViewTexts(viewCell.View).Where(t => !string.IsNullOrEmpty(t)).Select(t => t.Trim()));
            }
            return cell.ToString();
        }

        static IEnumerable<string> NativeTexts(global::Android.Views.View view)
        {
            if (view.Visibility != global::Android.Views.ViewStates.Visible)
                yield break;
            if (view is global::Android.Widget.TextView textView && !string.IsNullOrEmpty(textView.Text))
                yield return textView.Text;
            if (view is global::Android.Views.ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    foreach (var t in NativeTexts(group.GetChildAt(i)))
                        yield return t;
        }

        void DrawNative(StringBuilder text, global::Android.Views.View view, int depth)
        {
            if (view.Visibility != global::Android.Views.ViewStates.Visible)
                return;
            if (view is global::Android.Widget.Button button)
                Add(text, $"native button: {button.Text}", On("tap", _ => button.PerformClick()), depth);
            else if (view is global::Android.Widget.TextView textView)
                Line(text, textView.Text, depth);
            if (view is global::Android.Views.ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    DrawNative(text, group.GetChildAt(i), depth);
        }

        /// <summary>
        /// The labels and pictures of a row's view, without numbering anything.
        /// </summary>
        static IEnumerable<string> ViewTexts(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return Enumerable.Empty<string>();
            switch (element)
            {
                case Label label: return new[] { label.Text };
                case Image image: return new[] { (image.Source as FileImageSource)?.File };
                case ContentView contentView: return contentView.Content == null ? Enumerable.Empty<string>() : ViewTexts(contentView.Content);
                case Layout layout: return layout.Children.SelectMany(ViewTexts);
            }
            return Enumerable.Empty<string>();
        }

        /// <summary>
        /// Keeps what the app prints for the screen that follows.
        /// </summary>
        class Recorder : TextWriter
        {
            readonly StringWriter _kept;

            public Recorder(StringWriter kept)
            {
                _kept = kept;
            }

            public override Encoding Encoding => Encoding.UTF8;

            public override void Write(char value)
            {
                lock (_kept) _kept.Write(value);
            }

            public override void Write(string value)
            {
                lock (_kept) _kept.Write(value);
            }
        }
    }
}
