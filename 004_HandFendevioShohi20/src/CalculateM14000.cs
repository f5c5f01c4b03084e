/*
 * Computes the M14000 form's totals in a DataManager from M07000 and M09000 cells and from its own
 * cells. Each statement overwrites one cell, and later sums read cells written earlier, so the
 * order of statements matters. Subtotals come first, then row and column totals, then the 3/103
 * and 4/105 amounts and their sum.
 */
namespace Hand.Fendevio.Shohi20
{
	using Lambda;
	using System;

	public class CalculateM14000 : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get { return "M14000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["M14000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;
			// Set to 4 whenever the copied year is nonzero, 0 otherwise.
			D["M14000_T_1_1_7"].C = (D["M14000_T_1_1_1"].C != 0 ? 4 : 0);

			D["M14000_T_2_1_1"].C = D["M07000_T_2_2_3"].C + D["M07000_T_2_2_32"].C;
			D["M14000_T_2_1_2"].C = D["M07000_T_2_3_2"].C + D["M07000_T_2_3_24"].C;
			D["M14000_T_2_1_3"].C = D["M07000_T_2_4_2"].C + D["M07000_T_2_4_23"].C;
			D["M14000_T_2_2_1"].C = D["M07000_T_2_5_2"].C + D["M07000_T_2_5_23"].C;
			D["M14000_T_2_3_1"].C = D["M07000_T_2_6_2"].C + D["M07000_T_2_6_23"].C;
			D["M14000_T_2_1_4"].C = D["M09000_T_2_2_14"].C;
			D["M14000_T_2_1_5"].C = D["M09000_T_2_3_13"].C;
			D["M14000_T_2_1_6"].C = D["M09000_T_2_4_11"].C;
			D["M14000_T_2_2_2"].C = D["M09000_T_2_5_11"].C;
			D["M14000_T_2_3_2"].C = D["M09000_T_2_6_11"].C;
			// T_2_2_3 and T_2_3_3 are taken as D already holds them.
			D["M14000_T_2_1_9"].C = D["M14000_T_2_2_3"].C + D["M14000_T_2_3_3"].C;
			D["M14000_T_2_1_7"].C = D["M14000_T_2_1_9"].C + D["M14000_T_2_1_8"].C;
			D["M14000_T_2_1_12"].C = D["M14000_T_2_2_4"].C + D["M14000_T_2_3_4"].C;
			D["M14000_T_2_1_10"].C = D["M14000_T_2_1_12"].C + D["M14000_T_2_1_11"].C;
			D["M14000_T_2_1_13"].C = D["M14000_T_2_1_3"].C + D["M14000_T_2_1_6"].C + D["M14000_T_2_1_9"].C + D["M14000_T_2_1_12"].C;
			D["M14000_T_2_2_5"].C = D["M14000_T_2_2_1"].C + D["M14000_T_2_2_2"].C + D["M14000_T_2_2_3"].C + D["M14000_T_2_2_4"].C;
			D["M14000_T_2_3_5"].C = D["M14000_T_2_3_1"].C + D["M14000_T_2_3_2"].C + D["M14000_T_2_3_3"].C + D["M14000_T_2_3_4"].C;
			D["M14000_T_1_1_4"].C = D["M14000_T_2_2_5"].C + D["M14000_T_1_1_3"].C;
			// For example, 1,030,000 in T_1_1_4 gives 1,030,000 × 3 / 103 = 30,000, rounded down
			// to a whole number.
			D["M14000_T_2_3_6"].C = Utility.RoundDown(D["M14000_T_1_1_4"].C * 3 / 103, 0);
			D["M14000_T_1_1_6"].C = D["M14000_T_2_3_5"].C + D["M14000_T_1_1_5"].C;
			// Likewise, 1,050,000 in T_1_1_6 gives 1,050,000 × 4 / 105 = 40,000.
			D["M14000_T_2_3_7"].C = Utility.RoundDown(D["M14000_T_1_1_6"].C * 4 / 105, 0);
			D["M14000_T_2_3_8"].C = D["M14000_T_2_3_6"].C + D["M14000_T_2_3_7"].C;
		}

		#endregion
	}
}
