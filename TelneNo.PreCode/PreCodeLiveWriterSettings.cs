using System;
using WindowsLive.Writer.Api;

namespace TelneNo.PreCode
{
	/// <summary>
	/// The choices last used in PreCodeWindow, read and written straight through the plugin
	/// options that Writer keeps.
	/// </summary>
	public class PreCodeLiveWriterSettings
	{
		private IProperties properties;

		public PreCodeLiveWriterSettings(IProperties properties)
		{
			this.properties = properties;
		}

		// Empty until saved; the window's lookup then gives the first language.
		public string ClassAttribute
		{
			get { return properties.GetString("ClassAttribute", string.Empty); }
			set { properties.SetString("ClassAttribute", value); }
		}

		public string Element
		{
			get { return properties.GetString("Element", "pre"); }
			set { properties.SetString("Element", value); }
		}

		public int FirstLine
		{
			get { return properties.GetInt("FirstLine", 1); }
			set { properties.SetInt("FirstLine", value); }
		}
	}
}
