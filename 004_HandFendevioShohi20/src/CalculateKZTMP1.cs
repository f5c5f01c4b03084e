using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// KZTMP1
	public class CalculateKZTMP1 : ICalculate
	{
		public string FormName
		{
			get { return "KZTMP1"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// No field of this form is derived: every field is an input.
		}
	}
}
