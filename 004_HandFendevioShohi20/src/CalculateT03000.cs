/*
 * Sets seven code fields of form T03000 from the field just after each one: 4 when that field is
 * non-zero, otherwise 0. The pairs match T01000's layout, ending at 23/24 and 35/36.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// T03000
	public class CalculateT03000 : ICalculate
	{
		public string FormName
		{
			get { return "T03000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Pairs are independent, so reordering these lines changes nothing.
			D["T03000_T_1_1_1"].C = D["T03000_T_1_1_2"].C != 0 ? (decimal)4 : 0;
			D["T03000_T_1_1_5"].C = D["T03000_T_1_1_6"].C != 0 ? (decimal)4 : 0;
			D["T03000_T_1_1_9"].C = D["T03000_T_1_1_10"].C != 0 ? (decimal)4 : 0;
			D["T03000_T_1_1_13"].C = D["T03000_T_1_1_14"].C != 0 ? (decimal)4 : 0;
			D["T03000_T_1_1_17"].C = D["T03000_T_1_1_18"].C != 0 ? (decimal)4 : 0;
			D["T03000_T_1_1_23"].C = D["T03000_T_1_1_24"].C != 0 ? (decimal)4 : 0;
			D["T03000_T_1_1_35"].C = D["T03000_T_1_1_36"].C != 0 ? (decimal)4 : 0;
		}
	}
}
