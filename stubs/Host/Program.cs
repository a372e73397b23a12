// Stand-in for Windows Live Writer: starts the plug-in as the host does when the user picks
// "PreCode Snippet", and prints what comes back.
using System;
using WindowsLive.Writer.Api;

namespace Host
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			TelneNo.PreCode.PreCodePlugin plugin = new TelneNo.PreCode.PreCodePlugin();
			plugin.Initialize(new MemoryProperties());
			string content = string.Empty;
			Console.WriteLine(plugin.CreateContent(null, ref content));
			Console.WriteLine(content);
		}
	}
}
