/*
 * Recalculates the H06000 screen: it sets flag and sum items in D, then walks every row of the
 * H060001 table reached through D.T, setting per-row edit attributes, codes derived from text
 * entries and amounts split from the header totals. Within a row the attribute pass runs before
 * the value pass, because SetValue writes only to a field whose attribute is neither NotUsed nor
 * Preserve, so the C24 branch decides which of the fields C25 to C36 get cleared. Each row is
 * edited between BeginEdit and EndEdit, and an exception in one row is shown in a message box and
 * ends work on that row only.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	public class CalculateH06000 : ICalculate
    {
        /// <summary>
        /// 画面名
        /// </summary>
        public string FormName
        {
            get { return "H06000"; }
        }

		public CalculateH06000()
		{
		}

        /// <summary>
        /// Header items are computed first because the row loop reads them: C18 and C19 split
        /// H06000_T_3_1_2 and H06000_T_3_1_3 by each row's share. eventArgs_ is not read.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

            // Each flag item is 4 when its paired entry is nonzero and 0 otherwise, e.g.
            // H06000_T_1_1_2 = 1500 gives H06000_T_1_1_1 = 4.
            D["H06000_T_1_1_1"].C = D["H06000_T_1_1_2"].C != 0 ? (decimal)4 : 0;
            D["H06000_T_1_1_5"].C = D["H06000_T_1_1_6"].C != 0 ? (decimal)4 : 0;

            D["H06000_T_2_3_1"].C = D["H06000_T_2_3_2"].C != 0 ? (decimal)4 : 0;

            // Totals of two components; the row loop splits each component separately, not this
            // total.
            D["H06000_T_3_1_1"].C = D["H06000_T_3_1_2"].C + D["H06000_T_3_1_3"].C;
            D["H06000_T_3_2_1"].C = D["H06000_T_3_2_2"].C + D["H06000_T_3_2_3"].C;

            // Rows are changed in place and none are added or removed, so the count stays fixed
            // during the loop.
            for (int i = 0; i < D.T.Tables["H060001"].Rows.Count; i++)
            {
                DataRow R = D.T.Tables["H060001"].Rows[i];
				// Changes to the row are buffered from here until EndEdit at the end of the pass.
				R.BeginEdit();
                try
                {
                    // A zero C24 marks C25 to C33 NotUsed and keeps C34 to C36 as Unchangeable;
                    // any other value does the reverse. Neither value is DefaultPreserve, so these
                    // calls replace even a Preserve attribute, and only the group left
                    // Unchangeable is cleared by the SetValue calls below.
                    if(Convert.ToDecimal(R["C24"]) == 0)
                    {
                        SetFieldAttribute(R, "C25", FieldAttribute.NotUsed);
                        SetFieldAttribute(R, "C26", FieldAttribute.NotUsed);
                        SetFieldAttribute(R, "C28", FieldAttribute.NotUsed);
                        SetFieldAttribute(R, "C29", FieldAttribute.NotUsed);
                        SetFieldAttribute(R, "C31", FieldAttribute.NotUsed);
                        SetFieldAttribute(R, "C33", FieldAttribute.NotUsed);
                        SetFieldAttribute(R, "C34", FieldAttribute.Unchangeable);
                        SetFieldAttribute(R, "C35", FieldAttribute.Unchangeable);
                        SetFieldAttribute(R, "C36", FieldAttribute.Unchangeable);
                    }
                    else
                    {
                        SetFieldAttribute(R, "C34", FieldAttribute.NotUsed);
                        SetFieldAttribute(R, "C35", FieldAttribute.NotUsed);
                        SetFieldAttribute(R, "C36", FieldAttribute.NotUsed);
                        SetFieldAttribute(R, "C25", FieldAttribute.Unchangeable);
                        SetFieldAttribute(R, "C26", FieldAttribute.Unchangeable);
                        SetFieldAttribute(R, "C28", FieldAttribute.Unchangeable);
                        SetFieldAttribute(R, "C29", FieldAttribute.Unchangeable);
                        SetFieldAttribute(R, "C31", FieldAttribute.Unchangeable);
                        SetFieldAttribute(R, "C33", FieldAttribute.Unchangeable);
                    }

                    // C7 holds an era initial that becomes code C6 as 4, 3, 2 or 1; any other text
                    // gives 0.
                    switch (Convert.ToString(R["C7"]))
                    {
                        case "平": //平成
                            SetValue(R, "C6", (decimal)4);
                            break;
                        case "昭": //昭和
                            SetValue(R, "C6", (decimal)3);
                            break;
                        case "大": //大正
                            SetValue(R, "C6", (decimal)2);
                            break;
                        case "明": //明治
                            SetValue(R, "C6", (decimal)1);
                            break;
                        default: //それ以外
                            SetValue(R, "C6", 0);
                            break;
                    }

                    // Header tax is split by the row's share C15/C16 and truncated to hundreds,
                    // e.g. 10000 * 3 / 7 = 4285.714... becomes 4200; a zero C16 gives 0 so
                    // there is no divide by zero.
                    SetValue(R, "C18", Convert.ToDecimal(R["C16"]) == 0 ? 0 :
                        Utility.RoundDown(D["H06000_T_3_1_2"].C * Convert.ToDecimal(R["C15"]) / Convert.ToDecimal(R["C16"]), 2)); //課税貨物に係る消費税額
                    // Same split for the second component, H06000_T_3_1_3.
                    SetValue(R, "C19", Convert.ToDecimal(R["C16"]) == 0 ? 0 :
                        Utility.RoundDown(D["H06000_T_3_1_3"].C * Convert.ToDecimal(R["C15"]) / Convert.ToDecimal(R["C16"]), 2)); //課税貨物に係る地方消費税額
                    // C20 reads C18 and C19 back from the row, so a value SetValue skipped keeps
                    // its stored amount; a DBNull there makes Convert.ToDecimal throw and sends
                    // the row to the catch.
                    SetValue(R, "C20", Convert.ToDecimal(R["C18"]) + Convert.ToDecimal(R["C19"])); //納付額
                    SetValue(R, "C23", Convert.ToDecimal(R["C21"]) + Convert.ToDecimal(R["C22"])); //申告等による納付

                    // These clears take effect only on fields the C24 branch left Unchangeable;
                    // NotUsed fields keep their content.
                    SetValue(R, "C25", ""); //納付額 残額
                    SetValue(R, "C26", ""); //銀行支店等
                    // C26 is read after the clear, so C27 is 0 when C26 was cleared and otherwise
                    // follows the kept text; text that matches no case leaves C27 as it was.
                    switch (Convert.ToString(R["C26"]))
                    {
                        case "": //入力なし
                            SetValue(R, "C27", (decimal)0);
                            break;
                        case "銀行":
                            SetValue(R, "C27", (decimal)1);
                            break;
                        case "金庫":
                            SetValue(R, "C27", (decimal)2);
                            break;
                        case "組合":
                            SetValue(R, "C27", (decimal)3);
                            break;
                        case "農協":
                            SetValue(R, "C27", (decimal)4);
                            break;
                        case "漁協":
                            SetValue(R, "C27", (decimal)5);
                            break;
                    }
                    SetValue(R, "C28", ""); //支店等所在地
                    SetValue(R, "C29", ""); //支店等名称
                    // Same pattern: C30 follows C29 as read after the clear, and unmatched text
                    // leaves C30 unchanged.
                    switch (Convert.ToString(R["C29"]))
                    {
                        case "": //入力なし
                            SetValue(R, "C30", (decimal)0);
                            break;
                        case "本店":
                            SetValue(R, "C30", (decimal)1);
                            break;
                        case "支店":
                            SetValue(R, "C30", (decimal)2);
                            break;
                        case "本所":
                            SetValue(R, "C30", (decimal)3);
                            break;
                        case "支所":
                            SetValue(R, "C30", (decimal)4);
                            break;
                        case "出張所":
                            SetValue(R, "C30", (decimal)5);
                            break;
                    }
                    SetValue(R, "C31", ""); //預金種類
                    // C32 follows C31 the same way; その他 maps to 9, not to the next number 7.
                    switch (Convert.ToString(R["C31"]))
                    {
                        case "": //入力なし
                            SetValue(R, "C32", (decimal)0);
                            break;
                        case "普通":
                            SetValue(R, "C32", (decimal)1);
                            break;
                        case "当座":
                            SetValue(R, "C32", (decimal)2);
                            break;
                        case "納税準備":
                            SetValue(R, "C32", (decimal)3);
                            break;
                        case "通知":
                            SetValue(R, "C32", (decimal)4);
                            break;
                        case "別段":
                            SetValue(R, "C32", (decimal)5);
                            break;
                        case "貯蓄":
                            SetValue(R, "C32", (decimal)6);
                            break;
                        case "その他":
                            SetValue(R, "C32", (decimal)9);
                            break;
                    }

                    SetValue(R, "C33", ""); //口座番号

                    SetValue(R, "C34", ""); //口座名義人フリガナ
                    SetValue(R, "C35", ""); //郵便番号
                    SetValue(R, "C36", ""); //住所，電話番号
                }
                catch (Exception error_)
                {
                    // The loop then moves on to the next row; the remaining steps for this row are
                    // skipped, but EndEdit below still runs.
                    MessageBox.Show(error_.ToString());
                }	//TRY-CATCH
                R.EndEdit();
            }	//FOR

        }

        /// <summary>
        /// 値の代入前に，編集属性をチェックし，ロックしている属性なら代入を行わない
        /// </summary>
        private void SetValue(DataRow Row_, string ItemID_, decimal Value_)
        {

            // The guard is read from the companion column named A_ plus the field ID, e.g. writing
            // C18 checks A_C18.
            if ((FieldAttribute)Row_["A_" + ItemID_] != FieldAttribute.NotUsed
                && (FieldAttribute)Row_["A_" + ItemID_] != FieldAttribute.Preserve)
            {
                Row_[ItemID_] = Value_;
            }
        }

        /// <summary>
        /// String twin of the decimal overload with the same guard, used here to clear text fields.
        /// </summary>
        private void SetValue(DataRow Row_, string ItemID_, string Value_)
        {
            if ((FieldAttribute)Row_["A_" + ItemID_] != FieldAttribute.NotUsed
                && (FieldAttribute)Row_["A_" + ItemID_] != FieldAttribute.Preserve)
            {
                Row_[ItemID_] = Value_;
            }
        }

        private void SetFieldAttribute(DataRow Row_, string ItemID_, FieldAttribute Value_)
        {
            // Preserve is protected only against DefaultPreserve; any other new attribute, such as
            // NotUsed or Unchangeable from Calculate, replaces it.
            if ((FieldAttribute)Row_["A_" + ItemID_] == FieldAttribute.Preserve 
                && Value_ == FieldAttribute.DefaultPreserve)
            {
                return; //ロックする場合，編集属性を変更しない
            }
            Row_["A_" + ItemID_] = Value_;
        }

    }
}
