/*
 * Number text box: MaskInput fixes the decimal digits, and Value parses Text and writes back a
 * clamped, fixed-decimal string. Assigning Value to itself reformats whatever was typed, and that
 * happens when MaskInput changes, when the control is left and at EndInit. Several properties only
 * hold values for callers.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Windows.Forms
{
	/// <summary>
	/// 数値の入力欄。MaskInput（"{double:3.1}" なら整数３桁・小数１桁）の小数桁で表示し、
	/// 入力を終えたとき MinValue～MaxValue に収める。値が読めないときは 0。
	/// </summary>
	public class HandNumericEditor : TextBox, ISupportInitialize
	{
		private string maskInput = "";
		private int decimals;

		public bool AlwaysInEditMode { get; set; }
		public object MaxValue { get; set; } = double.MaxValue;
		public object MinValue { get; set; } = double.MinValue;
		public NumericType NumericType { get; set; }
		public char PromptChar { get; set; }
		public bool UseAppStyling { get; set; }

		public string MaskInput
		{
			get { return maskInput; }
			set
			{
				maskInput = value;
				// Takes the digits after the first dot that is followed by '}'; "{double:3.1}"
				// gives 1 decimal, and a mask without that pattern gives 0.
				Match match = Regex.Match(value, @"\.(\d+)\}");
				decimals = match.Success ? int.Parse(match.Groups[1].Value) : 0;
				Value = Value;
			}
		}

		public object Value
		{
			get
			{
				double value;
				// Empty or unparsable text reads as 0, so the next reformat replaces it with 0,
				// clamped and in the current decimals.
				return double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0d;
			}
			set
			{
				// With MinValue 0, MaxValue 100 and 1 decimal, setting 123.45 clamps to 100 and
				// shows "100.0".
				double number = Math.Min(Math.Max(Convert.ToDouble(value), Convert.ToDouble(MinValue)), Convert.ToDouble(MaxValue));
				Text = number.ToString("F" + decimals, CultureInfo.InvariantCulture);
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			Value = Value;
			base.OnLeave(e);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			Value = Value;
		}
	}
}
