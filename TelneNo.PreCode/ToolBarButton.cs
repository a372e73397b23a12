using System;
using System.Windows.Controls;

namespace TelneNo.PreCode
{
	/// <summary>
	/// The button used on the plugin's windows.
	/// </summary>
	public class ToolBarButton : Button
	{
	}
}
