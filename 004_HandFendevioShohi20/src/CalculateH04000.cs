/*
 * Fills form H04000 from fields of M03000, H05200 and S02000, then derives its sums, scaled
 * amounts and clipped differences. Calculate sets the attribute of two fields through
 * SetFieldAttribute, then runs one chain of assignments in which later lines read fields written
 * earlier, so the statement order is part of the result.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// フォーム内の計算を実装します。
	/// </summary>
	public class CalculateH04000 : ICalculate
	{
		/// <summary>
		/// 呼び出されるフォーム名を返します。
		/// </summary>
		public string FormName { get { return "H04000"; } }

		/// <summary>
		/// フォーム内の計算を行います。
		/// </summary>
		/// <param name="D">データ アイテム管理クラス</param>
		/// <param name="eventArgs_">イベントが発生したフィールド</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// 簡易課税用
			if (D["S02000_T_3_1_5"].C == 1) //簡易判定
			{
				// When S02000_T_3_1_5 is 1 these two fields are protected, but their values are
				// still recomputed below in either branch.
				SetFieldAttribute(D["H04000_T_1_2_3"], FieldAttribute.Protect);
				SetFieldAttribute(D["H04000_T_1_1_3"], FieldAttribute.Protect);
			}
			else // 簡易課税以外の時
			{
				SetFieldAttribute(D["H04000_T_1_2_3"], FieldAttribute.Regular);
				SetFieldAttribute(D["H04000_T_1_1_3"], FieldAttribute.Regular);
			}

			D["H04000_T_1_2_1"].C = D["M03000_T_2_1_12"].C; // 対価の額
			// SS gets the string form of Utility.RoundDown applied with 3, while C keeps the
			// unrounded copy the lines below read.
			D["H04000_T_1_2_1"].SS = Convert.ToString(Utility.RoundDown(D["H04000_T_1_2_1"].C, 3)); // 切り捨て

			D["H04000_T_1_3_1"].C = D["H04000_T_1_2_1"].C;

			D["H04000_T_1_1_1"].C = D["M03000_T_2_1_11"].C; // 対価の額

			D["H04000_T_1_1_1"].SS = Convert.ToString(Utility.RoundDown(D["H04000_T_1_1_1"].C, 3)); // 切り捨て

			D["H04000_T_1_3_2"].C = D["H04000_T_1_1_1"].C;
			D["H04000_T_1_1_2"].C = D["H04000_T_1_1_1"].C;
			D["H04000_T_1_2_2"].C = D["H04000_T_1_2_1"].C;
			D["H04000_T_1_3_3"].C = D["H04000_T_1_1_2"].C + D["H04000_T_1_2_2"].C;

			D["H04000_T_1_2_3"].C = D["H04000_T_1_2_1"].C * 0.04m;

			D["H04000_T_1_3_4"].C = D["H04000_T_1_2_3"].C;


			D["H04000_T_1_1_3"].C = D["H04000_T_1_1_1"].C * 0.03m;
			D["H04000_T_1_3_5"].C = D["H04000_T_1_1_3"].C;
			D["H04000_T_1_1_4"].C = D["H04000_T_1_1_3"].C;
			D["H04000_T_1_2_4"].C = D["H04000_T_1_2_3"].C;
			D["H04000_T_1_3_6"].C = D["H04000_T_1_1_4"].C + D["H04000_T_1_2_4"].C;




			D["H04000_T_1_3_7"].C = D["H04000_T_1_1_5"].C + D["H04000_T_1_2_5"].C;
			D["H04000_T_1_2_6"].C = D["H05200_T_1_2_5"].C + D["H05200_T_4_2_13"].C;
			D["H04000_T_1_3_8"].C = D["H05200_T_1_1_5"].C + D["H05200_T_4_1_13"].C;

			// Math.Floor rounds toward negative infinity: 1000 gives 300/10 = 30 here and 1000/25
			// = 40 on the next line, while -1 gives -1, not 0.
			D["H04000_T_1_1_6"].C = System.Math.Floor(D["M03000_T_2_2_11"].C * 0.3m / 10);
			D["H04000_T_1_2_7"].C = System.Math.Floor(D["M03000_T_2_2_12"].C * 1m / 25);

			D["H04000_T_1_3_9"].C = D["H04000_T_1_1_6"].C + D["H04000_T_1_2_7"].C;
			D["H04000_T_1_3_10"].C = D["H04000_T_1_1_7"].C + D["H04000_T_1_2_8"].C;
			D["H04000_T_1_2_9"].C = D["H04000_T_1_2_6"].C + D["H04000_T_1_2_7"].C + D["H04000_T_1_2_8"].C;
			D["H04000_T_1_3_11"].C = D["H04000_T_1_3_8"].C + D["H04000_T_1_3_9"].C + D["H04000_T_1_3_10"].C;

			// Each pair of Max lines splits one difference by sign, so at most one of T_1_2_10 and
			// T_1_2_11 is nonzero: T_1_2_9 = 100 with T_1_2_4 + T_1_2_5 = 70 gives 30 and 0.
			D["H04000_T_1_2_10"].C = System.Math.Max(D["H04000_T_1_2_9"].C - D["H04000_T_1_2_4"].C - D["H04000_T_1_2_5"].C, 0);
			D["H04000_T_1_3_12"].C = System.Math.Max(D["H04000_T_1_3_11"].C - D["H04000_T_1_3_6"].C - D["H04000_T_1_3_7"].C, 0);
			D["H04000_T_1_2_11"].C = System.Math.Max(D["H04000_T_1_2_4"].C + D["H04000_T_1_2_5"].C - D["H04000_T_1_2_9"].C, 0);
			D["H04000_T_1_3_13"].C = System.Math.Max(D["H04000_T_1_3_6"].C + D["H04000_T_1_3_7"].C - D["H04000_T_1_3_11"].C, 0);

			// Because of that split this equals T_1_3_6 + T_1_3_7 - T_1_3_11 and can be negative.
			D["H04000_T_1_3_14"].C = D["H04000_T_1_3_13"].C - D["H04000_T_1_3_12"].C;
		}

		/// <summary>
		/// Leaves a ReadOnly item unchanged when asked to protect it; every other request,
		/// including Regular on a ReadOnly item, is assigned.
		/// </summary>
		private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
		{
			if (Item_.A == FieldAttribute.ReadOnly && Value_ == FieldAttribute.Protect)
			{
				return;
			}
			Item_.A = Value_;
		}
	}
}
