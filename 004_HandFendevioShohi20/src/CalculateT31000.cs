/*
 * Derives five T31000 items, 1, 8, 12, 17 and 21, from the item numbered one higher. Nonzero gives
 * 4 and zero gives 0, recomputed on every call.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T31000
	public class CalculateT31000 : ICalculate
	{
		public string FormName
		{
			get { return "T31000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T31000_T_1_1_1"].C = D["T31000_T_1_1_2"].C != 0 ? (decimal)4 : 0;
			D["T31000_T_1_1_8"].C = D["T31000_T_1_1_9"].C != 0 ? (decimal)4 : 0;
			D["T31000_T_1_1_12"].C = D["T31000_T_1_1_13"].C != 0 ? (decimal)4 : 0;
			D["T31000_T_1_1_17"].C = D["T31000_T_1_1_18"].C != 0 ? (decimal)4 : 0;
			D["T31000_T_1_1_21"].C = D["T31000_T_1_1_22"].C != 0 ? (decimal)4 : 0;
		}
	}
}
