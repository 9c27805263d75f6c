// Stands in for Android.Views.LayoutInflater: builds the views of an Android XML layout file.
//
// Resources, as the Android build would package them: the host registers once
//     LayoutInflater.RegisterResources(typeof(EvlaTro.Resource), "<...>/EvlaTro/Resources");
// The Resource class is the one aapt generates: nested classes Layout, Id, Drawable ... holding
// int fields. Resource.Layout.NAME is read from RESOURCES/layout/NAME.xml, and an attribute
// android:id="@+id/NAME" (or "@id/NAME") gives the view the id Resource.Id.NAME.
// Elements become Button, TextView, TextureView, ImageView, LinearLayout, FrameLayout, ListView
// by their name (with or without a package, e.g. android.view.TextureView); any other element is a
// ViewGroup when it has children and a View otherwise. android:text sets a TextView's Text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<int, string> LayoutFiles = new Dictionary<int, string>();
        static readonly Dictionary<string, int> Ids = new Dictionary<string, int>();

        readonly Context _context;

        internal LayoutInflater(Context context)
        {
            _context = context;
        }

        public static void RegisterResources(Type resourceClass, string resourcesFolder)
        {
            lock (LayoutFiles)
            {
                foreach (var field in Fields(resourceClass, "Layout"))
                {
                    LayoutFiles[(int)field.GetValue(null)] = Path.Combine(resourcesFolder, "layout", field.Name + ".xml");
                }
                foreach (var field in Fields(resourceClass, "Id"))
                {
                    Ids[field.Name] = (int)field.GetValue(null);
                }
            }
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            string path;
            lock (LayoutFiles)
            {
                if (!LayoutFiles.TryGetValue(resource, out path))
                {
                    throw new InvalidOperationException("Resource ID #0x" + resource.ToString("x") + " is not a registered layout");
                }
            }

            var view = Build(XDocument.Load(path).Root);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        static IEnumerable<FieldInfo> Fields(Type resourceClass, string kind)
        {
            var nested = resourceClass.GetNestedType(kind, BindingFlags.Public | BindingFlags.NonPublic);
            if (nested == null)
            {
                yield break;
            }
            foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.FieldType == typeof(int))
                {
                    yield return field;
                }
            }
        }

        View Build(XElement element)
        {
            string name = element.Name.LocalName;
            name = name.Substring(name.LastIndexOf('.') + 1);
            bool hasChildren = element.HasElements;

            View view;
            switch (name)
            {
                case "Button": view = new Button(_context); break;
                case "TextView": view = new TextView(_context); break;
                case "TextureView": view = new TextureView(_context); break;
                case "ImageView": view = new ImageView(_context); break;
                case "LinearLayout": view = new LinearLayout(_context); break;
                case "FrameLayout": view = new FrameLayout(_context); break;
                case "ListView": view = new ListView(_context); break;
                default: view = hasChildren ? new ViewGroup(_context) : new View(_context); break;
            }

            string id = (string)element.Attribute(AndroidNs + "id");
            if (id != null)
            {
                string idName = id.Substring(id.IndexOf('/') + 1);
                lock (LayoutFiles)
                {
                    if (Ids.TryGetValue(idName, out int value))
                    {
                        view.Id = value;
                    }
                }
            }

            string text = (string)element.Attribute(AndroidNs + "text");
            if (text != null && view is TextView textView)
            {
                textView.Text = text;
            }

            if (view is ViewGroup group)
            {
                foreach (var child in element.Elements())
                {
                    group.AddView(Build(child));
                }
            }
            return view;
        }
    }
}
