/*
 * Code-behind for an about dialog whose XAML wires up the hyperlink and close-button handlers
 * below; a left click anywhere on the window drags it.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Diagnostics;
using WinForms = System.Windows.Forms;

using TelneNo.PreCode;

namespace TelneNo.PreCode
{
	/// <summary>
	/// Interaction logic for AboutWindow.xaml
	/// </summary>
	public partial class AboutWindow : Window
	{
		public AboutWindow()
		{
			InitializeComponent();
		}

		protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs args)
		{
			base.OnMouseLeftButtonDown(args);
			// DragMove needs the left mouse button to be down, which is always the case inside
			// this override.
			this.DragMove();
		}

		private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
		{
			try
			{
				// Passes the link target to the shell; any failure to launch it is swallowed so
				// the dialog stays open.
				Process.Start(e.Uri.ToString());
			}
			catch
			{
			}
		}

		private void Button_Close_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
	}
}
