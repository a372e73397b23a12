/*
 * Text box that forces its content to a whole number between the Min and Max dependency
 * properties, rewriting Text on every change.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TelneNo.PreCode
{
	/// <summary>
	/// A number only numeric text box.
	/// </summary>
	public class NumberBox : TextBox
	{
		public static readonly DependencyProperty MinProperty =
			DependencyProperty.Register("Min", typeof(int), typeof(NumberBox));
		public static readonly DependencyProperty MaxProperty =
			DependencyProperty.Register("Max", typeof(int), typeof(NumberBox));

		// Constructor
		public NumberBox()
		{
			TextChanged += NumberBox_TextChanged;
			// This is set after subscribing, so the handler already runs on this first value,
			// while Min still has its registered default.
			Text = Min.ToString();
		}

		public int Min
		{
			get { return (int)GetValue(MinProperty); }
			set { SetValue(MinProperty, value); }
		}

		public int Max
		{
			get { return (int)GetValue(MaxProperty); }
			set { SetValue(MaxProperty, value); }
		}

		// Clean numeric-only input
		private void NumberBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (string.IsNullOrEmpty(Text))
			{
				Text = Min.ToString();
				return;
			}

			// Digits are compacted to the front of the same array and everything else, signs
			// included, is dropped; for example "a1-2" becomes "12".
			var chars = Text.ToCharArray();
			var index = 0;

			for (int i = 0; i < chars.Length; ++i)
			{
				if (Char.IsDigit(chars[i]) == true)
				{
					chars[index] = chars[i];
					++index;
				}
			}

			var replacementText = new string(chars, 0, index);
			int numberEntered;
			if (!int.TryParse(replacementText, out numberEntered))
			{
				// Parsing fails either when no digits remain, giving Min, or when the digits
				// overflow an int, as with "99999999999", giving Max.
				numberEntered = replacementText.Length > 0 ? Max : Min;
			}

			// The bounds are inclusive, so a value equal to Min or Max is rewritten in its
			// canonical form, which also strips leading zeros.
			if (numberEntered <= Min)
			{
				Text = Min.ToString();
			}
			else if (numberEntered >= Max)
			{
				Text = Max.ToString();
			}
			else
			{
				Text = numberEntered.ToString();
			}
		}
	}
}
