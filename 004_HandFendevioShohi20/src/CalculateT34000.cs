/*
 * Sets T34000 items 1, 7, 11 and 15 to 4 for a nonzero item 2, 8, 12 or 16 respectively, and to 0
 * otherwise. Items 5 and 6 are not written here.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T34000
	public class CalculateT34000 : ICalculate
	{
		public string FormName
		{
			get { return "T34000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["T34000_T_1_1_1"].C = D["T34000_T_1_1_2"].C != 0 ? (decimal)4 : 0;
			D["T34000_T_1_1_7"].C = D["T34000_T_1_1_8"].C != 0 ? (decimal)4 : 0;
			D["T34000_T_1_1_11"].C = D["T34000_T_1_1_12"].C != 0 ? (decimal)4 : 0;
			D["T34000_T_1_1_15"].C = D["T34000_T_1_1_16"].C != 0 ? (decimal)4 : 0;
		}
	}
}
