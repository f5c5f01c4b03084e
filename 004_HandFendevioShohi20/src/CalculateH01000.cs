/*
 * Fills the H01000 grid from M01000 and H02200 items held in the same DataManager. Items numbered
 * T_1_1_n hold the person's figures, T_1_2_n the insurer's, and T_1_3_n the combined figures.
 * Results reflect whatever those source items hold when Calculate runs. Each column runs from a
 * base amount, through 3% and 4% rate charges and H02200 amounts, to a balance. That balance is
 * split into a non-negative shortfall row and a non-negative excess row, with a signed net at the
 * end. A helper switches two rate rows between enabled and disabled without turning a locked item
 * into a disabled one.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	public class CalculateH01000 : ICalculate
	{
		public string FormName
		{
			get{return "H01000";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			//補助保険（自治体）の窓口負担分計算状況項目非活性
			if (D["S01000_T_3_1_5"].C == 1)
			{
				// Only the attribute changes here: H01000_T_1_2_3 and H01000_T_1_1_3 are
				// recomputed below whichever branch runs, so a disabled item still receives its 4%
				// or 3% charge.
				SetFieldAttribute(D["H01000_T_1_2_3"], FieldAttribute.Disable);
				SetFieldAttribute(D["H01000_T_1_1_3"], FieldAttribute.Disable);
			}
			else
			{
				SetFieldAttribute(D["H01000_T_1_2_3"], FieldAttribute.Enable);
				SetFieldAttribute(D["H01000_T_1_1_3"], FieldAttribute.Enable);
			}
			
			//入院外一部負担金差額額のみの診療所等は一部負担金差額額をそのままセットし希望抜きで請求する
			//保険者
			D["H01000_T_1_2_1"].C = D["M01000_T_2_1_4"].C;	//入院外レセエントリ第３表給付割Ⅱの給付額の合計（入院外レセが無い場合は0）
			// The truncated figure goes only into the SS text; C keeps the unrounded M01000
			// amount, and every later line reads C.
			D["H01000_T_1_2_1"].SS = Convert.ToString(Utility.RoundDown(D["H01000_T_1_2_1"].C, 3));	//3桁で切り捨て
			D["H01000_T_1_3_1"].C = D["H01000_T_1_2_1"].C;
			//本人
			D["H01000_T_1_1_1"].C = D["M01000_T_2_1_3"].C;	//入院外レセエントリ第３表給付割Ⅱの給付額の合計（入院外レセが無い場合は0）
			D["H01000_T_1_1_1"].SS = Convert.ToString(Utility.RoundDown(D["H01000_T_1_1_1"].C, 3));	//3桁で切り捨て
			D["H01000_T_1_3_2"].C = D["H01000_T_1_1_1"].C;
			D["H01000_T_1_1_2"].C = D["H01000_T_1_1_1"].C;
			D["H01000_T_1_2_2"].C = D["H01000_T_1_2_1"].C;
			D["H01000_T_1_3_3"].C = D["H01000_T_1_1_2"].C + D["H01000_T_1_2_2"].C;
			// These rate charges are not floored: a base of 12345 gives 493.8 on the insurer side
			// at 4% and 370.35 on the person side at 3%.
			D["H01000_T_1_2_3"].C = D["H01000_T_1_2_1"].C * 0.04m;
			D["H01000_T_1_3_4"].C = D["H01000_T_1_2_3"].C;
			D["H01000_T_1_1_3"].C = D["H01000_T_1_1_1"].C * 0.03m;
			D["H01000_T_1_3_5"].C = D["H01000_T_1_1_3"].C;
			D["H01000_T_1_1_4"].C = D["H01000_T_1_1_3"].C;
			D["H01000_T_1_2_4"].C = D["H01000_T_1_2_3"].C;
			D["H01000_T_1_3_6"].C = D["H01000_T_1_1_4"].C + D["H01000_T_1_2_4"].C;

			D["H01000_T_1_1_5"].C = D["H02200_T_1_1_15"].C + D["H02200_T_1_1_16"].C;
			D["H01000_T_1_2_5"].C = D["H02200_T_1_2_15"].C + D["H02200_T_1_2_16"].C;
			D["H01000_T_1_3_7"].C = D["H01000_T_1_1_5"].C + D["H01000_T_1_2_5"].C;
			
			D["H01000_T_1_1_6"].C = D["H02200_T_1_1_14"].C;
			D["H01000_T_1_2_6"].C = D["H02200_T_1_2_14"].C;
			D["H01000_T_1_3_8"].C = D["H01000_T_1_1_6"].C + D["H01000_T_1_2_6"].C;
			
			// Unlike rows 3 and 4, these charges are floored: an M01000_T_2_2_3 of 1234 gives 1234
			// × 0.03 = 37.02, stored as 37.
			D["H01000_T_1_1_7"].C = Math.Floor(D["M01000_T_2_2_3"].C * 0.03m);
			D["H01000_T_1_2_7"].C = Math.Floor(D["M01000_T_2_2_4"].C * 0.04m);
			D["H01000_T_1_3_9"].C = D["H01000_T_1_1_7"].C + D["H01000_T_1_2_7"].C;

			// H01000_T_1_1_8 and H01000_T_1_2_8 are not assigned in this method, so rows 8 and 9
			// use whatever values those items already hold.
			D["H01000_T_1_3_10"].C = D["H01000_T_1_1_8"].C + D["H01000_T_1_2_8"].C;
			D["H01000_T_1_1_9"].C = D["H01000_T_1_1_6"].C + D["H01000_T_1_1_7"].C + D["H01000_T_1_1_8"].C;
			D["H01000_T_1_2_9"].C = D["H01000_T_1_2_6"].C + D["H01000_T_1_2_7"].C + D["H01000_T_1_2_8"].C;
			D["H01000_T_1_3_11"].C = D["H01000_T_1_1_9"].C + D["H01000_T_1_2_9"].C;

			// Row 10 keeps only the part of row 9 above rows 4 plus 5, clamped at zero. With row 9
			// = 500, row 4 = 300 and row 5 = 100 it is 100, while row 11 below becomes 0, so per
			// column at most one of rows 10 and 11 is non-zero.
			D["H01000_T_1_1_10"].C = Math.Max(D["H01000_T_1_1_9"].C - D["H01000_T_1_1_4"].C - D["H01000_T_1_1_5"].C, 0);
			D["H01000_T_1_2_10"].C = Math.Max(D["H01000_T_1_2_9"].C - D["H01000_T_1_2_4"].C - D["H01000_T_1_2_5"].C, 0);
			D["H01000_T_1_3_12"].C = D["H01000_T_1_1_10"].C + D["H01000_T_1_2_10"].C;

			D["H01000_T_1_1_11"].C = Math.Max(D["H01000_T_1_1_4"].C + D["H01000_T_1_1_5"].C - D["H01000_T_1_1_9"].C, 0);
			D["H01000_T_1_2_11"].C = Math.Max(D["H01000_T_1_2_4"].C + D["H01000_T_1_2_5"].C - D["H01000_T_1_2_9"].C, 0);
			D["H01000_T_1_3_13"].C = D["H01000_T_1_1_11"].C + D["H01000_T_1_2_11"].C;

			// Signed net of the two combined rows: for the numbers above it is 0 − 100 = −100, and
			// it is positive only when row 13 exceeds row 12.
			D["H01000_T_1_3_14"].C = D["H01000_T_1_3_13"].C - D["H01000_T_1_3_12"].C;

			
			D["H01000_T_1_3_2"].C = D["H01000_T_1_1_1"].C;
			D["H01000_T_1_1_2"].C = D["H01000_T_1_1_1"].C;
			D["H01000_T_1_2_2"].C = D["H01000_T_1_2_1"].C;
			D["H01000_T_1_3_3"].C = D["H01000_T_1_1_2"].C + D["H01000_T_1_2_2"].C;
			D["H01000_T_1_2_3"].C = D["H01000_T_1_2_1"].C * 0.04m;
			D["H01000_T_1_3_4"].C = D["H01000_T_1_2_3"].C;
			D["H01000_T_1_1_3"].C = D["H01000_T_1_1_1"].C * 0.03m;
			D["H01000_T_1_3_5"].C = D["H01000_T_1_1_3"].C;
			D["H01000_T_1_1_4"].C = D["H01000_T_1_1_3"].C;
			D["H01000_T_1_2_4"].C = D["H01000_T_1_2_3"].C;
			D["H01000_T_1_3_6"].C = D["H01000_T_1_1_4"].C + D["H01000_T_1_2_4"].C;

			D["H01000_T_1_1_5"].C = D["H02200_T_1_1_15"].C + D["H02200_T_1_1_16"].C;
			D["H01000_T_1_2_5"].C = D["H02200_T_1_2_15"].C + D["H02200_T_1_2_16"].C;
			D["H01000_T_1_3_7"].C = D["H01000_T_1_1_5"].C + D["H01000_T_1_2_5"].C;
			
			D["H01000_T_1_1_6"].C = D["H02200_T_1_1_14"].C;
			D["H01000_T_1_2_6"].C = D["H02200_T_1_2_14"].C;
			D["H01000_T_1_3_8"].C = D["H01000_T_1_1_6"].C + D["H01000_T_1_2_6"].C;
			
			D["H01000_T_1_1_7"].C = Math.Floor(D["M01000_T_2_2_3"].C * 0.03m);
			D["H01000_T_1_2_7"].C = Math.Floor(D["M01000_T_2_2_4"].C * 0.04m);
			D["H01000_T_1_3_9"].C = D["H01000_T_1_1_7"].C + D["H01000_T_1_2_7"].C;

			D["H01000_T_1_3_10"].C = D["H01000_T_1_1_8"].C + D["H01000_T_1_2_8"].C;
			D["H01000_T_1_1_9"].C = D["H01000_T_1_1_6"].C + D["H01000_T_1_1_7"].C + D["H01000_T_1_1_8"].C;
			D["H01000_T_1_2_9"].C = D["H01000_T_1_2_6"].C + D["H01000_T_1_2_7"].C + D["H01000_T_1_2_8"].C;
			D["H01000_T_1_3_11"].C = D["H01000_T_1_1_9"].C + D["H01000_T_1_2_9"].C;

			D["H01000_T_1_1_10"].C = Math.Max(D["H01000_T_1_1_9"].C - D["H01000_T_1_1_4"].C - D["H01000_T_1_1_5"].C, 0);
			D["H01000_T_1_2_10"].C = Math.Max(D["H01000_T_1_2_9"].C - D["H01000_T_1_2_4"].C - D["H01000_T_1_2_5"].C, 0);
			D["H01000_T_1_3_12"].C = D["H01000_T_1_1_10"].C + D["H01000_T_1_2_10"].C;

			D["H01000_T_1_1_11"].C = Math.Max(D["H01000_T_1_1_4"].C + D["H01000_T_1_1_5"].C - D["H01000_T_1_1_9"].C, 0);
			D["H01000_T_1_2_11"].C = Math.Max(D["H01000_T_1_2_4"].C + D["H01000_T_1_2_5"].C - D["H01000_T_1_2_9"].C, 0);
			D["H01000_T_1_3_13"].C = D["H01000_T_1_1_11"].C + D["H01000_T_1_2_11"].C;

			D["H01000_T_1_3_14"].C = D["H01000_T_1_3_13"].C - D["H01000_T_1_3_12"].C;
		}
		
		/// <summary>
		/// Sets the item's attribute, except that a Disable request on an item currently at Lock is
		/// ignored and the item stays locked; Enable and Hidden requests still replace Lock.
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
		{
			if (Item_.A == FieldAttribute.Lock && Value_ == FieldAttribute.Disable)
			{
				return;
			}
			Item_.A = Value_;
		}
	}
}
