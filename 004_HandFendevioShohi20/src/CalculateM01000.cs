/*
 * Works out the M01000 amounts, either as given or divided by 1.03 or 1.05 and floored, and sets
 * which items are shown, editable or hidden. K01000_T_1_1_27 picks both the attribute layout and
 * the sources of M01000_T_2_1_1 and M01000_T_2_1_2. M01000_T_1_1_1 picks whether the divisors
 * apply. M01000_T_2_1_3, M01000_T_2_1_4, M01000_T_2_2_3, M01000_T_2_2_4 and M01000_T_2_3_2 are
 * read by the H01000 and H02000 calculations, so those see the values left here.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	public class CalculateM01000 : ICalculate
	{
		public string FormName
		{
			get{return "M01000";}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			//診療所確定状況
			if (D["S01000_T_3_1_5"].C == 0 || D["K01000_T_1_1_29"].C == 1)
			{
				// This method only sets the item, never clears it: when neither condition holds,
				// it keeps its previous value.
				D["M01000_T_1_1_1"].SS = "1";
			}

			//入費状況
			if (D["K01000_T_1_1_27"].C == 1)
			{
				//入院外レセのみ計算対象の場合、以下非表示
				SetFieldAttribute(D["M01000_T_2_1_1"], FieldAttribute.Hidden);
				SetFieldAttribute(D["M01000_T_2_1_3"], FieldAttribute.Hidden);
				SetFieldAttribute(D["M01000_T_2_2_1"], FieldAttribute.Hidden);
				SetFieldAttribute(D["M01000_T_2_2_3"], FieldAttribute.Hidden);
				SetFieldAttribute(D["M01000_T_2_3_1"], FieldAttribute.Hidden);
				SetFieldAttribute(D["M01000_T_2_3_3"], FieldAttribute.Hidden);

				//入院外レセの窓口負担想定額により、入院と入院外を合算する
				if (D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1)
				{
					SetFieldAttribute(D["M01000_T_2_1_2"], FieldAttribute.Disable);	//処理中にカレントが移動してしまうので非活性
				}
				else
				{
					SetFieldAttribute(D["M01000_T_2_1_2"], FieldAttribute.Enable);
				}
				
				//入院外レセエントリで入力した内容は、自動更新しない
				SetFieldAttribute(D["M01000_T_2_3_5"], FieldAttribute.Hidden);
				SetFieldAttribute(D["M01000_T_2_4_5"], FieldAttribute.Hidden);
				SetFieldAttribute(D["M01000_T_2_1_7"], FieldAttribute.Hidden);
				SetFieldAttribute(D["M01000_T_2_2_7"], FieldAttribute.Hidden);
				SetFieldAttribute(D["M01000_T_2_3_7"], FieldAttribute.Hidden);
				SetFieldAttribute(D["M01000_T_2_4_7"], FieldAttribute.Hidden);
				
			}
			else
			{
				//入院外レセも計算対象の場合
				if (D["K01000_T_1_1_28"].C == 1 && D["K01000_T_1_1_29"].C == 1)
				{
					//入院外レセの窓口負担想定額により、入院と入院外を合算する
					SetFieldAttribute(D["M01000_T_2_1_1"], FieldAttribute.Disable);
					SetFieldAttribute(D["M01000_T_2_1_2"], FieldAttribute.Disable);	//処理中にカレントが移動してしまうので非活性
				}
				else
				{
					SetFieldAttribute(D["M01000_T_2_1_1"], FieldAttribute.Enable);
					SetFieldAttribute(D["M01000_T_2_1_2"], FieldAttribute.Enable);
				}
				SetFieldAttribute(D["M01000_T_2_2_1"], FieldAttribute.Enable);
				SetFieldAttribute(D["M01000_T_2_1_3"], FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_2_3"], FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_3_1"], FieldAttribute.Disable);
				SetFieldAttribute(D["M01000_T_2_3_3"], FieldAttribute.Disable);
			}

			// When K01000_T_1_1_27 is 1, the first amount is forced to 0 and the second comes from
			// M11000_T_2_1_17 instead of M12000_T_2_3_7.
			D["M01000_T_2_1_1"].C = (D["K01000_T_1_1_27"].C == 1)? 0 : D["M12000_T_2_3_6"].C;	//入院外レセのみ計算対象の場合は、0を引く
			D["M01000_T_2_1_2"].C = (D["K01000_T_1_1_27"].C == 1)? D["M11000_T_2_1_17"].C : D["M12000_T_2_3_7"].C;

			// Because this is zeroed, M01000_T_2_2_3 is 0 in either branch, and M01000_T_2_3_1 and
			// M01000_T_2_3_3 equal M01000_T_2_1_3.
			D["M01000_T_2_2_1"].C = 0;
			// With M01000_T_1_1_1 at 0, each amount is divided and floored, e.g. 10000 / 1.03 =
			// 9708.7… is stored as 9708 and 10500 / 1.05 = 10000. Any other value copies the
			// amount unchanged.
			D["M01000_T_2_1_3"].C = (D["M01000_T_1_1_1"].C == 0)? Math.Floor(D["M01000_T_2_1_1"].C/1.03m) : D["M01000_T_2_1_1"].C;
			D["M01000_T_2_1_4"].C = (D["M01000_T_1_1_1"].C == 0)? Math.Floor(D["M01000_T_2_1_2"].C/1.05m) : D["M01000_T_2_1_2"].C;
			D["M01000_T_2_2_3"].C = (D["M01000_T_1_1_1"].C == 0)? Math.Floor(D["M01000_T_2_2_1"].C/1.03m) : D["M01000_T_2_2_1"].C;
			D["M01000_T_2_2_4"].C = (D["M01000_T_1_1_1"].C == 0)? Math.Floor(D["M01000_T_2_2_2"].C/1.05m) : D["M01000_T_2_2_2"].C;
			// The difference is taken between already floored quotients, not floored once after
			// subtracting.
			D["M01000_T_2_3_1"].C = (D["M01000_T_1_1_1"].C == 0)? Math.Floor(D["M01000_T_2_1_1"].C/1.03m) - Math.Floor(D["M01000_T_2_2_1"].C/1.03m) : D["M01000_T_2_1_1"].C - D["M01000_T_2_2_1"].C;
			D["M01000_T_2_3_2"].C = (D["M01000_T_1_1_1"].C == 0)? Math.Floor(D["M01000_T_2_1_2"].C/1.05m) - Math.Floor(D["M01000_T_2_2_2"].C/1.05m) : D["M01000_T_2_1_2"].C - D["M01000_T_2_2_2"].C;
			D["M01000_T_2_3_3"].C = D["M01000_T_2_1_3"].C - D["M01000_T_2_2_3"].C;
			D["M01000_T_2_3_4"].C = D["M01000_T_2_1_4"].C - D["M01000_T_2_2_4"].C;
		}
		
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
