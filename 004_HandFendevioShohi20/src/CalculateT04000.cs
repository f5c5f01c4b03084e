/*
 * Sets five code fields of form T04000, spread over tables T_1 to T_4, to 4 when the next field in
 * the same row is non-zero and to 0 otherwise.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T04000
	public class CalculateT04000 : ICalculate
	{
		public string FormName
		{
			get { return "T04000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Example: T_1_1_3 = 0 gives T_1_1_2 = 0.
			D["T04000_T_1_1_2"].C = D["T04000_T_1_1_3"].C != 0 ? (decimal)4 : 0;
			D["T04000_T_2_1_2"].C = D["T04000_T_2_1_3"].C != 0 ? (decimal)4 : 0;
			D["T04000_T_3_1_2"].C = D["T04000_T_3_1_3"].C != 0 ? (decimal)4 : 0;
			D["T04000_T_4_1_1"].C = D["T04000_T_4_1_2"].C != 0 ? (decimal)4 : 0;
			D["T04000_T_4_1_5"].C = D["T04000_T_4_1_6"].C != 0 ? (decimal)4 : 0;
		}
	}
}
