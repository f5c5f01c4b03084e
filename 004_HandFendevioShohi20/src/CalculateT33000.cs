using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T33000
	public class CalculateT33000 : ICalculate
	{
		public string FormName
		{
			get { return "T33000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// No field of this form is derived: every field is an input.
		}
	}
}
