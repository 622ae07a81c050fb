#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("Alnovia.ChatBar.Resource", IsApplication=true)]
namespace Alnovia.ChatBar
{
	
	
	/// <summary>
	///  Resources
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource()
		{
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010000
			public static int messageBoxTint = 2130771968;
			
			// aapt resource value: 0x7f010001
			public static int sendButtonColor = 2130771969;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f050002
			public static int colorAccent = 2131034114;
			
			// aapt resource value: 0x7f050000
			public static int colorPrimary = 2131034112;
			
			// aapt resource value: 0x7f050001
			public static int colorPrimaryDark = 2131034113;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public static int button_selector = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int input = 2130837505;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f070000
			public static int bottomlayout = 2131165184;
			
			// aapt resource value: 0x7f070001
			public static int messageEditText = 2131165185;
			
			// aapt resource value: 0x7f070002
			public static int sendButton = 2131165186;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f040000
			public static int chatbar_layout = 2130968576;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Mipmap
		{
			
			// aapt resource value: 0x7f030000
			public static int blue_circle = 2130903040;
			
			// aapt resource value: 0x7f030001
			public static int ic_launcher = 2130903041;
			
			// aapt resource value: 0x7f030002
			public static int input_send = 2130903042;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f060000
			public static int app_name = 2131099648;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Styleable
		{
			
			// aapt resource value: { 0x7f010000,0x7f010001 }
			public static int[] chatbar = new int[] {
					2130771968,
					2130771969};
			
			// aapt resource value: 0
			public static int chatbar_messageBoxTint = 0;
			
			// aapt resource value: 1
			public static int chatbar_sendButtonColor = 1;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
