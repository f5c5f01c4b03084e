using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// KZTMP2
	public class CalculateKZTMP2 : ICalculate
	{
		public string FormName
		{
			get { return "KZTMP2"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// No field of this form is derived: every field is an input.
		}
	}
}
