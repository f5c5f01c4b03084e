/*
 * Fills the H05200 fields of the shared DataManager from values already held under the H04000,
 * M03000 and S02000 keys, and sets the edit attribute of ten of those fields. Calculate runs as
 * one straight pass. It first nets two base amounts in section 1, then splits five clamped groups
 * read from M03000 into amounts and percent shares in section 3. From those it derives reduction
 * candidates in section 4, and the largest per row goes to 4_1_13 and 4_2_13. Row 1 uses group
 * totals and HTFlag, while row 2 uses only the second field of each M03000 pair and HTFlag2. Each
 * step reads fields written by earlier steps, so the statements cannot be reordered freely.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// Plugs into the calculation framework through ICalculate and keeps no fields of its own, so
	/// every result comes from the DataManager passed to each call.
	/// </summary>
	public class CalculateH05200 : Hand.Fendevio.Lambda.ICalculate
	{
		/// <summary>
		/// Names the form this calculator serves, matching the H05200 prefix of every field key
		/// written below.
		/// </summary>
		public string FormName{get{return "H05200";}}
		/// <summary>
		/// Recomputes every output on each call, and eventArgs_ is never read. Fields are reached
		/// by string key through D, and their .C values are handled as decimals with Math.Floor and
		/// Math.Max.
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
		{
			  // Scratch value reused for each weighted sum below; every use assigns it before
			  // reading it, so nothing carries over from one block to the next.
			  decimal TM = 0;

			  // 20100524 SQL化
			  if(D["S02000_T_3_1_5"].C == 1)
				  // 法定減免乗率：有り
			  {
				  // When the S02000 switch equals 1, the ten per-group fields of 3_5 and 3_6
				  // become DENY, but SetFieldAttribute leaves any of them that is currently INPUT
				  // unchanged. Any other value, 0 included, sets all ten to TEXT. Their values are
				  // still computed further down in both cases.
				  SetFieldAttribute(D["H05200_T_3_5_2"], FieldAttribute.DENY);
				  SetFieldAttribute(D["H05200_T_3_5_3"], FieldAttribute.DENY);
				  SetFieldAttribute(D["H05200_T_3_5_4"], FieldAttribute.DENY);
				  SetFieldAttribute(D["H05200_T_3_5_5"], FieldAttribute.DENY);
				  SetFieldAttribute(D["H05200_T_3_5_6"], FieldAttribute.DENY);
				  SetFieldAttribute(D["H05200_T_3_6_2"], FieldAttribute.DENY);
				  SetFieldAttribute(D["H05200_T_3_6_3"], FieldAttribute.DENY);
				  SetFieldAttribute(D["H05200_T_3_6_4"], FieldAttribute.DENY);
				  SetFieldAttribute(D["H05200_T_3_6_5"], FieldAttribute.DENY);
				  SetFieldAttribute(D["H05200_T_3_6_6"], FieldAttribute.DENY);
			  }
			  else
				  // 無し
			  {
				  SetFieldAttribute(D["H05200_T_3_5_2"], FieldAttribute.TEXT);
				  SetFieldAttribute(D["H05200_T_3_5_3"], FieldAttribute.TEXT);
				  SetFieldAttribute(D["H05200_T_3_5_4"], FieldAttribute.TEXT);
				  SetFieldAttribute(D["H05200_T_3_5_5"], FieldAttribute.TEXT);
				  SetFieldAttribute(D["H05200_T_3_5_6"], FieldAttribute.TEXT);
				  SetFieldAttribute(D["H05200_T_3_6_2"], FieldAttribute.TEXT);
				  SetFieldAttribute(D["H05200_T_3_6_3"], FieldAttribute.TEXT);
				  SetFieldAttribute(D["H05200_T_3_6_4"], FieldAttribute.TEXT);
				  SetFieldAttribute(D["H05200_T_3_6_5"], FieldAttribute.TEXT);
				  SetFieldAttribute(D["H05200_T_3_6_6"], FieldAttribute.TEXT);
			  }
			  //////////////////////////////////////////////////////////////////
			  // 1.都道府県
			  D["H05200_T_1_1_1"].C = D["H04000_T_1_3_6"].C;
			  // Each base row takes three columns from H04000, and the fourth column is the first
			  // plus the second minus the third, e.g. 500 + 200 − 100 = 600. A negative result is
			  // kept as it is.
			  D["H05200_T_1_2_1"].C = D["H04000_T_1_2_4"].C;

			  D["H05200_T_1_1_2"].C = D["H04000_T_1_3_7"].C;
			  D["H05200_T_1_2_2"].C = D["H04000_T_1_2_5"].C;

			  D["H05200_T_1_1_3"].C = D["H04000_T_1_3_9"].C;
			  D["H05200_T_1_2_3"].C = D["H04000_T_1_2_7"].C;

			  // Net base for row 1. It must be set before the single-rate branches and section 4,
			  // which all scale it.
			  D["H05200_T_1_1_4"].C = D["H05200_T_1_1_1"].C + D["H05200_T_1_1_2"].C
									- D["H05200_T_1_1_3"].C;
			  // Net base for row 2, scaled by 1_2_5 and by every 4_2 candidate.
			  D["H05200_T_1_2_4"].C = D["H05200_T_1_2_1"].C + D["H05200_T_1_2_2"].C
									- D["H05200_T_1_2_3"].C;
			  //////////////////////////////////////////////////////////////////
			  // 都道府県控除額を公的年金に基づく算定の割合が最も大きい人から引く
			  decimal M03000_T_2_3_1E01 = Math.Max(D["M03000_T_2_3_1"].C + D["M03000_T_2_3_2"].C, 0);
			  // Each group total from E01 to E05 adds one pair of M03000 fields and clamps at
			  // zero, so a pair that nets negative counts as an empty group, e.g. 300 + (−500)
			  // gives 0.
			  decimal M03000_T_2_3_3E02 = Math.Max(D["M03000_T_2_3_3"].C + D["M03000_T_2_3_4"].C, 0);
			  decimal M03000_T_2_3_5E03 = Math.Max(D["M03000_T_2_3_5"].C + D["M03000_T_2_3_6"].C, 0);
			  decimal M03000_T_2_3_7E04 = Math.Max(D["M03000_T_2_3_7"].C + D["M03000_T_2_3_8"].C, 0);
			  decimal M03000_T_2_3_9E05 = Math.Max(D["M03000_T_2_3_9"].C + D["M03000_T_2_3_10"].C, 0);

			  // 法定減免乗率が有り判定用のフラグ
			  bool HTFlag = false;

			  // Both rate codes are reset on every pass, so a code from an earlier call cannot
			  // survive when no branch sets it now. 2_1_1 is set in the chain below, and 2_1_2 is
			  // set in the 75 chain of section 4.
			  D["H05200_T_2_1_1"].C = 0;
			  D["H05200_T_2_1_2"].C = 0;
			  // 総所得額
			  if(M03000_T_2_3_1E01 > 0)
			  {
				  // HTFlag is raised only when exactly one group is positive. The else-if order
				  // finds the first positive group, and the inner test requires all the others to
				  // be zero or less. Groups 1 to 5 then take fixed rates of 90, 80, 70, 60 and 50
				  // percent and codes 1 to 5.
				  if(M03000_T_2_3_3E02 <= 0 &&
					 M03000_T_2_3_5E03 <= 0 &&
					 M03000_T_2_3_7E04 <= 0 &&
					 M03000_T_2_3_9E05 <= 0)
				  {
					  // Example: 1_1_4 = 1,235 gives floor(1,111.5) = 1,111. A negative base
					  // floors away from zero, so −1,111.5 becomes −1,112.
					  D["H05200_T_1_1_5"].C = Math.Floor(D["H05200_T_1_1_4"].C * 90 / 100);
					  // Once set, HTFlag zeroes the row 1 group amounts in section 3 and every row
					  // 1 candidate in section 4.
					  HTFlag = true;

					  // 法定減免乗率検出時、減免率を上書きする
					  D["H05200_T_2_1_1"].C = 1;
				  }
				  else
				  {
					  // Group 1 is positive but so is another group, so no single rate applies
					  // here and the mixed case is left to section 4.
					  D["H05200_T_1_1_5"].C = 0;
				  }
			  }
			  else if(M03000_T_2_3_3E02 > 0)
			  {
				  // This branch is reached only when group 1 is not positive, so the first test
				  // always holds here; the deciding tests are on groups 3 to 5.
				  if(M03000_T_2_3_1E01 <= 0 &&
					 M03000_T_2_3_5E03 <= 0 &&
					 M03000_T_2_3_7E04 <= 0 &&
					 M03000_T_2_3_9E05 <= 0)
				  {
					  D["H05200_T_1_1_5"].C = Math.Floor(D["H05200_T_1_1_4"].C * 80 / 100);
					  HTFlag = true;

					  // 法定減免乗率検出時、減免率を上書きする
					  D["H05200_T_2_1_1"].C = 2;
				  }
				  else
				  {
					  D["H05200_T_1_1_5"].C = 0;
				  }
			  }
			  else if(M03000_T_2_3_5E03 > 0)
			  {
				  if(M03000_T_2_3_1E01 <= 0 &&
					 M03000_T_2_3_3E02 <= 0 &&
					 M03000_T_2_3_7E04 <= 0 &&
					 M03000_T_2_3_9E05 <= 0)
				  {
					  D["H05200_T_1_1_5"].C = Math.Floor(D["H05200_T_1_1_4"].C * 70 / 100);
					  HTFlag = true;

					  // 法定減免乗率検出時、減免率を上書きする
					  D["H05200_T_2_1_1"].C = 3;
				  }
				  else
				  {
					  D["H05200_T_1_1_5"].C = 0;
				  }
			  }
			  else if(M03000_T_2_3_7E04 > 0)
			  {
				  if(M03000_T_2_3_1E01 <= 0 &&
					 M03000_T_2_3_3E02 <= 0 &&
					 M03000_T_2_3_5E03 <= 0 &&
					 M03000_T_2_3_9E05 <= 0)
				  {
					  D["H05200_T_1_1_5"].C = Math.Floor(D["H05200_T_1_1_4"].C * 60 / 100);
					  HTFlag = true;

					  // 法定減免乗率検出時、減免率を上書きする
					  D["H05200_T_2_1_1"].C = 4;
				  }
				  else
				  {
					  D["H05200_T_1_1_5"].C = 0;
				  }
			  }
			  else if(M03000_T_2_3_9E05 > 0)
			  {
				  if(M03000_T_2_3_1E01 <= 0 &&
					 M03000_T_2_3_3E02 <= 0 &&
					 M03000_T_2_3_5E03 <= 0 &&
					 M03000_T_2_3_7E04 <= 0)
				  {
					  D["H05200_T_1_1_5"].C = Math.Floor(D["H05200_T_1_1_4"].C * 50 / 100);
					  HTFlag = true;

					  // 法定減免乗率検出時、減免率を上書きする
					  D["H05200_T_2_1_1"].C = 5;
				  }
				  else
				  {
					  D["H05200_T_1_1_5"].C = 0;
				  }
			  }
			  else
			  {
				  // No group is positive, so 1_1_5 is zero and HTFlag stays false.
				  D["H05200_T_1_1_5"].C = 0;
			  }

			  // 分離課税額
			  decimal M03000_T_2_3_2E06 = Math.Max(D["M03000_T_2_3_2"].C, 0);
			  // Row 2 uses only the second field of each pair, clamped at zero, as E06 to E10. The
			  // same exactly-one-positive rule sets HTFlag2 and 1_2_5, but this row writes no rate
			  // code.
			  decimal M03000_T_2_3_4E07 = Math.Max(D["M03000_T_2_3_4"].C, 0);
			  decimal M03000_T_2_3_6E08 = Math.Max(D["M03000_T_2_3_6"].C, 0);
			  decimal M03000_T_2_3_8E09 = Math.Max(D["M03000_T_2_3_8"].C, 0);
			  decimal M03000_T_2_3_10E10 = Math.Max(D["M03000_T_2_3_10"].C, 0);

			  // 法定減免乗率が有り判定用のフラグ
			  bool HTFlag2 = false;

			  // 勤労所得額
			  if(M03000_T_2_3_2E06 > 0)
			  {
				  if(M03000_T_2_3_4E07 <= 0 &&
					 M03000_T_2_3_6E08 <= 0 &&
					 M03000_T_2_3_8E09 <= 0 &&
					 M03000_T_2_3_10E10 <= 0)
				  {
					  D["H05200_T_1_2_5"].C = Math.Floor(D["H05200_T_1_2_4"].C * 90 / 100);
					  HTFlag2 = true;
				  }
				  else
				  {
					  D["H05200_T_1_2_5"].C = 0;
				  }
			  }
			  else if(M03000_T_2_3_4E07 > 0)
			  {
				  if(M03000_T_2_3_2E06 <= 0 &&
					 M03000_T_2_3_6E08 <= 0 &&
					 M03000_T_2_3_8E09 <= 0 &&
					 M03000_T_2_3_10E10 <= 0)
				  {
					  D["H05200_T_1_2_5"].C = Math.Floor(D["H05200_T_1_2_4"].C * 80 / 100);
					  HTFlag2 = true;
				  }
				  else
				  {
					  D["H05200_T_1_2_5"].C = 0;
				  }
			  }
			  else if(M03000_T_2_3_6E08 > 0)
			  {
				  if(M03000_T_2_3_2E06 <= 0 &&
					 M03000_T_2_3_4E07 <= 0 &&
					 M03000_T_2_3_8E09 <= 0 &&
					 M03000_T_2_3_10E10 <= 0)
				  {
					  D["H05200_T_1_2_5"].C = Math.Floor(D["H05200_T_1_2_4"].C * 70 / 100);
					  HTFlag2 = true;
				  }
				  else
				  {
					  D["H05200_T_1_2_5"].C = 0;
				  }
			  }
			  else if(M03000_T_2_3_8E09 > 0)
			  {
				  if(M03000_T_2_3_2E06 <= 0 &&
					 M03000_T_2_3_4E07 <= 0 &&
					 M03000_T_2_3_6E08 <= 0 &&
					 M03000_T_2_3_10E10 <= 0)
				  {
					  D["H05200_T_1_2_5"].C = Math.Floor(D["H05200_T_1_2_4"].C * 60 / 100);
					  HTFlag2 = true;
				  }
				  else
				  {
					  D["H05200_T_1_2_5"].C = 0;
				  }
			  }
			  else if(M03000_T_2_3_10E10 > 0)
			  {
				  if(M03000_T_2_3_2E06 <= 0 &&
					 M03000_T_2_3_4E07 <= 0 &&
					 M03000_T_2_3_6E08 <= 0 &&
					 M03000_T_2_3_8E09 <= 0)
				  {
					  // Group 5 alone takes 50 percent of 1_2_4, floored.
					  D["H05200_T_1_2_5"].C = Math.Floor(D["H05200_T_1_2_4"].C * 50 / 100);
					  HTFlag2 = true;
				  }
				  else
				  {
					  D["H05200_T_1_2_5"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_1_2_5"].C = 0;
			  }



			  //////////////////////////////////////////////////////////////////
			  // 3.総所得金額等所得区分別内訳
			  // ３−(1)総所得金額等の区分ごとの額
			  D["H05200_T_3_1_2"].C =    HTFlag ? 0: M03000_T_2_3_1E01;
			  // With HTFlag set, all five group amounts become zero. The shares, the 3_5 amounts
			  // and the row 1 candidates then come out zero, and 1_1_5 alone carries the row 1
			  // result.
			  D["H05200_T_3_1_3"].C =    HTFlag ? 0: M03000_T_2_3_3E02;
			  D["H05200_T_3_1_4"].C =    HTFlag ? 0: M03000_T_2_3_5E03;
			  D["H05200_T_3_1_5"].C =    HTFlag ? 0: M03000_T_2_3_7E04;
			  D["H05200_T_3_1_6"].C =    HTFlag ? 0: M03000_T_2_3_9E05;

			  // 3_1_1 is the divisor for every share and pair test of row 1. It is zero when every
			  // group is empty or HTFlag is set.
			  D["H05200_T_3_1_1"].C = D["H05200_T_3_1_2"].C + D["H05200_T_3_1_3"].C
									+ D["H05200_T_3_1_4"].C + D["H05200_T_3_1_5"].C
									+ D["H05200_T_3_1_6"].C;

			  // ３−(2)総所得金額等の区分ごとの割合
			  D["H05200_T_3_2_1"].C = D["H05200_T_3_1_1"].C != 0? Hand.Fendevio.Lambda.Utility.RoundDown(D["H05200_T_3_1_2"].C / D["H05200_T_3_1_1"].C * 100, -1): 0;
			  // Each share divides one group by the total, scales it to percent, and applies
			  // Utility.RoundDown with −1. For example, 300 of 400 gives 75 before rounding. A
			  // zero total stores 0 instead of raising a DivideByZeroException.
			  D["H05200_T_3_2_2"].C = D["H05200_T_3_1_1"].C != 0? Hand.Fendevio.Lambda.Utility.RoundDown(D["H05200_T_3_1_3"].C / D["H05200_T_3_1_1"].C * 100, -1): 0;
			  D["H05200_T_3_2_3"].C = D["H05200_T_3_1_1"].C != 0? Hand.Fendevio.Lambda.Utility.RoundDown(D["H05200_T_3_1_4"].C / D["H05200_T_3_1_1"].C * 100, -1): 0;
			  D["H05200_T_3_2_4"].C = D["H05200_T_3_1_1"].C != 0? Hand.Fendevio.Lambda.Utility.RoundDown(D["H05200_T_3_1_5"].C / D["H05200_T_3_1_1"].C * 100, -1): 0;
			  D["H05200_T_3_2_5"].C = D["H05200_T_3_1_1"].C != 0? Hand.Fendevio.Lambda.Utility.RoundDown(D["H05200_T_3_1_6"].C / D["H05200_T_3_1_1"].C * 100, -1): 0;

			  // ３−(3)税額控除額の区分ごとの額
			  D["H05200_T_3_3_2"].C =    HTFlag2 ? 0: M03000_T_2_3_2E06;
			  // Row 2 group amounts mirror 3_1 but come from E06 to E10 and are zeroed by HTFlag2.
			  D["H05200_T_3_3_3"].C =    HTFlag2 ? 0: M03000_T_2_3_4E07;
			  D["H05200_T_3_3_4"].C =    HTFlag2 ? 0: M03000_T_2_3_6E08;
			  D["H05200_T_3_3_5"].C =    HTFlag2 ? 0: M03000_T_2_3_8E09;
			  D["H05200_T_3_3_6"].C =    HTFlag2 ? 0: M03000_T_2_3_10E10;

			  // Divisor for the 3_4 shares and for the row 2 pair tests.
			  D["H05200_T_3_3_1"].C = D["H05200_T_3_3_2"].C + D["H05200_T_3_3_3"].C
									+ D["H05200_T_3_3_4"].C + D["H05200_T_3_3_5"].C
									+ D["H05200_T_3_3_6"].C;

			  // ３−(4)税額控除額の区分ごとの割合
			  D["H05200_T_3_4_1"].C = D["H05200_T_3_3_1"].C != 0? Hand.Fendevio.Lambda.Utility.RoundDown(D["H05200_T_3_3_2"].C / D["H05200_T_3_3_1"].C * 100, -1): 0;
			  // Row 2 shares. Like 3_2, they are percent values that the 75 thresholds of the
			  // 4_2_2 chain read.
			  D["H05200_T_3_4_2"].C = D["H05200_T_3_3_1"].C != 0? Hand.Fendevio.Lambda.Utility.RoundDown(D["H05200_T_3_3_3"].C / D["H05200_T_3_3_1"].C * 100, -1): 0;
			  D["H05200_T_3_4_3"].C = D["H05200_T_3_3_1"].C != 0? Hand.Fendevio.Lambda.Utility.RoundDown(D["H05200_T_3_3_4"].C / D["H05200_T_3_3_1"].C * 100, -1): 0;
			  D["H05200_T_3_4_4"].C = D["H05200_T_3_3_1"].C != 0? Hand.Fendevio.Lambda.Utility.RoundDown(D["H05200_T_3_3_5"].C / D["H05200_T_3_3_1"].C * 100, -1): 0;
			  D["H05200_T_3_4_5"].C = D["H05200_T_3_3_1"].C != 0? Hand.Fendevio.Lambda.Utility.RoundDown(D["H05200_T_3_3_6"].C / D["H05200_T_3_3_1"].C * 100, -1): 0;

			  // ３−(5)控除割合が最も大きい区分とその割合
			  // ３−(6)総所得金額等の区分ごとの都道府県の算定基礎となる所得割額

			  // 公的年金等以下の１項目目
			  D["H05200_T_3_5_2"].C = HTFlag ? 0: Math.Floor(Math.Max(D["M03000_T_2_3_1"].C * 3 / 100, 0)) + Math.Floor(Math.Max(M03000_T_2_3_2E06 * 4 / 100, 0));

			  // 公的年金等以下の２項目目
			  D["H05200_T_3_5_3"].C = HTFlag ? 0: Math.Floor(Math.Max(D["M03000_T_2_3_3"].C * 3 / 100, 0)) + Math.Floor(Math.Max(M03000_T_2_3_4E07 * 4 / 100, 0));

			  // 公的年金等以下の３項目目
			  D["H05200_T_3_5_4"].C = HTFlag ? 0: Math.Floor(Math.Max(D["M03000_T_2_3_5"].C * 3 / 100, 0)) + Math.Floor(Math.Max(M03000_T_2_3_6E08 * 4 / 100, 0));

			  // 公的年金等以下の４項目目
			  D["H05200_T_3_5_5"].C = HTFlag ? 0: Math.Floor(Math.Max(D["M03000_T_2_3_7"].C * 3 / 100, 0)) + Math.Floor(Math.Max(M03000_T_2_3_8E09 * 4 / 100, 0));

			  // 公的年金等以下の５項目目
			  D["H05200_T_3_5_6"].C = HTFlag ? 0: Math.Floor(Math.Max(D["M03000_T_2_3_9"].C * 3 / 100, 0)) + Math.Floor(Math.Max(M03000_T_2_3_10E10 * 4 / 100, 0));

			  // 公的年金以下の６属性目の控除割合
			  D["H05200_T_3_5_1"].C = D["H05200_T_3_5_2"].C + D["H05200_T_3_5_3"].C
									+ D["H05200_T_3_5_4"].C + D["H05200_T_3_5_5"].C
									+ D["H05200_T_3_5_6"].C;

			  // 分離課税以下の１項目目
			  D["H05200_T_3_6_2"].C = HTFlag2 ? 0: Math.Floor(Math.Max(M03000_T_2_3_2E06 * 4 / 100, 0));

			  // 分離課税以下の２項目目
			  D["H05200_T_3_6_3"].C = HTFlag2 ? 0: Math.Floor(Math.Max(M03000_T_2_3_4E07 * 4 / 100, 0));

			  // 分離課税以下の３項目目
			  D["H05200_T_3_6_4"].C = HTFlag2 ? 0: Math.Floor(Math.Max(M03000_T_2_3_6E08 * 4 / 100, 0));

			  // 分離課税以下の４項目目
			  D["H05200_T_3_6_5"].C = HTFlag2 ? 0: Math.Floor(Math.Max(M03000_T_2_3_8E09 * 4 / 100, 0));

			  // 分離課税以下の５項目目
			  D["H05200_T_3_6_6"].C = HTFlag2 ? 0: Math.Floor(Math.Max(M03000_T_2_3_10E10 * 4 / 100, 0));

			  // 3_6_1 totals the five 4/100 shares of E06 to E10. 3_5_1 above totals 3_5_2 to
			  // 3_5_6, each of which adds floor(3/100 of the raw first field of its pair, clamped
			  // at zero) to floor(4/100 of the clamped second field). For example, 1,000 and 500
			  // give 30 + 20 = 50. Because the first field is read raw, a group whose pair nets to
			  // zero or less can still have a nonzero 3_5 amount.
			  D["H05200_T_3_6_1"].C =     D["H05200_T_3_6_2"].C + D["H05200_T_3_6_3"].C
				  + D["H05200_T_3_6_4"].C + D["H05200_T_3_6_5"].C
				  + D["H05200_T_3_6_6"].C;

			  // 控除割合の表中の１−(3)都道府県(ロ)のb欄の割引後の税額
			  TM = 	Math.Floor(D["H05200_T_3_5_2"].C * 9 / 10) + Math.Floor(D["H05200_T_3_5_3"].C * 8 / 10)  // 20090511 ROUNDDOWN->floor
						 + Math.Floor(D["H05200_T_3_5_4"].C * 7 / 10) + Math.Floor(D["H05200_T_3_5_5"].C * 6 / 10)
						 + Math.Floor(D["H05200_T_3_5_6"].C * 5 / 10);

			  // 都道府県 減免額の算出 // 20090511 ROUNDDOWN->floor
			  D["H05200_T_4_1_1"].C = HTFlag != true && D["H05200_T_3_5_1"].C != 0 ? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;

			  // 20090511 ROUNDDOWN->floor
			  TM = 	Math.Floor(D["H05200_T_3_6_2"].C * 9 / 10) + Math.Floor(D["H05200_T_3_6_3"].C * 8 / 10)
						 + Math.Floor(D["H05200_T_3_6_4"].C * 7 / 10) + Math.Floor(D["H05200_T_3_6_5"].C * 6 / 10)
						 + Math.Floor(D["H05200_T_3_6_6"].C * 5 / 10);

			  // 分離 減免額の算出
			  // 20090511 ROUNDDOWN->floor
			  D["H05200_T_4_2_1"].C = HTFlag2 != true && D["H05200_T_3_6_1"].C != 0 ? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;

			  // 減免割合
			  if(HTFlag == false)
			  {
				  // Just above, 4_1_1 scales 1_1_4 by TM over 3_5_1, where TM weights the 3_5
				  // amounts of groups 1 to 5 at 9/10 down to 5/10. For example, 3_5_2 = 100 and
				  // 3_5_3 = 50 give TM = 90 + 40 = 130, and 1_1_4 = 1,000 gives floor(1,000 × 130
				  // / 150) = 866. 4_2_1 does the same from 3_6 and 1_2_4. Here, the first group
				  // whose stored share reaches 75 takes its fixed rate, and later groups are not
				  // checked.
				  if(D["H05200_T_3_2_1"].C >= 75)
				  {
					  // Code 1 goes into 2_1_2, which stays 0 when no share reaches 75.
					  D["H05200_T_4_1_2"].C = Math.Floor(D["H05200_T_1_1_4"].C * 90 / 100);

					  // 法定減免乗率検出時、減免率を上書きする
					  D["H05200_T_2_1_2"].C = 1;
				  }
				  else if(D["H05200_T_3_2_2"].C >= 75)
				  {
					  D["H05200_T_4_1_2"].C = Math.Floor(D["H05200_T_1_1_4"].C * 80 / 100);

					  // 法定減免乗率検出時、減免率を上書きする
					  D["H05200_T_2_1_2"].C = 2;
				  }
				  else if(D["H05200_T_3_2_3"].C >= 75)
				  {
					  D["H05200_T_4_1_2"].C = Math.Floor(D["H05200_T_1_1_4"].C * 70 / 100);

					  // 法定減免乗率検出時、減免率を上書きする
					  D["H05200_T_2_1_2"].C = 3;
				  }
				  else if(D["H05200_T_3_2_4"].C >= 75)
				  {
					  D["H05200_T_4_1_2"].C = Math.Floor(D["H05200_T_1_1_4"].C * 60 / 100);

					  // 法定減免乗率検出時、減免率を上書きする
					  D["H05200_T_2_1_2"].C = 4;
				  }
				  else if(D["H05200_T_3_2_5"].C >= 75)
				  {
					  D["H05200_T_4_1_2"].C = Math.Floor(D["H05200_T_1_1_4"].C * 50 / 100);

					  // 法定減免乗率検出時、減免率を上書きする
					  D["H05200_T_2_1_2"].C = 5;
				  }
				  else
				  {
  					  // No single group reaches a share of 75, so this candidate is zero; the pair
  					  // tests below cover mixed groups.
  					  D["H05200_T_4_1_2"].C = 0;
				  }
			  }
			  else
			  {
				  // With HTFlag set, this candidate and every pair candidate of row 1 are zero.
				  D["H05200_T_4_1_2"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  // Row 2 counterpart using the 3_4 shares and 1_2_4. Unlike row 1, it records no
				  // rate code.
				  if(D["H05200_T_3_4_1"].C >= 75)
				  {
					  D["H05200_T_4_2_2"].C = Math.Floor(D["H05200_T_1_2_4"].C * 90 / 100);
				  }
				  else if(D["H05200_T_3_4_2"].C >= 75)
				  {
					  D["H05200_T_4_2_2"].C = Math.Floor(D["H05200_T_1_2_4"].C * 80 / 100);
				  }
				  else if(D["H05200_T_3_4_3"].C >= 75)
				  {
					  D["H05200_T_4_2_2"].C = Math.Floor(D["H05200_T_1_2_4"].C * 70 / 100);
				  }
				  else if(D["H05200_T_3_4_4"].C >= 75)
				  {
					  D["H05200_T_4_2_2"].C = Math.Floor(D["H05200_T_1_2_4"].C * 60 / 100);
				  }
				  else if(D["H05200_T_3_4_5"].C >= 75)
				  {
					  D["H05200_T_4_2_2"].C = Math.Floor(D["H05200_T_1_2_4"].C * 50 / 100);
				  }
				  else
				  {
					  D["H05200_T_4_2_2"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_2"].C = 0.0m;
			  }

			  if(HTFlag == false)
			  {
				  // The pair tests fill 4_1_3 to 4_1_12 in this pair order: (1,2), (1,3), (1,4),
				  // (1,5), (2,3), (2,4), (2,5), (3,4), (3,5), (4,5). Both groups must be nonzero
				  // and together reach 0.75 of the total as an exact decimal ratio rather than the
				  // rounded 3_2 shares. The total is checked earlier in the && chain, so the
				  // division never sees zero.
				  if(D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_3"].C != 0 &&
					 D["H05200_T_3_1_1"].C != 0 &&
					 (D["H05200_T_3_1_2"].C + D["H05200_T_3_1_3"].C) /
					 D["H05200_T_3_1_1"].C >= 0.75m)
				  {
					  // At least one group outside the pair must be nonzero. When the pair makes
					  // up the whole total, the ratio is 1, yet the candidate is still 0.
					  if(D["H05200_T_3_1_4"].C != 0 || D["H05200_T_3_1_5"].C != 0 ||
						 D["H05200_T_3_1_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_5_2"].C * 9 / 10) +
								Math.Floor((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_2"].C) * 8 / 10);

						  // TM weights the first group's 3_5 amount at its own rate and the rest
						  // of 3_5_1, groups outside the pair included, at the second group's
						  // rate. For example, 3_5_2 = 30 and 3_5_1 = 50 give TM = 27 + floor(20 ×
						  // 8 / 10) = 43, and 1_1_4 = 1,000 gives floor(1,000 × 43 / 50) = 860.
						  D["H05200_T_4_1_3"].C = D["H05200_T_3_5_1"].C != 0? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_1_3"].C = 0;
					  }
				  }
				  else
				  {
					  // Either a group of the pair is zero, the total is zero, or the pair's share
					  // falls below 0.75.
					  D["H05200_T_4_1_3"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_1_3"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  // The row 2 pair tests use the 3_3 amounts, the 3_6 weights and 1_2_4, and fill
				  // 4_2_3 to 4_2_12 in the same pair order as row 1.
				  if(D["H05200_T_3_3_2"].C != 0 && D["H05200_T_3_3_3"].C != 0 &&
					 D["H05200_T_3_3_1"].C != 0 &&
					 (D["H05200_T_3_3_2"].C + D["H05200_T_3_3_3"].C) /
					 D["H05200_T_3_3_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_3_4"].C != 0 || D["H05200_T_3_3_5"].C != 0 ||
						 D["H05200_T_3_3_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_6_2"].C * 9 / 10) +
								Math.Floor((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_2"].C) * 8 / 10);

						  //20090511 ROUNDDOWN->floor
						  D["H05200_T_4_2_3"].C = D["H05200_T_3_6_1"].C != 0? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_2_3"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_2_3"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_3"].C = 0.0m;
			  }

			  // Pair (1,3): group 1's 3_5 amount is weighted at 9/10 and the rest of 3_5_1 at
			  // 7/10.
			  if(HTFlag == false)
			  {
				  if(D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_4"].C != 0 &&
					 D["H05200_T_3_1_1"].C != 0 &&
					 (D["H05200_T_3_1_2"].C + D["H05200_T_3_1_4"].C) /
					 D["H05200_T_3_1_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_5"].C != 0 ||
						 D["H05200_T_3_1_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_5_2"].C * 9 / 10) +
								Math.Floor((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_2"].C) * 7 / 10);

						  D["H05200_T_4_1_4"].C = D["H05200_T_3_5_1"].C != 0? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_1_4"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_1_4"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_1_4"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  if(D["H05200_T_3_3_2"].C != 0 && D["H05200_T_3_3_4"].C != 0 &&
					 D["H05200_T_3_3_1"].C != 0 &&
					 (D["H05200_T_3_3_2"].C + D["H05200_T_3_3_4"].C) /
					 D["H05200_T_3_3_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_3_3"].C != 0 || D["H05200_T_3_3_5"].C != 0 ||
						 D["H05200_T_3_3_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_6_2"].C * 9 / 10) +
								Math.Floor((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_2"].C) * 7 / 10);

						  // 20090511 ROUNDDOWN->floor
						  D["H05200_T_4_2_4"].C = D["H05200_T_3_6_1"].C != 0? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_2_4"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_2_4"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_4"].C = 0.0m;
			  }

			  // Pair (1,4): group 1 is weighted at 9/10 and the rest at 6/10.
			  if(HTFlag == false)
			  {
				  if(D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_5"].C != 0 &&
					 D["H05200_T_3_1_1"].C != 0 &&
					 (D["H05200_T_3_1_2"].C + D["H05200_T_3_1_5"].C) /
					 D["H05200_T_3_1_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_4"].C != 0 ||
						 D["H05200_T_3_1_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_5_2"].C * 9 / 10) +
								Math.Floor((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_2"].C) * 6 / 10);

						  D["H05200_T_4_1_5"].C = D["H05200_T_3_5_1"].C != 0? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_1_5"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_1_5"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_1_5"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  if(D["H05200_T_3_3_2"].C != 0 && D["H05200_T_3_3_5"].C != 0 &&
					 D["H05200_T_3_3_1"].C != 0 &&
					 (D["H05200_T_3_3_2"].C + D["H05200_T_3_3_5"].C) /
					 D["H05200_T_3_3_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_3_3"].C != 0 || D["H05200_T_3_3_4"].C != 0 ||
						 D["H05200_T_3_3_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_6_2"].C * 9 / 10) +
							    Math.Floor((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_2"].C) * 6 / 10);

						  // 20090511 ROUNDDOWN->floor
						  D["H05200_T_4_2_5"].C = D["H05200_T_3_6_1"].C != 0? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_2_5"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_2_5"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_5"].C = 0.0m;
			  }

			  // Pair (1,5): group 1 is weighted at 9/10 and the rest at 5/10.
			  if(HTFlag == false)
			  {
				  if(D["H05200_T_3_1_2"].C != 0 && D["H05200_T_3_1_6"].C != 0 &&
					 D["H05200_T_3_1_1"].C != 0 &&
					 (D["H05200_T_3_1_2"].C + D["H05200_T_3_1_6"].C) /
					 D["H05200_T_3_1_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_1_3"].C != 0 || D["H05200_T_3_1_4"].C != 0 ||
						 D["H05200_T_3_1_5"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_5_2"].C * 9 / 10) +
						  Math.Floor((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_2"].C) * 5 / 10);

						  D["H05200_T_4_1_6"].C = D["H05200_T_3_5_1"].C != 0? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_1_6"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_1_6"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_1_6"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  if(D["H05200_T_3_3_2"].C != 0 && D["H05200_T_3_3_6"].C != 0 &&
					 D["H05200_T_3_3_1"].C != 0 &&
					 (D["H05200_T_3_3_2"].C + D["H05200_T_3_3_6"].C) /
					 D["H05200_T_3_3_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_3_3"].C != 0 || D["H05200_T_3_3_4"].C != 0 ||
						 D["H05200_T_3_3_5"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_6_2"].C * 9 / 10) +
						  Math.Floor((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_2"].C) * 5 / 10);

						  //20090511 ROUNDDOWN->floor
						  D["H05200_T_4_2_6"].C = D["H05200_T_3_6_1"].C != 0? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_2_6"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_2_6"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_6"].C = 0.0m;
			  }

			  // Pair (2,3): group 2 is weighted at 8/10 and the rest of 3_5_1, group 1 included,
			  // at 7/10.
			  if(HTFlag == false)
			  {
				  if(D["H05200_T_3_1_3"].C != 0 && D["H05200_T_3_1_4"].C != 0 &&
					 D["H05200_T_3_1_1"].C != 0 &&
					 (D["H05200_T_3_1_3"].C + D["H05200_T_3_1_4"].C) /
					 D["H05200_T_3_1_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_5"].C != 0 ||
						 D["H05200_T_3_1_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_5_3"].C * 8 / 10) +
						  Math.Floor((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_3"].C) * 7 / 10);

						  D["H05200_T_4_1_7"].C = D["H05200_T_3_5_1"].C != 0? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_1_7"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_1_7"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_1_7"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  if(D["H05200_T_3_3_3"].C != 0 && D["H05200_T_3_3_4"].C != 0 &&
					 D["H05200_T_3_3_1"].C != 0 &&
					 (D["H05200_T_3_3_3"].C + D["H05200_T_3_3_4"].C) /
					 D["H05200_T_3_3_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_3_2"].C != 0 || D["H05200_T_3_3_5"].C != 0 ||
						 D["H05200_T_3_3_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_6_3"].C * 8 / 10) +
						  Math.Floor((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_3"].C) * 7 / 10);

						  // 20090511 ROUNDDOWN->floor
						  D["H05200_T_4_2_7"].C = D["H05200_T_3_6_1"].C != 0? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_2_7"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_2_7"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_7"].C = 0.0m;
			  }

			  // Pair (2,4): group 2 is weighted at 8/10 and the rest at 6/10.
			  if(HTFlag == false)
			  {
				  if(D["H05200_T_3_1_3"].C != 0 && D["H05200_T_3_1_5"].C != 0 &&
					 D["H05200_T_3_1_1"].C != 0 &&
					 (D["H05200_T_3_1_3"].C + D["H05200_T_3_1_5"].C) /
					 D["H05200_T_3_1_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_4"].C != 0 ||
						 D["H05200_T_3_1_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_5_3"].C * 8 / 10) +
						  Math.Floor((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_3"].C) * 6 / 10);

						  D["H05200_T_4_1_8"].C = D["H05200_T_3_5_1"].C != 0? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_1_8"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_1_8"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_1_8"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  if(D["H05200_T_3_3_3"].C != 0 && D["H05200_T_3_3_5"].C != 0 &&
					 D["H05200_T_3_3_1"].C != 0 &&
					 (D["H05200_T_3_3_3"].C + D["H05200_T_3_3_5"].C) /
					 D["H05200_T_3_3_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_3_2"].C != 0 || D["H05200_T_3_3_4"].C != 0 ||
						 D["H05200_T_3_3_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_6_3"].C * 8 / 10) +
						  Math.Floor((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_3"].C) * 6 / 10);

						  //20090511 ROUNDDOWN->floor
						  D["H05200_T_4_2_8"].C = D["H05200_T_3_6_1"].C != 0? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_2_8"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_2_8"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_8"].C = 0.0m;
			  }

			  // Pair (2,5): group 2 is weighted at 8/10 and the rest at 5/10.
			  if(HTFlag == false)
			  {
				  if(D["H05200_T_3_1_3"].C != 0 && D["H05200_T_3_1_6"].C != 0 &&
					 D["H05200_T_3_1_1"].C != 0 &&
					 (D["H05200_T_3_1_3"].C + D["H05200_T_3_1_6"].C) /
					 D["H05200_T_3_1_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_4"].C != 0 ||
						 D["H05200_T_3_1_5"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_5_3"].C * 8 / 10) +
						  Math.Floor((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_3"].C) * 5 / 10);

						  D["H05200_T_4_1_9"].C = D["H05200_T_3_5_1"].C != 0? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_1_9"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_1_9"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_1_9"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  if(D["H05200_T_3_3_3"].C != 0 && D["H05200_T_3_3_6"].C != 0 &&
					 D["H05200_T_3_3_1"].C != 0 &&
					 (D["H05200_T_3_3_3"].C + D["H05200_T_3_3_6"].C) /
					 D["H05200_T_3_3_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_3_2"].C != 0 || D["H05200_T_3_3_4"].C != 0 ||
						 D["H05200_T_3_3_5"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_6_3"].C * 8 / 10) +
						  Math.Floor((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_3"].C) * 5 / 10);

						  D["H05200_T_4_2_9"].C = D["H05200_T_3_6_1"].C != 0? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_2_9"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_2_9"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_9"].C = 0.0m;
			  }

			  // Pair (3,4): group 3 is weighted at 7/10 and the rest at 6/10.
			  if(HTFlag == false)
			  {
				  if(D["H05200_T_3_1_4"].C != 0 && D["H05200_T_3_1_5"].C != 0 &&
					 D["H05200_T_3_1_1"].C != 0 &&
					 (D["H05200_T_3_1_4"].C + D["H05200_T_3_1_5"].C) /
					 D["H05200_T_3_1_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_3"].C != 0 ||
						 D["H05200_T_3_1_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_5_4"].C * 7 / 10) +
						  Math.Floor((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_4"].C) * 6 / 10);

						  D["H05200_T_4_1_10"].C = D["H05200_T_3_5_1"].C != 0? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_1_10"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_1_10"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_1_10"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  if(D["H05200_T_3_3_4"].C != 0 && D["H05200_T_3_3_5"].C != 0 &&
					 D["H05200_T_3_3_1"].C != 0 &&
					 (D["H05200_T_3_3_4"].C + D["H05200_T_3_3_5"].C) /
					 D["H05200_T_3_3_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_3_2"].C != 0 || D["H05200_T_3_3_3"].C != 0 ||
						 D["H05200_T_3_3_6"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_6_4"].C * 7 / 10) +
						  Math.Floor((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_4"].C) * 6 / 10);

						  D["H05200_T_4_2_10"].C = D["H05200_T_3_6_1"].C != 0? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_2_10"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_2_10"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_10"].C = 0.0m;
			  }

			  // Pair (3,5): group 3 is weighted at 7/10 and the rest at 5/10.
			  if(HTFlag == false)
			  {
				  if(D["H05200_T_3_1_4"].C != 0 && D["H05200_T_3_1_6"].C != 0 &&
					 D["H05200_T_3_1_1"].C != 0 &&
					 (D["H05200_T_3_1_4"].C + D["H05200_T_3_1_6"].C) /
					 D["H05200_T_3_1_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_3"].C != 0 ||
						 D["H05200_T_3_1_5"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_5_4"].C * 7 / 10) +
							  Math.Floor((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_4"].C) * 5 / 10);

						  D["H05200_T_4_1_11"].C = D["H05200_T_3_5_1"].C != 0? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_1_11"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_1_11"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_1_11"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  if(D["H05200_T_3_3_4"].C != 0 && D["H05200_T_3_3_6"].C != 0 &&
					 D["H05200_T_3_3_1"].C != 0 &&
					 (D["H05200_T_3_3_4"].C + D["H05200_T_3_3_6"].C) /
					 D["H05200_T_3_3_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_3_2"].C != 0 || D["H05200_T_3_3_3"].C != 0 ||
						 D["H05200_T_3_3_5"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_6_4"].C * 7 / 10) +
						  Math.Floor((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_4"].C) * 5 / 10);

						  D["H05200_T_4_2_11"].C = D["H05200_T_3_6_1"].C != 0? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_2_11"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_2_11"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_11"].C = 0.0m;
			  }

			  // Pair (4,5): group 4 is weighted at 6/10 and the rest at 5/10.
			  if(HTFlag == false)
			  {
				  if(D["H05200_T_3_1_5"].C != 0 && D["H05200_T_3_1_6"].C != 0 &&
					 D["H05200_T_3_1_1"].C != 0 &&
					 (D["H05200_T_3_1_5"].C + D["H05200_T_3_1_6"].C) /
					 D["H05200_T_3_1_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_1_2"].C != 0 || D["H05200_T_3_1_3"].C != 0 ||
						 D["H05200_T_3_1_4"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_5_5"].C * 6 / 10) +
						  Math.Floor((D["H05200_T_3_5_1"].C - D["H05200_T_3_5_5"].C) * 5 / 10);

						  D["H05200_T_4_1_12"].C = D["H05200_T_3_5_1"].C != 0? Math.Floor(D["H05200_T_1_1_4"].C * TM / D["H05200_T_3_5_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_1_12"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_1_12"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_1_12"].C = 0.0m;
			  }

			  if(HTFlag2 == false)
			  {
				  // The last row 2 pair, (4,5), mirrors 4_1_12 with the 3_3 and 3_6 fields.
				  if(D["H05200_T_3_3_5"].C != 0 && D["H05200_T_3_3_6"].C != 0 &&
					 D["H05200_T_3_3_1"].C != 0 &&
					 (D["H05200_T_3_3_5"].C + D["H05200_T_3_3_6"].C) /
					 D["H05200_T_3_3_1"].C >= 0.75m)
				  {
					  if(D["H05200_T_3_3_2"].C != 0 || D["H05200_T_3_3_3"].C != 0 ||
						 D["H05200_T_3_3_4"].C != 0)
					  {
						  // 20090511 ROUNDDOWN->floor
						  TM = 	Math.Floor(D["H05200_T_3_6_5"].C * 6 / 10) +
						  Math.Floor((D["H05200_T_3_6_1"].C - D["H05200_T_3_6_5"].C) * 5 / 10);

						  D["H05200_T_4_2_12"].C = D["H05200_T_3_6_1"].C != 0? Math.Floor(D["H05200_T_1_2_4"].C * TM / D["H05200_T_3_6_1"].C): 0;
					  }
					  else
					  {
						  D["H05200_T_4_2_12"].C = 0;
					  }
				  }
				  else
				  {
					  D["H05200_T_4_2_12"].C = 0;
				  }
			  }
			  else
			  {
				  D["H05200_T_4_2_12"].C = 0.0m;
			  }

			  // 4_1_13 keeps the largest of the twelve row 1 candidates. It starts from 0, so it
			  // is never negative; for example, candidates 866, 0 and 860 give 866.
			  D["H05200_T_4_1_13"].C = 0;

			  // The keys 4_1_1 to 4_1_12 are built from the loop counter, and every branch above
			  // assigns each of them on this pass, so no value left from an earlier call is read.
			  for(int y = 1; y <= 12; ++y)
				  D["H05200_T_4_1_13"].C = Math.Max(D["H05200_T_4_1_13"].C, D["H05200_T_4_1_"+y.ToString()].C);

			  D["H05200_T_4_2_13"].C = 0;

			  // Same maximum for row 2, taken over 4_2_1 to 4_2_12.
			  for(int y = 1; y <= 12; ++y)
				  D["H05200_T_4_2_13"].C = Math.Max(D["H05200_T_4_2_13"].C, D["H05200_T_4_2_"+y.ToString()].C);
		}
		//フィールド属性変更 20090512 DENYをTEXTに変更した時に黒くなるのを防ぐ。
		    void SetFieldAttribute(DataItem Item_, FieldAttribute Value_ ){
			   // A field that is currently INPUT is never switched to DENY. Every other
			   // combination, INPUT to TEXT included, assigns the new attribute.
			   if(Item_.A == FieldAttribute.INPUT &&
			   		Value_ == FieldAttribute.DENY){
			   		return;
			   	}
			    Item_.A = Value_;
		    }
	}
}
