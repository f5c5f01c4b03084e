/*
 * Recalculates the M06000 screen by assigning derived items in D in one fixed sequence: a period
 * flag, per-line totals that add matching items of the T_2_3 and T_2_4 groups into T_2_2, a net
 * amount, and loop totals over each group. Order matters because later lines read items set
 * earlier, such as T_2_2_4 reading T_2_2_3 and the last line reading both T_2_2_7 and T_2_2_32.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    public class CalculateM06000 : ICalculate 
    {
        /// <summary>
        /// 画面名
        /// </summary>
        public string FormName
        {
            get { return "M06000"; }
        }

        public CalculateM06000()
        {
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

            D["M06000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C; //課税期間yy
            // The flag is 4 when the copied period year is nonzero and 0 otherwise.
            D["M06000_T_1_1_2"].C = (D["M06000_T_1_1_1"].C != 0) ? (decimal)4 : 0; 

            // The two groups are numbered differently, so T_2_3_k and T_2_4_k are not paired by
            // index, and some T_2_2 items take one side only, e.g. T_2_2_10 from T_2_4_5.
            D["M06000_T_2_2_1"].C = D["M06000_T_2_3_1"].C + D["M06000_T_2_4_1"].C;
            D["M06000_T_2_2_3"].C = D["M06000_T_2_3_2"].C + D["M06000_T_2_4_2"].C;
            D["M06000_T_2_2_4"].C = D["M06000_T_2_2_2"].C + D["M06000_T_2_2_3"].C;
            // Worked example: T_2_2_1 = 1000, T_2_2_2 = 100, T_2_2_3 = 200 and T_2_2_5 = 50 give
            // T_2_2_4 = 300, T_2_2_6 = 250 and T_2_2_7 = 750.
            D["M06000_T_2_2_6"].C = D["M06000_T_2_2_4"].C - D["M06000_T_2_2_5"].C;
            D["M06000_T_2_2_7"].C = D["M06000_T_2_2_1"].C - D["M06000_T_2_2_6"].C;
            D["M06000_T_2_2_8"].C = D["M06000_T_2_3_3"].C + D["M06000_T_2_4_3"].C;
            D["M06000_T_2_2_9"].C = D["M06000_T_2_3_4"].C + D["M06000_T_2_4_4"].C;
            D["M06000_T_2_2_10"].C = D["M06000_T_2_4_5"].C;
            D["M06000_T_2_2_11"].C = D["M06000_T_2_3_5"].C + D["M06000_T_2_4_6"].C;
            D["M06000_T_2_2_12"].C = D["M06000_T_2_3_6"].C + D["M06000_T_2_4_7"].C;
            D["M06000_T_2_2_13"].C = D["M06000_T_2_3_7"].C + D["M06000_T_2_4_8"].C;
            D["M06000_T_2_2_14"].C = D["M06000_T_2_3_8"].C + D["M06000_T_2_4_9"].C;
            D["M06000_T_2_2_15"].C = D["M06000_T_2_3_9"].C;
            D["M06000_T_2_2_16"].C = D["M06000_T_2_4_10"].C;
            D["M06000_T_2_2_17"].C = D["M06000_T_2_4_11"].C;
            D["M06000_T_2_2_18"].C = D["M06000_T_2_3_10"].C;
            D["M06000_T_2_2_19"].C = D["M06000_T_2_3_11"].C + D["M06000_T_2_4_12"].C;
            D["M06000_T_2_2_20"].C = D["M06000_T_2_3_12"].C + D["M06000_T_2_4_13"].C;
            D["M06000_T_2_2_21"].C = D["M06000_T_2_3_13"].C + D["M06000_T_2_4_14"].C;
            D["M06000_T_2_2_22"].C = D["M06000_T_2_3_14"].C;
            D["M06000_T_2_2_23"].C = D["M06000_T_2_3_15"].C + D["M06000_T_2_4_15"].C;
            D["M06000_T_2_2_24"].C = D["M06000_T_2_3_16"].C;
            D["M06000_T_2_2_25"].C = D["M06000_T_2_3_17"].C + D["M06000_T_2_4_16"].C;
            D["M06000_T_2_2_26"].C = D["M06000_T_2_3_18"].C + D["M06000_T_2_4_17"].C;
            D["M06000_T_2_2_27"].C = D["M06000_T_2_3_19"].C + D["M06000_T_2_4_18"].C;
            D["M06000_T_2_2_28"].C = D["M06000_T_2_3_20"].C + D["M06000_T_2_4_19"].C;
            D["M06000_T_2_2_29"].C = D["M06000_T_2_3_21"].C + D["M06000_T_2_4_20"].C;
            D["M06000_T_2_2_30"].C = D["M06000_T_2_3_22"].C + D["M06000_T_2_4_21"].C;
            D["M06000_T_2_2_31"].C = D["M06000_T_2_3_23"].C + D["M06000_T_2_4_22"].C;
            // Reset before summing so that repeated runs do not pile up; the loop adds the 24
            // items T_2_2_8 to T_2_2_31, all assigned above.
            D["M06000_T_2_2_32"].C = 0;
            for (int i = 8; i <= 31; i++)
            {
                D["M06000_T_2_2_32"].C += D["M06000_T_2_2_" + Convert.ToString(i)].C;
            }
            // Sums the 21 items T_2_3_3 to T_2_3_23.
            D["M06000_T_2_3_24"].C = 0;
            for (int i = 3; i <= 23; i++)
            {
                D["M06000_T_2_3_24"].C += D["M06000_T_2_3_" + Convert.ToString(i)].C;
            }
            // Sums the 20 items T_2_4_3 to T_2_4_22.
            D["M06000_T_2_4_23"].C = 0;
            for (int i = 3; i <= 22; i++)
            {
                D["M06000_T_2_4_23"].C += D["M06000_T_2_4_" + Convert.ToString(i)].C;
            }

            // Runs after the loops; e.g. T_2_2_7 = 750 and T_2_2_32 = 300 give 450.
            D["M06000_T_2_2_33"].C = D["M06000_T_2_2_7"].C - D["M06000_T_2_2_32"].C;

        }
    }
}
