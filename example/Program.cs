/*
 * Drives a ChatBarView from the console. It inflates the bar from an inline layout that sets a
 * message box tint, then finds the edit box and send button by resource id. It sets the hint and
 * prints it back. Each input line is then written into the edit box and the send button is
 * clicked, so SendListener prints the bar's MessageText for that line.
 */
using System;
using System.IO;
using System.Xml;
using Alnovia.ChatBar;
using Android.Content;
using Android.Views;
using Android.Widget;

var context = new Context ();
var inflater = (LayoutInflater)context.GetSystemService (Context.LayoutInflaterService);
string layout = "<com.alnovia.chatbar.ChatBarView xmlns:app=\"http://schemas.android.com/apk/res-auto\" app:messageBoxTint=\"#3F51B5\"/>";
var bar = (ChatBarView)inflater.Inflate (XmlReader.Create (new StringReader (layout)), null);
var messageEditText = bar.FindViewById<EditText> (Resource.Id.messageEditText);
var sendButton = bar.FindViewById<ImageButton> (Resource.Id.sendButton);

bar.SetMessageBoxHint ("Type a message");
Console.WriteLine ("hint: " + messageEditText.Hint);
// The loop below prints nothing unless this listener is registered before it starts.
bar.SetSendClickListener (new SendListener (bar));

string line;
// ReadLine gives null at end of input, which ends the loop.
while ((line = Console.ReadLine ()) != null) {
	messageEditText.Text = line;
	sendButton.PerformClick ();
}

class SendListener (ChatBarView bar) : View.IOnClickListener
{
	public void OnClick (View v)
	{
		Console.WriteLine ("sent: " + bar.MessageText);
	}
}
