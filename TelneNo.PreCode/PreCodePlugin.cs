/*
 * Registers an insertable content source with the Writer host that opens the PreCode window as a
 * modal dialog and returns the markup it produces for insertion. Initialize must run before
 * CreateContent, because it builds the settings object from the host's plugin options, and every
 * window created later is constructed with that object. Each call to CreateContent builds a fresh
 * window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using WindowsLive.Writer.Api;

namespace TelneNo.PreCode
{
	[WriterPlugin("BA2399CE-F110-4df5-B6D5-7C034A84B31D", "PreCode Snippet",
		Description = "Simple plugin for creating pre, textarea, blockquote code blocks for Windows Live Writer with support for Syntaxhighlighter.",
		PublisherUrl = "http://www.publisher.example",
		ImagePath = "PreCodeForWLW.ico")]
	[InsertableContentSource("PreCode Snippet", SidebarText = "PreCode Snippet")]
	public class PreCodePlugin : ContentSource
	{
		private PreCodeLiveWriterSettings settings;

		#region ContentSource Members
		public override void Initialize(IProperties pluginOptions)
		{
			base.Initialize(pluginOptions);
			settings = new PreCodeLiveWriterSettings(pluginOptions);
		}

		public override DialogResult CreateContent(IWin32Window dialogOwner, ref string content)
		{
			try
			{
				PreCodeWindow preCodeWindow = new PreCodeWindow(settings, PreCodeWindow.Mode.WLW);
				// The window is a modal child of the host, so it is kept off the taskbar.
				preCodeWindow.ShowInTaskbar = false;
				preCodeWindow.ShowDialog();

				// DialogResult stays null when the window closes without a choice; content is then
				// left unchanged and Cancel returned, so Writer inserts nothing.
				if (preCodeWindow.DialogResult.HasValue)
				{
					if (preCodeWindow.DialogResult.Value)
					{
						content = preCodeWindow.Code;
						return DialogResult.OK;
					}
				}

				return DialogResult.Cancel;
			}
			catch (Exception e)
			{
				// Any error while building or showing the window is reported in a message box and
				// treated like a cancel, so nothing is inserted.
				System.Windows.MessageBox.Show(String.Format("An error occured in PreCodeWindow: {0}", e.Message));
				return DialogResult.Cancel;
			}
		}
		#endregion
	}
}
