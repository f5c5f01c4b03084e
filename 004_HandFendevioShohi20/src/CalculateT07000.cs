/*
 * Derives T07000 items 1, 5 and 13 from items 2, 6 and 14. Each becomes 4 if its source is nonzero
 * and 0 otherwise, and this is recomputed on every call.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T07000
	public class CalculateT07000 : ICalculate
	{
		public string FormName
		{
			get { return "T07000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T07000_T_1_1_1"].C = D["T07000_T_1_1_2"].C != 0 ? (decimal)4 : 0;
			D["T07000_T_1_1_5"].C = D["T07000_T_1_1_6"].C != 0 ? (decimal)4 : 0;
			D["T07000_T_1_1_13"].C = D["T07000_T_1_1_14"].C != 0 ? (decimal)4 : 0;
		}
	}
}
