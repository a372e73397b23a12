/*
 * Shows a dialog where code is pasted and a brush language, a wrapping element and a first line
 * number are picked, and turns them into markup for a post. The constructor fills the language
 * list and selects the saved choices. Code reads the controls afresh each time it is read. Insert
 * writes the current choices back to the settings, so the next window opens on them, and ends the
 * dialog with a true result.
 */
using System;
using System.Net;
using System.Windows;

using SyntaxClass = PreCodePlugin.CodeClass;

namespace TelneNo.PreCode
{
	/// <summary>
	/// Interaction logic for PreCodeWindow.xaml
	/// </summary>
	public partial class PreCodeWindow : Window
	{
		public enum Mode { WLW }

		private PreCodeLiveWriterSettings settings;
		private SyntaxClassCollection syntaxClasses = new SyntaxClassCollection();

		/// <summary>
		/// Takes a piece of code and how to wrap it, opening on the choices saved in the settings.
		/// </summary>
		public PreCodeWindow(PreCodeLiveWriterSettings settings, Mode mode)
		{
			InitializeComponent();
			this.settings = settings;

			syntaxClasses.Add(new SyntaxClass("Bash", "bash"));
			syntaxClasses.Add(new SyntaxClass("C#", "csharp"));
			syntaxClasses.Add(new SyntaxClass("C++", "cpp"));
			syntaxClasses.Add(new SyntaxClass("CSS", "css"));
			syntaxClasses.Add(new SyntaxClass("Java", "java"));
			syntaxClasses.Add(new SyntaxClass("JavaScript", "js"));
			syntaxClasses.Add(new SyntaxClass("PHP", "php"));
			syntaxClasses.Add(new SyntaxClass("Plain Text", "plain"));
			syntaxClasses.Add(new SyntaxClass("Python", "python"));
			syntaxClasses.Add(new SyntaxClass("Ruby", "ruby"));
			syntaxClasses.Add(new SyntaxClass("SQL", "sql"));
			syntaxClasses.Add(new SyntaxClass("Visual Basic", "vb"));
			syntaxClasses.Add(new SyntaxClass("XML", "xml"));

			ComboBox_Class.ItemsSource = syntaxClasses;
			// The indexer returns the language whose attribute matches exactly, else the first
			// one, so an empty saved value selects Bash.
			ComboBox_Class.SelectedItem = syntaxClasses[settings.ClassAttribute];
			ComboBox_Element.ItemsSource = new string[] { "pre", "textarea", "blockquote" };
			ComboBox_Element.SelectedItem = settings.Element;
			NumberBox_FirstLine.Text = settings.FirstLine.ToString();
		}

		/// <summary>
		/// The markup for the post, e.g. &lt;pre class="brush: csharp; first-line: 10"&gt;...&lt;/pre&gt;.
		/// </summary>
		public string Code
		{
			get
			{
				return String.Format("<{0} class=\"brush: {1}; first-line: {2}\">{3}</{0}>",
					ComboBox_Element.SelectedItem, ((SyntaxClass)ComboBox_Class.SelectedItem).ClassAttribute,
					NumberBox_FirstLine.Text, WebUtility.HtmlEncode(TextBox_Code.Text));
			}
		}

		private void Button_Insert_Click(object sender, RoutedEventArgs e)
		{
			settings.ClassAttribute = ((SyntaxClass)ComboBox_Class.SelectedItem).ClassAttribute;
			settings.Element = (string)ComboBox_Element.SelectedItem;
			// int.Parse throws on text that is not a whole number.
			settings.FirstLine = int.Parse(NumberBox_FirstLine.Text);
			// Setting DialogResult closes a window shown with ShowDialog and makes that call
			// return true.
			DialogResult = true;
		}

		private void Button_About_Click(object sender, RoutedEventArgs e)
		{
			AboutWindow aboutWindow = new AboutWindow();
			aboutWindow.Owner = this;
			aboutWindow.ShowDialog();
		}
	}
}
