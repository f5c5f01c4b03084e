/*
 * Fills the computed cells of form M07000 by reading and writing DataManager values under
 * field-name keys. In these comments the last two numbers of a key are called column and row.
 * Calculate is one ordered pass. Each column-4 cell is built from columns 5 and 6 before the
 * column-2 cell that adds it to column 3. The closing totals read cells written earlier in the
 * pass.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    public class CalculateM07000 :ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get { return "M07000"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The next line must stay after this copy because it reads the copied value, giving 4
            // when that value is nonzero and 0 otherwise.
            D["M07000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;
            D["M07000_T_1_1_2"].C =D["M07000_T_1_1_1"].C != 0 ? 4 : 0;
            
            // Row 1 example: with column 5 at 100, column 6 at 50 and column 3 at 200, column 4
            // becomes 150 and column 2 becomes 350.
            D["M07000_T_2_4_1"].C = D["M07000_T_2_5_1"].C + D["M07000_T_2_6_1"].C;
            D["M07000_T_2_2_1"].C = D["M07000_T_2_3_1"].C + D["M07000_T_2_4_1"].C;
            D["M07000_T_2_4_2"].C = D["M07000_T_2_5_2"].C + D["M07000_T_2_6_2"].C;
            D["M07000_T_2_2_3"].C = D["M07000_T_2_3_2"].C + D["M07000_T_2_4_2"].C;
            // Column-2 rows 2 and 5 are read but never written here, so they hold values set
            // elsewhere; with row 1 at 350, row 4 at 300 and row 5 at 20, row 6 is 280 and row 7
            // is 70.
            D["M07000_T_2_2_4"].C = D["M07000_T_2_2_2"].C + D["M07000_T_2_2_3"].C;
            D["M07000_T_2_2_6"].C = D["M07000_T_2_2_4"].C - D["M07000_T_2_2_5"].C;
            D["M07000_T_2_2_7"].C = D["M07000_T_2_2_1"].C - D["M07000_T_2_2_6"].C;

            // From row 8 on, columns 3 and 4 advance their row numbers on their own, and rows 10,
            // 15, 16, 17, 18, 22 and 24 take only one column, so moving one pairing shifts every
            // pairing below it.
            D["M07000_T_2_4_3"].C = D["M07000_T_2_5_3"].C + D["M07000_T_2_6_3"].C;
            D["M07000_T_2_2_8"].C = D["M07000_T_2_3_3"].C + D["M07000_T_2_4_3"].C;
            D["M07000_T_2_4_4"].C = D["M07000_T_2_5_4"].C + D["M07000_T_2_6_4"].C;
            D["M07000_T_2_2_9"].C = D["M07000_T_2_3_4"].C + D["M07000_T_2_4_4"].C;
            D["M07000_T_2_4_5"].C = D["M07000_T_2_5_5"].C + D["M07000_T_2_6_5"].C;
            D["M07000_T_2_2_10"].C = D["M07000_T_2_4_5"].C;
            D["M07000_T_2_4_6"].C = D["M07000_T_2_5_6"].C + D["M07000_T_2_6_6"].C;
            D["M07000_T_2_2_11"].C = D["M07000_T_2_3_5"].C + D["M07000_T_2_4_6"].C;
            D["M07000_T_2_4_7"].C = D["M07000_T_2_5_7"].C + D["M07000_T_2_6_7"].C;
            D["M07000_T_2_2_12"].C = D["M07000_T_2_3_6"].C + D["M07000_T_2_4_7"].C;
            D["M07000_T_2_4_8"].C = D["M07000_T_2_5_8"].C + D["M07000_T_2_6_8"].C;
            D["M07000_T_2_2_13"].C = D["M07000_T_2_3_7"].C+ D["M07000_T_2_4_8"].C;
            D["M07000_T_2_4_9"].C = D["M07000_T_2_5_9"].C + D["M07000_T_2_6_9"].C;
            D["M07000_T_2_2_14"].C = D["M07000_T_2_3_8"].C + D["M07000_T_2_4_9"].C;
            D["M07000_T_2_2_15"].C = D["M07000_T_2_3_9"].C;
            D["M07000_T_2_4_10"].C = D["M07000_T_2_5_10"].C + D["M07000_T_2_6_10"].C;
            D["M07000_T_2_2_16"].C = D["M07000_T_2_4_10"].C;
            D["M07000_T_2_4_11"].C = D["M07000_T_2_5_11"].C + D["M07000_T_2_6_11"].C;
            D["M07000_T_2_2_17"].C = D["M07000_T_2_4_11"].C;
            D["M07000_T_2_2_18"].C = D["M07000_T_2_3_10"].C;
            D["M07000_T_2_4_12"].C = D["M07000_T_2_5_12"].C + D["M07000_T_2_6_12"].C;
            D["M07000_T_2_2_19"].C = D["M07000_T_2_3_11"].C + D["M07000_T_2_4_12"].C;
            D["M07000_T_2_4_13"].C = D["M07000_T_2_5_13"].C + D["M07000_T_2_6_13"].C;
            D["M07000_T_2_2_20"].C = D["M07000_T_2_3_12"].C + D["M07000_T_2_4_13"].C;
            D["M07000_T_2_4_14"].C = D["M07000_T_2_5_14"].C + D["M07000_T_2_6_14"].C;
            D["M07000_T_2_2_21"].C = D["M07000_T_2_3_13"].C + D["M07000_T_2_4_14"].C;
            D["M07000_T_2_2_22"].C = D["M07000_T_2_3_14"].C;
            D["M07000_T_2_4_15"].C = D["M07000_T_2_5_15"].C + D["M07000_T_2_6_15"].C;
            D["M07000_T_2_2_23"].C = D["M07000_T_2_3_15"].C + D["M07000_T_2_4_15"].C;
            D["M07000_T_2_2_24"].C = D["M07000_T_2_3_16"].C;
            D["M07000_T_2_4_16"].C = D["M07000_T_2_5_16"].C + D["M07000_T_2_6_16"].C;
            D["M07000_T_2_2_25"].C = D["M07000_T_2_3_17"].C + D["M07000_T_2_4_16"].C;
            D["M07000_T_2_4_17"].C = D["M07000_T_2_5_17"].C + D["M07000_T_2_6_17"].C;
            D["M07000_T_2_2_26"].C = D["M07000_T_2_3_18"].C + D["M07000_T_2_4_17"].C;
            D["M07000_T_2_4_18"].C = D["M07000_T_2_5_18"].C + D["M07000_T_2_6_18"].C;
            D["M07000_T_2_2_27"].C = D["M07000_T_2_3_19"].C + D["M07000_T_2_4_18"].C;
            D["M07000_T_2_4_19"].C = D["M07000_T_2_5_19"].C + D["M07000_T_2_6_19"].C;
            D["M07000_T_2_2_28"].C = D["M07000_T_2_3_20"].C + D["M07000_T_2_4_19"].C;
            D["M07000_T_2_4_20"].C = D["M07000_T_2_5_20"].C + D["M07000_T_2_6_20"].C;
            D["M07000_T_2_2_29"].C = D["M07000_T_2_3_21"].C + D["M07000_T_2_4_20"].C;
            D["M07000_T_2_4_21"].C = D["M07000_T_2_5_21"].C + D["M07000_T_2_6_21"].C;
            D["M07000_T_2_2_30"].C = D["M07000_T_2_3_22"].C + D["M07000_T_2_4_21"].C;
            D["M07000_T_2_4_22"].C = D["M07000_T_2_5_22"].C + D["M07000_T_2_6_22"].C;
            D["M07000_T_2_2_31"].C = D["M07000_T_2_3_23"].C + D["M07000_T_2_4_22"].C;
            // Reset first because the loop adds onto the stored value; the loop sums the 24 cells
            // of rows 8 to 31, all written above.
            D["M07000_T_2_2_32"].C = 0;
            for (int i = 8; i <= 31; i++)
            {
                D["M07000_T_2_2_32"].C += D["M07000_T_2_2_" + Convert.ToString(i)].C;
            }
            // Column 3 is totalled over rows 3 to 23 and columns 4 to 6 over rows 3 to 22; rows 1
            // and 2 feed column-2 rows 1 and 3 instead.
            D["M07000_T_2_3_24"].C = 0;
            for (int i = 3; i <= 23; i++)
            {
                D["M07000_T_2_3_24"].C += D["M07000_T_2_3_" + Convert.ToString(i)].C;
            }
            D["M07000_T_2_4_23"].C = 0;
            for (int i = 3; i <= 22; i++)
            {
                D["M07000_T_2_4_23"].C += D["M07000_T_2_4_" + Convert.ToString(i)].C;
            }
            D["M07000_T_2_5_23"].C = 0;
            for (int i = 3; i <= 22; i++)
            {
                D["M07000_T_2_5_23"].C += D["M07000_T_2_5_" + Convert.ToString(i)].C;
            }
            D["M07000_T_2_6_23"].C = 0;
            for (int i = 3; i <= 22; i++)
            {
                D["M07000_T_2_6_23"].C += D["M07000_T_2_6_" + Convert.ToString(i)].C;
            }
            // Row 7 minus the row 8 to 31 total, so 70 minus 50 gives 20; nothing stops the result
            // going negative.
            D["M07000_T_2_2_33"].C = D["M07000_T_2_2_7"].C - D["M07000_T_2_2_32"].C;
        }
        #endregion
    }
}
