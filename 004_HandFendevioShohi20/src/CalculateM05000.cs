/*
 * Computes block 1 of form M05000 as column 2 minus column 3 into column 4 for three row groups,
 * 1–3, 5–6 and 8–10, totals each group in rows 4, 7 and 11, then sets flag fields in block 3.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// フォーム内の計算を実装します。
	/// </summary>
	public class CalculateM05000 : ICalculate
	{
		/// <summary>
		/// 呼び出されるフォーム名を返します。
		/// </summary>
		public string FormName { get { return "M05000"; } }

		/// <summary>
		/// フォーム内の計算を行います。
		/// </summary>
		/// <param name="D">データ アイテム管理クラス</param>
		/// <param name="eventArgs_">イベントが発生したフィールド</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["M05000_T_1_4_1"].C = D["M05000_T_1_2_1"].C - D["M05000_T_1_3_1"].C;
			D["M05000_T_1_4_2"].C = D["M05000_T_1_2_2"].C - D["M05000_T_1_3_2"].C;
			D["M05000_T_1_4_3"].C = D["M05000_T_1_2_3"].C - D["M05000_T_1_3_3"].C;

			D["M05000_T_1_2_4"].C = D["M05000_T_1_2_1"].C + D["M05000_T_1_2_2"].C + D["M05000_T_1_2_3"].C;
			D["M05000_T_1_3_4"].C = D["M05000_T_1_3_1"].C + D["M05000_T_1_3_2"].C + D["M05000_T_1_3_3"].C;
			// Summing rows 1 to 3 here equals the column 2 total minus the column 3 total.
			D["M05000_T_1_4_4"].C = D["M05000_T_1_4_1"].C + D["M05000_T_1_4_2"].C + D["M05000_T_1_4_3"].C;

			D["M05000_T_1_4_5"].C = D["M05000_T_1_2_5"].C - D["M05000_T_1_3_5"].C;
			D["M05000_T_1_4_6"].C = D["M05000_T_1_2_6"].C - D["M05000_T_1_3_6"].C;

			D["M05000_T_1_2_7"].C = D["M05000_T_1_2_5"].C + D["M05000_T_1_2_6"].C ;
			D["M05000_T_1_3_7"].C = D["M05000_T_1_3_5"].C + D["M05000_T_1_3_6"].C ;
			D["M05000_T_1_4_7"].C = D["M05000_T_1_4_5"].C + D["M05000_T_1_4_6"].C;

			D["M05000_T_1_4_8"].C = D["M05000_T_1_2_8"].C - D["M05000_T_1_3_8"].C;
			D["M05000_T_1_4_9"].C = D["M05000_T_1_2_9"].C - D["M05000_T_1_3_9"].C;
			D["M05000_T_1_4_10"].C = D["M05000_T_1_2_10"].C - D["M05000_T_1_3_10"].C;

			// Each total is reset to 0 before its += loop; without the reset a repeated call would
			// add onto the previous result.
			D["M05000_T_1_2_11"].C = 0;
			for(var i = 8; i <= 10; i++)
			{
				D["M05000_T_1_2_11"].C += D["M05000_T_1_2_" + Convert.ToString(i)].C;
			}
			D["M05000_T_1_3_11"].C = 0;
			for(var i = 8; i <= 10; i++)
			{
				D["M05000_T_1_3_11"].C += D["M05000_T_1_3_" + Convert.ToString(i)].C;
			}
			D["M05000_T_1_4_11"].C = 0;
			for(var i = 8; i <= 10; i++)
			{
				D["M05000_T_1_4_11"].C += D["M05000_T_1_4_" + Convert.ToString(i)].C;
			}

			// Adds only the three column 4 group totals, so rows 4, 7 and 11 must already be
			// computed.
			D["M05000_T_1_4_12"].C = D["M05000_T_1_4_4"].C + D["M05000_T_1_4_7"].C + D["M05000_T_1_4_11"].C;

			for (int i = 0; i <= 3; i++)
			{
				// Rows 1 to 4 get 4 when T_3_3_n is nonzero, otherwise 0.
				D["M05000_T_3_2_" + Convert.ToString(1 + i)].C =
					(D["M05000_T_3_3_" + Convert.ToString(1 + i)].C != 0) ? 4 : 0;
			}

			D["M05000_T_3_9_1"].C = D["X_KAZEIKIKANFROMyy"].C;

			// Same nonzero-to-4 rule applied to the value just copied, so this must run after the
			// line above.
			D["M05000_T_3_9_2"].C = (D["M05000_T_3_9_1"].C != 0) ? 4 : 0;
		}
	}
}
