using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T11000
	public class CalculateT11000 : ICalculate
	{
		public string FormName
		{
			get { return "T11000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// No field of this form is derived: every field is an input.
		}
	}
}
