/*
 * Typed wrapper over CollectionBase holding SyntaxClass items, adding lookup by class attribute
 * string alongside the usual index-based list operations.
 */
using System;
using System.Collections;

using SyntaxClass = PreCodePlugin.CodeClass;

namespace TelneNo.PreCode
{
	public class SyntaxClassCollection : CollectionBase
	{
		//
		// SyntaxClass
		//
		public SyntaxClass this[int index]
		{
			// Get
			get 
			{
				return (SyntaxClass)List[index];
			}
			
			// Set
			set
			{
				List[index] = value;
			}
		}

		//
		// SyntaxClass
		//
		public SyntaxClass this[string classAttribute]
		{
			// Get
			get 
			{
				// This is a linear, case-sensitive ordinal search, and the first match wins when
				// attributes repeat.
				foreach (SyntaxClass syntaxClass in List)
				{
					if (syntaxClass.ClassAttribute.Equals(classAttribute, StringComparison.Ordinal))
					{
						return syntaxClass;
					}
				}

				// With no match, including a null key, the first item is returned as a fallback;
				// on an empty collection this indexer throws ArgumentOutOfRangeException.
				return List[0] as SyntaxClass;
			}
		}

		//
		// Add
		//
		public int Add(SyntaxClass item)
		{
			return List.Add(item);
		}

		//
		// IndexOf
		//
		public int IndexOf(SyntaxClass item)
		{
			return List.IndexOf(item);
		}

		//
		// Insert
		//
		public void Insert(int index, SyntaxClass item)
		{
			List.Insert(index, item);
		}

		//
		// Remove
		//
		public void Remove(SyntaxClass item)
		{
			List.Remove(item);
		}

		//
		// Contains
		//
		public bool Contains(SyntaxClass item)
		{
			return List.Contains(item);
		}
	}
}
