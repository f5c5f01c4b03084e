/*
 * Derives seven T25000 items from the item numbered one higher. A nonzero source writes 4 and a
 * zero source writes 0, and every target is overwritten on each call.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T25000
	public class CalculateT25000 : ICalculate
	{
		public string FormName
		{
			get { return "T25000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T25000_T_1_1_1"].C = D["T25000_T_1_1_2"].C != 0 ? (decimal)4 : 0;
			D["T25000_T_1_1_5"].C = D["T25000_T_1_1_6"].C != 0 ? (decimal)4 : 0;
			D["T25000_T_1_1_9"].C = D["T25000_T_1_1_10"].C != 0 ? (decimal)4 : 0;
			D["T25000_T_1_1_13"].C = D["T25000_T_1_1_14"].C != 0 ? (decimal)4 : 0;
			D["T25000_T_1_1_17"].C = D["T25000_T_1_1_18"].C != 0 ? (decimal)4 : 0;
			// After pair 17/18 the pairs jump to 22/23 and 26/27, so items 19 to 21 are never
			// written here.
			D["T25000_T_1_1_22"].C = D["T25000_T_1_1_23"].C != 0 ? (decimal)4 : 0;
			D["T25000_T_1_1_26"].C = D["T25000_T_1_1_27"].C != 0 ? (decimal)4 : 0;
		}
	}
}
