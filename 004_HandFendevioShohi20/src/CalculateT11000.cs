/*
 * Sets T11000 items 1 and 5 from items 2 and 6. For example, item 2 = 3 gives item 1 = 4, and item
 * 2 = 0 gives item 1 = 0.
 */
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
			D["T11000_T_1_1_1"].C = D["T11000_T_1_1_2"].C != 0 ? (decimal)4 : 0;
			D["T11000_T_1_1_5"].C = D["T11000_T_1_1_6"].C != 0 ? (decimal)4 : 0;
		}
	}
}
