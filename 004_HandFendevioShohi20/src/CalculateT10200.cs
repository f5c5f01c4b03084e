/*
 * Sets T10200 items 1, 5, 10 and 21 to 4 when items 2, 6, 11 and 22 respectively are nonzero, and
 * to 0 otherwise. FormName returns the same prefix used in every item name.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T10200
	public class CalculateT10200 : ICalculate
	{
		public string FormName
		{
			get { return "T10200"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T10200_T_1_1_1"].C = D["T10200_T_1_1_2"].C != 0 ? (decimal)4 : 0;
			D["T10200_T_1_1_5"].C = D["T10200_T_1_1_6"].C != 0 ? (decimal)4 : 0;
			D["T10200_T_1_1_10"].C = D["T10200_T_1_1_11"].C != 0 ? (decimal)4 : 0;
			D["T10200_T_1_1_21"].C = D["T10200_T_1_1_22"].C != 0 ? (decimal)4 : 0;
		}
	}
}
