// Stand-in for Windows Live Writer's plug-in API (WindowsLive.Writer.Api): only what PreCodePlugin
// and PreCodeLiveWriterSettings use, plus an in-memory IProperties for the host stand-in and the tests.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
	[AttributeUsage(AttributeTargets.Class)]
	public class WriterPluginAttribute : Attribute
	{
		public WriterPluginAttribute(string id, string name)
		{
			Id = id;
			Name = name;
		}

		public string Id { get; private set; }
		public string Name { get; private set; }
		public string Description { get; set; }
		public string PublisherUrl { get; set; }
		public string ImagePath { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class InsertableContentSourceAttribute : Attribute
	{
		public InsertableContentSourceAttribute(string menuText)
		{
			MenuText = menuText;
		}

		public string MenuText { get; private set; }
		public string SidebarText { get; set; }
	}

	/// <summary>
	/// The plug-in's options, kept by the host between uses.
	/// </summary>
	public interface IProperties
	{
		string GetString(string name, string defaultValue);
		void SetString(string name, string value);
		int GetInt(string name, int defaultValue);
		void SetInt(string name, int value);
	}

	/// <summary>
	/// Options kept in memory for as long as the host runs.
	/// </summary>
	public class MemoryProperties : IProperties
	{
		private Dictionary<string, object> values = new Dictionary<string, object>();

		public string GetString(string name, string defaultValue)
		{
			object value;
			return values.TryGetValue(name, out value) ? (string)value : defaultValue;
		}

		public void SetString(string name, string value)
		{
			values[name] = value;
		}

		public int GetInt(string name, int defaultValue)
		{
			object value;
			return values.TryGetValue(name, out value) ? (int)value : defaultValue;
		}

		public void SetInt(string name, int value)
		{
			values[name] = value;
		}
	}

	/// <summary>
	/// A plug-in that inserts content into the post.
	/// </summary>
	public abstract class ContentSource
	{
		public virtual void Initialize(IProperties pluginOptions)
		{
		}

		public virtual DialogResult CreateContent(IWin32Window dialogOwner, ref string content)
		{
			return DialogResult.Cancel;
		}
	}
}
