/*
 * Checks that the settings give their defaults on an empty store, and that values written through
 * one settings object are read back by another over the same store.
 */
using WindowsLive.Writer.Api;
using Xunit;

namespace TelneNo.PreCode.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void FreshStoreGivesDefaults()
		{
			PreCodeLiveWriterSettings settings = new PreCodeLiveWriterSettings(new MemoryProperties());

			Assert.Equal(string.Empty, settings.ClassAttribute);
			Assert.Equal("pre", settings.Element);
			Assert.Equal(1, settings.FirstLine);
		}

		[Fact]
		public void SavedChoicesComeBackThroughTheSameStore()
		{
			MemoryProperties store = new MemoryProperties();
			PreCodeLiveWriterSettings saved = new PreCodeLiveWriterSettings(store);
			saved.ClassAttribute = "csharp";
			saved.Element = "textarea";
			saved.FirstLine = 10;

			// A second object shows the values live in the store, not in the settings object.
			PreCodeLiveWriterSettings loaded = new PreCodeLiveWriterSettings(store);
			Assert.Equal("csharp", loaded.ClassAttribute);
			Assert.Equal("textarea", loaded.Element);
			Assert.Equal(10, loaded.FirstLine);
		}
	}
}
