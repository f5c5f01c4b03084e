/*
 * Fills the KZDAIR form's cells in a DataManager from other cells. Flag cells become 4 when their
 * paired cell is nonzero and 0 otherwise, while text cells are copied from KZKIHO cells and from
 * the taxpayer's X_ fields. Calculate reads KZKIHO values, so those need to be current before it
 * runs.
 */
namespace Hand.Fendevio.Shohi20
{
	using Lambda;
	using Lambda.Controls;
	using System;

	public class CalculateKZDAIR : ICalculate
	{
		/// <summary>
		/// Joins X_NOZEISHANM and X_DAIHYONM with a full-width space and passes the result through
		/// LimitInputCheckStr, using a throwaway Row and a Cell whose MaxInt is 60; if anything
		/// throws, the empty string set first is returned.
		/// </summary>
		public static string GetIraishaSimei(DataManager D)
		{
			string simei_ = string.Empty;
			try
			{
				Row row_ = new Row();
				Cell dummyCell_ = new Cell();
				dummyCell_.MaxInt = 60;
				simei_ = row_.LimitInputCheckStr(dummyCell_, D["X_NOZEISHANM"].S + "　" + D["X_DAIHYONM"].S);
			}
			catch
			{
			}
			return simei_;
		}

		#region ICalculate メンバ

		public string FormName
		{
			get { return "KZDAIR"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// 控除対象⾦融機関⼜は公的公的教育ローン特別控除適⽤を記載し，電⼦証明書を添付して提供する場合（「○ １⾦融機関等の名称」参照）は，「４」とする。
			D["KZDAIR_T_1_1_1"].C = (D["KZDAIR_T_1_1_2"].C != 0 ? 4 : 0);
			// 税務署⻑
			D["KZDAIR_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
			// When KZKIHO_T_1_1_1 is 0 this takes KZKIHO_T_1_1_5, otherwise KZKIHO_T_1_1_3, which
			// is also copied into the next cell.
			D["KZDAIR_T_1_1_6"].S = (D["KZKIHO_T_1_1_1"].C == 0 ? D["KZKIHO_T_1_1_5"].S : D["KZKIHO_T_1_1_3"].S);
			D["KZDAIR_T_1_1_7"].S = D["KZKIHO_T_1_1_3"].S;
			D["KZDAIR_T_1_1_8"].S = D["KZKIHO_T_1_1_2"].S;
			D["KZDAIR_T_1_1_9"].S = D["KZKIHO_T_1_1_6"].S;
			D["KZDAIR_T_1_1_10"].S = D["KZKIHO_T_1_1_7"].S;
			D["KZDAIR_T_1_1_11"].S = D["KZKIHO_T_1_1_8"].S;

			D["KZDAIR_T_2_1_2"].C = (D["KZDAIR_T_2_1_3"].C != 0 ? 4 : 0);
			D["KZDAIR_T_2_1_6"].S = GetIraishaSimei(D);
			D["KZDAIR_T_2_1_7"].S = D["X_NOZEISHAADR"].S;
			D["KZDAIR_T_2_1_8"].S = D["X_NOZEISHATELte11"].S;
			D["KZDAIR_T_2_1_9"].S = D["X_NOZEISHATELte12"].S;
			D["KZDAIR_T_2_1_10"].S = D["X_NOZEISHATELte13"].S;

			// [給与関係
			// 電⼦証明書を添付して提供する場合で他に控除対象配偶者以外の配偶者がいない場合は，「４」とする。
			D["KZDAIR_T_3_1_2"].C = (D["KZDAIR_T_3_1_3"].C != 0 ? 4 : 0);
			// 電⼦証明書を添付して提供する場合は，「４」とする。
			D["KZDAIR_T_3_1_4"].C = (D["KZDAIR_T_3_1_5"].C != 0 ? 4 : 0);
			D["KZDAIR_T_3_1_8"].C = (D["KZDAIR_T_3_1_9"].C != 0 ? 4 : 0);

			D["KZDAIR_T_3_2_2"].C = (D["KZDAIR_T_3_2_3"].C != 0 ? 4 : 0);
			D["KZDAIR_T_3_2_4"].C = (D["KZDAIR_T_3_2_5"].C != 0 ? 4 : 0);
			D["KZDAIR_T_3_2_8"].C = (D["KZDAIR_T_3_2_9"].C != 0 ? 4 : 0);

			D["KZDAIR_T_3_3_2"].C = (D["KZDAIR_T_3_3_3"].C != 0 ? 4 : 0);
			D["KZDAIR_T_3_3_4"].C = (D["KZDAIR_T_3_3_5"].C != 0 ? 4 : 0);
			D["KZDAIR_T_3_3_8"].C = (D["KZDAIR_T_3_3_9"].C != 0 ? 4 : 0);
		}

		#endregion
	}
}
