/*
 * Derives T06000 items 1, 5 and 9 from the item numbered one higher. Each becomes 4 when that
 * source is nonzero, negatives included, and 0 otherwise.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T06000
	public class CalculateT06000 : ICalculate
	{
		public string FormName
		{
			get { return "T06000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T06000_T_1_1_1"].C = D["T06000_T_1_1_2"].C != 0 ? (decimal)4 : 0;
			D["T06000_T_1_1_5"].C = D["T06000_T_1_1_6"].C != 0 ? (decimal)4 : 0;
			D["T06000_T_1_1_9"].C = D["T06000_T_1_1_10"].C != 0 ? (decimal)4 : 0;
		}
	}
}
