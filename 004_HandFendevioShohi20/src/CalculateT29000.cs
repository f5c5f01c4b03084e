/*
 * Sets T29000 items 1, 8 and 12 to 4 when items 2, 9 and 13 respectively are nonzero, and to 0
 * otherwise. FormName returns the same prefix used in the item names.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T29000
	public class CalculateT29000 : ICalculate
	{
		public string FormName
		{
			get { return "T29000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T29000_T_1_1_1"].C = D["T29000_T_1_1_2"].C != 0 ? (decimal)4 : 0;
			D["T29000_T_1_1_8"].C = D["T29000_T_1_1_9"].C != 0 ? (decimal)4 : 0;
			D["T29000_T_1_1_12"].C = D["T29000_T_1_1_13"].C != 0 ? (decimal)4 : 0;
		}
	}
}
