// Stands in for the Android host (Mono.Android): only what the chat bar, its example and its tests call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Annotation
{
	public class TargetApiAttribute : Attribute
	{
		public int Value { get; set; }
	}
}

namespace Android.Runtime
{
	public class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer,
	}

	public class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public static class ResourceIdManager
	{
		static Type _resource;

		// There are no library ids to update.
		public static void UpdateIdValues ()
		{
		}

		static Type Resource => _resource ??= (from assembly in AppDomain.CurrentDomain.GetAssemblies ()
			let designer = assembly.GetCustomAttribute<ResourceDesignerAttribute> ()
			where designer?.IsApplication == true
			select assembly.GetType (designer.FullName)).First ();

		internal static string Name (string kind, int id) =>
			Resource.GetNestedType (kind).GetFields ().First (field => (int)field.GetValue (null) == id).Name;

		internal static int Id (string name) => (int)Resource.GetNestedType ("Id").GetField (name).GetValue (null);
	}
}

namespace Android.Util
{
	public interface IAttributeSet
	{
		string GetAttributeValue (string @namespace, string name);
	}

	class XmlAttributeSet : IAttributeSet
	{
		readonly XElement _element;

		public XmlAttributeSet (XElement element)
		{
			_element = element;
		}

		public string GetAttributeValue (string @namespace, string name) => (string)_element.Attribute (XName.Get (name, @namespace));
	}
}

namespace Android.Content
{
	public class Context
	{
		public const string LayoutInflaterService = "layout_inflater";

		/// <summary>
		/// Gives null for every name except the layout inflater, whereas Android returns a service
		/// object for its other service names too.
		/// </summary>
		public object GetSystemService (string name) => name == LayoutInflaterService ? new LayoutInflater (this) : null;

		// Each attr is read under its name in Resource.Attribute.
		public TypedArray ObtainStyledAttributes (IAttributeSet set, int[] attrs) => new TypedArray (attrs
			.Select (attr => set?.GetAttributeValue ("http://schemas.android.com/apk/res-auto", ResourceIdManager.Name ("Attribute", attr)))
			.ToArray ());
	}
}

namespace Android.Content.Res
{
	public class TypedArray
	{
		string[] _values;

		internal TypedArray (string[] values)
		{
			_values = values;
		}

		public string[] GetTextArray (int index) => _values[index] is string text ? new[] { text } : null;

		// #RRGGBB is opaque.
		public int GetColor (int index, int defValue)
		{
			string value = _values[index];
			if (value == null)
				return defValue;
			// Only hex digits after the first character are parsed, so "@color/x" throws here
			// where Android would resolve the reference. A short form such as "#RGB", which
			// Android reads as opaque, gives a wrong color with no alpha here.
			uint color = Convert.ToUInt32 (value.Substring (1), 16);
			return (int)(value.Length == 7 ? color | 0xFF000000 : color);
		}

		public void Recycle ()
		{
			_values = null;
		}
	}
}

namespace Android.Views
{
	public class View
	{
		IOnClickListener _onClickListener;

		/// <summary>
		/// Starts at 0 in this stub, while Android starts every view at NO_ID (-1), so looking up
		/// id 0 here matches any view inflated without an id.
		/// </summary>
		public int Id { get; set; }

		public T FindViewById<T> (int id) where T : View => (T)FindView (id);

		internal virtual View FindView (int id) => Id == id ? this : null;

		public void SetOnClickListener (IOnClickListener listener)
		{
			_onClickListener = listener;
		}

		/// <summary>
		/// Returns nothing, unlike Android's PerformClick, which returns whether a click listener
		/// was called.
		/// </summary>
		public void PerformClick ()
		{
			_onClickListener?.OnClick (this);
		}

		protected internal virtual void OnFinishInflate ()
		{
		}

		public interface IOnClickListener
		{
			void OnClick (View v);
		}
	}

	public class ViewGroup : View
	{
		readonly List<View> _children = new List<View> ();

		public void AddView (View child)
		{
			_children.Add (child);
		}

		internal override View FindView (int id) =>
			base.FindView (id) ?? _children.Select (child => child.FindView (id)).FirstOrDefault (view => view != null);
	}

	public class LayoutInflater
	{
		readonly Context _context;

		internal LayoutInflater (Context context)
		{
			_context = context;
		}

		// The build copies the layouts beside the app.
		public View Inflate (int resource, ViewGroup root)
		{
			string name = ResourceIdManager.Name ("Layout", resource);
			using (XmlReader parser = XmlReader.Create (Path.Combine (AppContext.BaseDirectory, "Resources", "layout", name + ".xml")))
				return Inflate (parser, root);
		}

		public View Inflate (XmlReader parser, ViewGroup root)
		{
			View view = CreateView (XElement.Load (parser));
			if (root == null)
				return view;
			root.AddView (view);
			return root;
		}

		// A dotted tag names a registered class; the root given to Inflate is not finished.
		View CreateView (XElement element)
		{
			string tag = element.Name.LocalName;
			Type type = tag.Contains ('.') ? Registered (tag) : typeof (View).Assembly.GetType ("Android.Widget." + tag, true);
			var view = (View)Activator.CreateInstance (type, _context, new XmlAttributeSet (element));
			string id = (string)element.Attribute (XName.Get ("id", "http://schemas.android.com/apk/res/android"));
			if (id != null)
				view.Id = ResourceIdManager.Id (id.Substring (id.IndexOf ('/') + 1));
			foreach (XElement child in element.Elements ())
				((ViewGroup)view).AddView (CreateView (child));
			view.OnFinishInflate ();
			return view;
		}

		static Type Registered (string name) => AppDomain.CurrentDomain.GetAssemblies ()
			.Where (assembly => assembly.GetReferencedAssemblies ().Any (reference => reference.Name == "Mono.Android"))
			.SelectMany (assembly => assembly.GetTypes ())
			.First (type => type.GetCustomAttribute<RegisterAttribute> ()?.Name == name);
	}
}

namespace Android.Widget
{
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (IntPtr javaReference, JniHandleOwnership transfer)
		{
		}

		public FrameLayout (Context context)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
		{
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context, IAttributeSet attrs)
		{
		}
	}

	public class EditText : View
	{
		public EditText (Context context, IAttributeSet attrs)
		{
		}

		public string Text { get; set; }
		public string Hint { get; set; }
	}

	public class ImageButton : View
	{
		public ImageButton (Context context, IAttributeSet attrs)
		{
		}
	}
}
