/*
 * Fills the M11000 form from the shared store. It copies the period start year and its era code,
 * pulls amounts held by the M06000, M10000 and M08000 fields, and builds differences and totals
 * from them. It then derives an amount divided by 1.05 and rounded down.
 */
using System;

namespace Hand.Fendevio.Shohi20
{
    // M11000
    public class CalculateM11000 : Lambda.ICalculate
    {
        public string FormName
        {
            get { return "M11000"; }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            /***** 中間納付額の計算に関する明細書 *****/
            D["M11000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;
            D["M11000_T_1_1_5"].C = D["M11000_T_1_1_1"].C != 0 ? 4 : 0;
            D["M11000_T_2_1_1"].C = D["M06000_T_2_2_1"].C;
            D["M11000_T_2_1_2"].C = D["M06000_T_2_3_1"].C;
            D["M11000_T_2_1_3"].C = D["M06000_T_2_4_1"].C;
            D["M11000_T_2_1_4"].C = D["M10000_T_2_2_5"].C;
            D["M11000_T_2_1_5"].C = D["M10000_T_2_3_4"].C;
            D["M11000_T_2_1_6"].C = D["M10000_T_2_4_6"].C;
            D["M11000_T_2_1_7"].C = D["M08000_T_2_2_4"].C;
            D["M11000_T_2_1_8"].C = D["M08000_T_2_3_4"].C;
            D["M11000_T_2_1_9"].C = D["M08000_T_2_4_4"].C;
            D["M11000_T_2_1_12"].C = D["M11000_T_2_1_10"].C - D["M11000_T_2_1_11"].C;
            D["M11000_T_2_1_15"].C = D["M11000_T_2_1_13"].C - D["M11000_T_2_1_14"].C;
            D["M11000_T_2_1_16"].C = D["M11000_T_2_1_3"].C + D["M11000_T_2_1_6"].C + D["M11000_T_2_1_9"].C + D["M11000_T_2_1_12"].C + D["M11000_T_2_1_15"].C;
            // This reads the total computed on the line above, so the two lines must stay in this
            // order.
            D["M11000_T_1_1_4"].C = D["M11000_T_2_1_16"].C + D["M11000_T_1_1_3"].C;
            // Math.Floor rounds toward negative infinity: 10,500 gives 10,000, 10,000 gives 9,523,
            // and -1 gives -1.
            D["M11000_T_2_1_17"].C = Math.Floor(D["M11000_T_1_1_4"].C / 1.05M);
        }
    }
}
