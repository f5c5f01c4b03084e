/*
 * Computes the H02000 self-pay share and the charge amounts that follow from it, using M01000,
 * M02000, M13000 and K01000 items in the shared DataManager. The share in H02000_T_1_3_8 drives
 * most of what follows. Below 95, a set of rows is disabled and the charge comes from M02000
 * amounts, prorated in a way chosen by the M02000_T_1_1_1 flag. At 95 or above, those rows are
 * enabled and the charge is derived from a base amount instead. The final signed total is split
 * into a positive row and a negative row.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	public class CalculateH02000 : ICalculate
	{
		public string FormName
		{
			get{return "H02000";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["H02000_T_1_2_1"].C = D["M01000_T_2_3_2"].C;				//前受金仮請求額(自己→給付割Ⅱ)[外来算定額]
			D["H02000_T_1_3_2"].C = D["M01000_T_3_1_1"].C;				//給付割Ⅱ一部負担金払戻額(歯科受託→自己)

			D["H02000_T_1_3_4"].C = D["H02000_T_1_2_1"].C + D["H02000_T_1_3_2"].C + D["H02000_T_1_3_3"].C;
			D["H02000_T_1_3_5"].C = D["H02000_T_1_3_4"].C;				//外来自己負担対象額
			D["H02000_T_1_3_7"].C = D["H02000_T_1_3_5"].C + D["H02000_T_1_3_6"].C;
			// The share is H02000_T_1_3_4 over H02000_T_1_3_4 plus H02000_T_1_3_6, times 100, so
			// 950 and 50 give 95 before Utility.RoundDown. A zero denominator yields 0, which
			// sends every later test down the below-95 path.
			D["H02000_T_1_3_8"].C = (D["H02000_T_1_3_7"].C != 0)? Utility.RoundDown(D["H02000_T_1_3_4"].C / D["H02000_T_1_3_7"].C * 100m, -2) : 0;

			if (D["H02000_T_1_3_8"].C < 95)
			{
				SetFieldAttribute(D["H02000_T_1_2_2"], FieldAttribute.Disable);	//自己負担率95%未満
				SetFieldAttribute(D["H02000_T_1_2_4"], FieldAttribute.Disable);
				SetFieldAttribute(D["H02000_T_1_2_5"], FieldAttribute.Disable);

				//負担区分OFFの場合、保険外負担請求額はそのまま請求
				if (D["M02000_T_1_1_1"].C == 0)
				{
					// Flag at 0 disables these rows. Values other than 0 and 1 match neither
					// branch and leave the attributes of H02000_T_1_2_8 to H02000_T_1_2_11 as they
					// were.
					SetFieldAttribute(D["H02000_T_1_2_8"], FieldAttribute.Disable);
					SetFieldAttribute(D["H02000_T_1_2_9"], FieldAttribute.Disable);
					SetFieldAttribute(D["H02000_T_1_2_10"], FieldAttribute.Disable);
					SetFieldAttribute(D["H02000_T_1_2_11"], FieldAttribute.Hidden);
				}
				else if (D["M02000_T_1_1_1"].C == 1)
				{
					//負担区分がONの場合、保険外負担請求額は請求額でも自己負担額に入れる
					SetFieldAttribute(D["H02000_T_1_2_8"], FieldAttribute.Hidden);
					SetFieldAttribute(D["H02000_T_1_2_9"], FieldAttribute.Hidden);
					SetFieldAttribute(D["H02000_T_1_2_10"], FieldAttribute.Hidden);
					SetFieldAttribute(D["H02000_T_1_2_11"], FieldAttribute.Disable);
				}
			}
			else
			{
				//入院外レセ単独入力と入院外レセ＆明細のみの処理の分岐
				if (D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1)
				{
					// Same condition as the source switch for H02000_T_1_2_2 below: when both
					// K01000 flags are 1, its value is taken from M13000 and the item is disabled.
					SetFieldAttribute(D["H02000_T_1_2_2"], FieldAttribute.Disable);
				}
				else
				{
					SetFieldAttribute(D["H02000_T_1_2_2"], FieldAttribute.Enable);
				}
				SetFieldAttribute(D["H02000_T_1_2_4"], FieldAttribute.Enable);
				SetFieldAttribute(D["H02000_T_1_2_5"], FieldAttribute.Enable);

				SetFieldAttribute(D["H02000_T_1_2_8"], FieldAttribute.Hidden);
				SetFieldAttribute(D["H02000_T_1_2_9"], FieldAttribute.Hidden);
				SetFieldAttribute(D["H02000_T_1_2_10"], FieldAttribute.Hidden);
				SetFieldAttribute(D["H02000_T_1_2_11"], FieldAttribute.Hidden);
			}

			D["H02000_T_1_2_2"].C = (D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1 && D["H02000_T_1_3_8"].C >= 95)? D["M13000_T_1_1_4"].C : D["M02000_T_2_4_2"].C;
			// At 95 or above the charge is 4/105 of H02000_T_1_2_2, floored, so 10500 gives 400;
			// below 95 it is copied from M02000_T_2_4_4.
			D["H02000_T_1_2_3"].C = (D["H02000_T_1_3_8"].C < 95)? D["M02000_T_2_4_4"].C : Math.Floor(D["H02000_T_1_2_2"].C * 4 / 105);
			D["H02000_T_1_2_4"].C = D["M02000_T_2_4_6"].C;
			D["H02000_T_1_2_5"].C = D["M02000_T_2_4_8"].C;
			D["H02000_T_1_2_6"].C = D["H02000_T_1_2_3"].C + D["H02000_T_1_2_4"].C + D["H02000_T_1_2_5"].C;

			// H02000_T_1_1_6 is not assigned in this method, so its existing value is used.
			D["H02000_T_1_3_13"].C = D["H02000_T_1_1_6"].C + D["H02000_T_1_2_6"].C;
			D["H02000_T_1_2_7"].C = (D["H02000_T_1_3_8"].C < 95)? 0 : D["H02000_T_1_2_6"].C;

			//自己負担率95％未満は別途計算
			D["H02000_T_1_2_8"].C = (D["H02000_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 0)? D["M02000_T_2_1_4"].C + D["M02000_T_2_1_6"].C + D["M02000_T_2_1_8"].C : 0;
			D["H02000_T_1_2_9"].C = (D["H02000_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 0)? D["M02000_T_2_2_4"].C + D["M02000_T_2_2_6"].C + D["M02000_T_2_2_8"].C : 0;
			
			if (D["H02000_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 0)
			{
				if (D["H02000_T_1_3_7"].C != 0)
				{
					// Multiplication and division bind first, so only H02000_T_1_2_9 is prorated
					// while H02000_T_1_2_8 is added whole. With 100, 200, 900 and 1000 this gives
					// 100 + 180 = 280.
					D["H02000_T_1_2_10"].C = Math.Floor(D["H02000_T_1_2_8"].C + D["H02000_T_1_2_9"].C * D["H02000_T_1_3_4"].C / D["H02000_T_1_3_7"].C);
				}
				else
				{
					D["H02000_T_1_2_10"].C = Math.Floor(D["H02000_T_1_2_8"].C);
				}
			}
			else
			{
				D["H02000_T_1_2_10"].C = 0;
			}

			if (D["H02000_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 1)
			{
				if (D["H02000_T_1_3_7"].C != 0)
				{
					// Here the whole H02000_T_1_2_6 is prorated, e.g. 400 × 900 / 1000 = 360.
					D["H02000_T_1_2_11"].C = Math.Floor(D["H02000_T_1_2_6"].C * D["H02000_T_1_3_4"].C / D["H02000_T_1_3_7"].C);
				}
				else
				{
					D["H02000_T_1_2_11"].C = 0;
				}
			}
			else
			{
				D["H02000_T_1_2_11"].C = 0;
			}

			// The signed sum is split: a positive sum goes to H02000_T_1_2_14, and a negative one,
			// sign flipped, to H02000_T_1_2_15, so −300 gives 0 and 300. H02000_T_1_2_12 and
			// H02000_T_1_2_13 are read as already held.
			D["H02000_T_1_2_14"].C = Math.Max(D["H02000_T_1_2_7"].C + D["H02000_T_1_2_10"].C + D["H02000_T_1_2_11"].C + D["H02000_T_1_2_12"].C + D["H02000_T_1_2_13"].C, 0);
			D["H02000_T_1_2_15"].C = Math.Max((D["H02000_T_1_2_7"].C + D["H02000_T_1_2_10"].C + D["H02000_T_1_2_11"].C + D["H02000_T_1_2_12"].C + D["H02000_T_1_2_13"].C) * -1, 0);
		}

		/// <summary>
		/// Disable does not override Lock; any other request replaces the attribute.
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
