using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	// M13000: the single-rate sheet shown with M06000, M08000, M10000 and M11000
	// (K01000_T_1_1_27 = 1 and _29 = 1), laid out like M11000; H02000 reads its T_1_1_4.
	public class CalculateM13000 : ICalculate
	{
		public string FormName
		{
			get { return "M13000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			D["M13000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;
			// 期間の元号: 4 when a start year was copied in, else 0.
			D["M13000_T_1_1_5"].C = D["M13000_T_1_1_1"].C != 0 ? 4 : 0;
			// Rows T_2_1_1 to T_2_1_9 stay inputs: no source for them is known.
			// 差引: each can be negative when the second term is larger.
			D["M13000_T_2_1_12"].C = D["M13000_T_2_1_10"].C - D["M13000_T_2_1_11"].C;
			D["M13000_T_2_1_15"].C = D["M13000_T_2_1_13"].C - D["M13000_T_2_1_14"].C;
			// 合計 before the line that adds it in.
			D["M13000_T_2_1_16"].C = D["M13000_T_2_1_3"].C + D["M13000_T_2_1_6"].C + D["M13000_T_2_1_9"].C + D["M13000_T_2_1_12"].C + D["M13000_T_2_1_15"].C;
			D["M13000_T_1_1_4"].C = D["M13000_T_2_1_16"].C + D["M13000_T_1_1_3"].C;
		}
	}
}
