/*
 * Derives the computed cells of form M04000 from its other cells: rows of two-column differences
 * with their totals, and one flag per row in block 4.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// フォーム内の計算を実装します。
	/// </summary>
	public class CalculateM04000 : ICalculate
	{
		/// <summary>
		/// 呼び出されるフォーム名を返します。
		/// </summary>
		public string FormName { get { return "M04000"; } }

		/// <summary>
		/// フォーム内の計算を行います。
		/// </summary>
		/// <param name="D">データ アイテム管理クラス</param>
		/// <param name="eventArgs_">イベントが発生したフィールド</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Note the index shift: each T_1_3_k subtracts T_1_2_k from T_1_1_(k+1).
			D["M04000_T_1_3_1"].C = D["M04000_T_1_1_2"].C - D["M04000_T_1_2_1"].C;
			D["M04000_T_1_3_2"].C = D["M04000_T_1_1_3"].C - D["M04000_T_1_2_2"].C;
			D["M04000_T_1_3_3"].C = D["M04000_T_1_1_4"].C - D["M04000_T_1_2_3"].C;
			D["M04000_T_1_3_4"].C = D["M04000_T_1_1_5"].C - D["M04000_T_1_2_4"].C;

			D["M04000_T_1_3_5"].C = D["M04000_T_1_3_1"].C + D["M04000_T_1_3_2"].C + D["M04000_T_1_3_3"].C + D["M04000_T_1_3_4"].C;

			D["M04000_T_2_3_1"].C = D["M04000_T_2_1_2"].C - D["M04000_T_2_2_1"].C;
			D["M04000_T_2_3_2"].C = D["M04000_T_2_1_3"].C - D["M04000_T_2_2_2"].C;
			D["M04000_T_2_3_3"].C = D["M04000_T_2_3_1"].C + D["M04000_T_2_3_2"].C;

			// For rows 1 to 10, T_4_3_n becomes 4 when T_4_4_n is nonzero of either sign,
			// otherwise 0; for example -2 gives 4.
			for (int i = 0; i <= 9; i++)
			{
				D["M04000_T_4_3_" + Convert.ToString(1 + i)].C =
					(D["M04000_T_4_4_" + Convert.ToString(1 + i)].C != 0) ? 4 : 0;
			}
		}
	}
}
