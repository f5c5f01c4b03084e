using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// KZKIHO
	public class CalculateKZKIHO : ICalculate
	{
		public string FormName
		{
			get { return "KZKIHO"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// No field of this form is derived: every field is an input.
		}
	}
}
