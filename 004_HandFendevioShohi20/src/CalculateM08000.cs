/*
 * Fills the computed cells of form M08000 in one ordered pass over DataManager values. Rows 1 to 3
 * are summed into a row-4 total per column and rows 5 to 13 into a separate total. The last cell
 * subtracts the second total from the first.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    public class CalculateM08000 :ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get { return "M08000"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["M08000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;
            D["M08000_T_1_1_2"].C = D["M08000_T_1_1_1"].C != 0 ? 4 : 0;

            // Column 2 for rows 1 to 3 is column 3 plus column 4.
            D["M08000_T_2_2_1"].C = D["M08000_T_2_3_1"].C + D["M08000_T_2_4_1"].C;
            D["M08000_T_2_2_2"].C = D["M08000_T_2_3_2"].C + D["M08000_T_2_4_2"].C;
            D["M08000_T_2_2_3"].C = D["M08000_T_2_3_3"].C + D["M08000_T_2_4_3"].C;
            D["M08000_T_2_2_4"].C = D["M08000_T_2_2_1"].C + D["M08000_T_2_2_2"].C + D["M08000_T_2_2_3"].C;
            D["M08000_T_2_3_4"].C = D["M08000_T_2_3_1"].C + D["M08000_T_2_3_2"].C + D["M08000_T_2_3_3"].C;
            D["M08000_T_2_4_4"].C = D["M08000_T_2_4_1"].C + D["M08000_T_2_4_2"].C + D["M08000_T_2_4_3"].C;
            D["M08000_T_2_2_5"].C = D["M08000_T_2_3_5"].C + D["M08000_T_2_4_5"].C;
            // Rows 6 to 9 copy a single column, so columns 3 and 4 lag behind column 2 in row
            // number and differ from each other.
            D["M08000_T_2_2_6"].C = D["M08000_T_2_3_6"].C;
            D["M08000_T_2_2_7"].C = D["M08000_T_2_4_6"].C;
            D["M08000_T_2_2_8"].C = D["M08000_T_2_3_7"].C;
            D["M08000_T_2_2_9"].C = D["M08000_T_2_3_8"].C;
            D["M08000_T_2_2_10"].C = D["M08000_T_2_3_9"].C + D["M08000_T_2_4_7"].C;
            D["M08000_T_2_2_11"].C = D["M08000_T_2_3_10"].C + D["M08000_T_2_4_8"].C;
            D["M08000_T_2_2_12"].C = D["M08000_T_2_3_11"].C + D["M08000_T_2_4_9"].C;
            D["M08000_T_2_2_13"].C = D["M08000_T_2_3_12"].C + D["M08000_T_2_4_10"].C;
            // Each total is reset before its loop: column 2 sums rows 5 to 13, column 3 rows 5 to
            // 12, column 4 rows 5 to 10.
            D["M08000_T_2_2_14"].C = 0;
            for (int i = 5; i <= 13; i++)
            {
                D["M08000_T_2_2_14"].C += D["M08000_T_2_2_" + Convert.ToString(i)].C;
            }
            D["M08000_T_2_3_13"].C = 0;
            for (int i = 5; i <= 12; i++)
            {
                D["M08000_T_2_3_13"].C += D["M08000_T_2_3_" + Convert.ToString(i)].C;
            }
            D["M08000_T_2_4_11"].C = 0;
            for (int i = 5; i <= 10; i++)
            {
                D["M08000_T_2_4_11"].C += D["M08000_T_2_4_" + Convert.ToString(i)].C;
            }
            // With row 4 at 500 and row 14 at 120, row 15 is 380.
            D["M08000_T_2_2_15"].C = D["M08000_T_2_2_4"].C - D["M08000_T_2_2_14"].C;
        }
        #endregion
    }
}
