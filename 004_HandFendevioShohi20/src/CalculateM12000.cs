/*
 * Fills the M12000 form from the shared store. It copies the start year and era code, pulls values
 * from the M07000 and M09000 fields, and builds row and column totals. Two sums are divided by
 * 1.03 and 1.05 with rounding down, and those results are added together. Each total reads sums
 * produced on earlier lines of the same call.
 */
using System;

namespace Hand.Fendevio.Shohi20
{
    // M12000
    public class CalculateM12000 : Lambda.ICalculate
    {
        public string FormName
        {
            get { return "M12000"; }
        }

        public void Calculate(Lambda.DataManager D , EventArgs eventArgs_)
        {
            /***** 控除不足還付額の計算に関する明細書(その1) *****/
            D["M12000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;
            D["M12000_T_1_1_7"].C = D["M12000_T_1_1_1"].C != 0 ? 4 : 0;

            D["M12000_T_2_1_1"].C = D["M07000_T_2_2_1"].C;
            D["M12000_T_2_1_2"].C = D["M07000_T_2_3_1"].C;
            D["M12000_T_2_1_3"].C = D["M07000_T_2_4_1"].C;
            D["M12000_T_2_2_1"].C = D["M07000_T_2_5_1"].C;
            D["M12000_T_2_3_1"].C = D["M07000_T_2_6_1"].C;
            D["M12000_T_2_1_4"].C = D["M09000_T_2_2_4"].C;
            D["M12000_T_2_1_5"].C = D["M09000_T_2_3_4"].C;
            D["M12000_T_2_1_6"].C = D["M09000_T_2_4_4"].C;
            D["M12000_T_2_2_2"].C = D["M09000_T_2_5_4"].C;
            D["M12000_T_2_3_2"].C = D["M09000_T_2_6_4"].C;
            // This sum must come before the next line and the grand total on 213, both of which
            // read it; the same holds for 211 before 212 and 213.
            D["M12000_T_2_1_9"].C = D["M12000_T_2_2_3"].C + D["M12000_T_2_3_3"].C;
            D["M12000_T_2_1_7"].C = D["M12000_T_2_1_9"].C + D["M12000_T_2_1_8"].C;
            D["M12000_T_2_1_12"].C = D["M12000_T_2_2_4"].C + D["M12000_T_2_3_4"].C;
            D["M12000_T_2_1_10"].C = D["M12000_T_2_1_12"].C + D["M12000_T_2_1_11"].C;
            D["M12000_T_2_1_13"].C = D["M12000_T_2_1_3"].C + D["M12000_T_2_1_6"].C + D["M12000_T_2_1_9"].C + D["M12000_T_2_1_12"].C;
            D["M12000_T_2_2_5"].C = D["M12000_T_2_2_1"].C + D["M12000_T_2_2_2"].C + D["M12000_T_2_2_3"].C + D["M12000_T_2_2_4"].C;
            D["M12000_T_2_3_5"].C = D["M12000_T_2_3_1"].C + D["M12000_T_2_3_2"].C + D["M12000_T_2_3_3"].C + D["M12000_T_2_3_4"].C;
            D["M12000_T_1_1_4"].C = D["M12000_T_2_2_5"].C + D["M12000_T_1_1_3"].C;
            // Rounded down, so 10,300 gives 10,000 and 10,000 gives 9,708.
            D["M12000_T_2_3_6"].C = Math.Floor(D["M12000_T_1_1_4"].C / 1.03M);
            D["M12000_T_1_1_6"].C = D["M12000_T_2_3_5"].C + D["M12000_T_1_1_5"].C;
            D["M12000_T_2_3_7"].C = Math.Floor(D["M12000_T_1_1_6"].C / 1.05M);
            // This adds the two rounded parts, so each part is floored on its own before they are
            // summed.
            D["M12000_T_2_3_8"].C = D["M12000_T_2_3_6"].C + D["M12000_T_2_3_7"].C;
        }
    }
}
