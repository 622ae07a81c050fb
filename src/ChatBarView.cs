/*
 * A FrameLayout that inflates a layout holding a message text box and a send button into itself,
 * then keeps references to both. The two- and three-argument constructors first read styled
 * attributes. The JNI-handle constructor does not inflate anything. OnFinishInflate looks both
 * children up again. Callers then set the click listener and hint, and read the text.
 */
using System;
using Android.Annotation;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;

namespace Alnovia.ChatBar
{
	[Register("com.alnovia.chatbar.ChatBarView")]
	public class ChatBarView : FrameLayout
	{
		EditText _messageEditText;
		ImageButton _sendButton;
		string[] _tint;
		int _color;

		/// <summary>
		/// Skips InitializeViews, so both child fields stay null unless OnFinishInflate runs.
		/// </summary>
		public ChatBarView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public ChatBarView (Context context) : base (context)
		{
			InitializeViews (context);
		}

		public ChatBarView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			TypedArray a = context.ObtainStyledAttributes(attrs, Resource.Styleable.chatbar);
			_tint = a.GetTextArray (Resource.Styleable.chatbar_messageBoxTint);
			// Reads the same attribute index as _tint. It defaults to 0 when the attribute is
			// unset.
			_color = a.GetColor (Resource.Styleable.chatbar_messageBoxTint, 0);
			// Returns the TypedArray for reuse, so it must come after every read from it.
			a.Recycle ();

			InitializeViews (context);
		}

		public ChatBarView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
			TypedArray a = context.ObtainStyledAttributes (attrs, Resource.Styleable.chatbar);
			_tint = a.GetTextArray (Resource.Styleable.chatbar_messageBoxTint);
			_color = a.GetColor (Resource.Styleable.chatbar_messageBoxTint, 0);
			a.Recycle ();

			InitializeViews (context);
		}

		[TargetApi (Value = 21)]
		public ChatBarView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes)
		{
			InitializeViews (context);
		}

		void InitializeViews (Context context)
		{
			var inflater = (LayoutInflater)context.GetSystemService (Context.LayoutInflaterService);
			// Passing this as root attaches the inflated views as children of this view.
			inflater.Inflate (Resource.Layout.chatbar_layout, this);
			_messageEditText = FindViewById<EditText> (Resource.Id.messageEditText);
			_sendButton = FindViewById<ImageButton> (Resource.Id.sendButton);
		}

		protected override void OnFinishInflate ()
		{
			base.OnFinishInflate ();

			_messageEditText = FindViewById<EditText> (Resource.Id.messageEditText);
			_sendButton = FindViewById<ImageButton> (Resource.Id.sendButton);
		}

		public void SetSendClickListener (View.IOnClickListener listener)
		{
			_sendButton.SetOnClickListener (listener);
		}

		public void SetMessageBoxHint (string text)
		{
			_messageEditText.Hint = text;
		}

		/// <summary>
		/// Gives an empty string instead of null when the box has no text.
		/// </summary>
		public string MessageText => _messageEditText.Text ?? "";
	}
}
