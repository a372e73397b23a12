/*
 * Pins down how the language list looks up entries by attribute and how CodeClass compares
 * instances.
 */
using System;
using PreCodePlugin;
using Xunit;

namespace TelneNo.PreCode.Tests
{
	public class SyntaxClassTests
	{
		[Fact]
		public void StringIndexerFindsByAttributeElseGivesFirst()
		{
			SyntaxClassCollection collection = new SyntaxClassCollection();
			CodeClass bash = new CodeClass("Bash", "bash");
			CodeClass csharp = new CodeClass("C#", "csharp");
			collection.Add(bash);
			collection.Add(csharp);

			Assert.Same(csharp, collection["csharp"]);
			// The lookup is case-sensitive, so "CSharp" misses and falls back to the first entry,
			// Bash.
			Assert.Same(bash, collection["CSharp"]);
			Assert.Same(bash, collection[string.Empty]);
		}

		[Fact]
		public void StringIndexerThrowsOnEmptyCollection()
		{
			// With no entries there is no first one to fall back to, so the indexer throws.
			Assert.Throws<ArgumentOutOfRangeException>(() => new SyntaxClassCollection()["csharp"]);
		}

		[Fact]
		public void EqualityIgnoresCaseOfAttribute()
		{
			CodeClass lower = new CodeClass("C#", "csharp");
			CodeClass upper = new CodeClass("CSharp", "CSHARP");

			Assert.True(lower.Equals(upper));
			Assert.Equal(lower.GetHashCode(), upper.GetHashCode());
			Assert.False(lower.Equals(new CodeClass("C#", "cpp")));
			// Equal CodeClass values need equal hash codes, and a string with the same text is not
			// equal to a CodeClass.
			Assert.False(lower.Equals("csharp"));
		}

		[Fact]
		public void CompareToRefusesAnotherType()
		{
			Assert.Throws<ArgumentException>(() => new CodeClass("C#", "csharp").CompareTo((object)"csharp"));
		}
	}
}
