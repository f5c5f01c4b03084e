using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T02000
	public class CalculateT02000 : ICalculate
	{
		public string FormName
		{
			get { return "T02000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// No field of this form is derived: every field is an input.
		}
	}
}
