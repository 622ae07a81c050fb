/*
 * Checks ChatBarView with xUnit against the stub Android host. Each test builds a fresh bar,
 * either by inflating a one-element layout or through a constructor. It then reaches the edit box
 * and send button through FindViewById with the generated Resource.Id values. The tests cover the
 * empty starting text, the hint, the send listener, reading typed text, and both constructor
 * paths.
 */
using System;
using System.IO;
using System.Xml;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xunit;

namespace Alnovia.ChatBar.Tests
{
	public class ChatBarViewTests
	{
		/// <summary>
		/// Keeps the view it was clicked with, so a test can check that the send button itself
		/// reached the listener.
		/// </summary>
		class Listener : View.IOnClickListener
		{
			public View Clicked;

			public void OnClick (View v)
			{
				Clicked = v;
			}
		}

		static readonly Context _context = new Context ();

		static ChatBarView Inflate ()
		{
			var inflater = (LayoutInflater)_context.GetSystemService (Context.LayoutInflaterService);
			string layout = "<com.alnovia.chatbar.ChatBarView xmlns:app=\"http://schemas.android.com/apk/res-auto\" app:messageBoxTint=\"#3F51B5\"/>";
			return (ChatBarView)inflater.Inflate (XmlReader.Create (new StringReader (layout)), null);
		}

		static EditText MessageBox (View bar) => bar.FindViewById<EditText> (Resource.Id.messageEditText);

		static ImageButton SendButton (View bar) => bar.FindViewById<ImageButton> (Resource.Id.sendButton);

		[Fact]
		public void InflatesFromALayoutWithItsEditBoxBoundAndEmpty ()
		{
			Assert.Equal ("", Inflate ().MessageText);
		}

		[Fact]
		public void SetMessageBoxHintPutsTheHintOnTheEditBox ()
		{
			ChatBarView bar = Inflate ();

			bar.SetMessageBoxHint ("Type a message");

			Assert.Equal ("Type a message", MessageBox (bar).Hint);
		}

		[Fact]
		public void ClickOnSendCallsTheListenerWithTheButton ()
		{
			ChatBarView bar = Inflate ();
			var listener = new Listener ();

			bar.SetSendClickListener (listener);
			SendButton (bar).PerformClick ();

			Assert.Same (SendButton (bar), listener.Clicked);
		}

		[Fact]
		public void MessageTextGivesWhatWasTyped ()
		{
			ChatBarView bar = Inflate ();

			MessageBox (bar).Text = "Hi";

			Assert.Equal ("Hi", bar.MessageText);
		}

		[Fact]
		public void MadeInCodeInflatesAndBindsItsViews ()
		{
			// The null attribute set and zero style arguments run the code-only constructors,
			// which are expected to build the same children as inflation.
			foreach (var bar in new[] { new ChatBarView (_context), new ChatBarView (_context, null, 0), new ChatBarView (_context, null, 0, 0) }) {
				Assert.NotNull (MessageBox (bar));
				Assert.NotNull (SendButton (bar));
				Assert.Equal ("", bar.MessageText);
			}
		}

		[Fact]
		public void WrappingAJavaInstanceInflatesNothing ()
		{
			// A zero handle with DoNotTransfer wraps no Java instance, and the test expects no
			// message box to be found under it.
			var bar = new ChatBarView (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);

			Assert.Null (MessageBox (bar));
		}
	}
}
