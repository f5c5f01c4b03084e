/*
 * Sets each of three era codes in the T23000 form to 4 when its paired year field is non-zero, and
 * to 0 otherwise.
 */
using System;

namespace Hand.Fendevio.Shohi20
{
    // T23000
    public class CalculateT23000 : Lambda.ICalculate
    {
        public string FormName
        {
            get { return "T23000"; }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            /***** 割合に関する明細書 *****/
            D["T23000_T_1_1_1"].C = D["T23000_T_1_1_2"].C != 0 ? 4 : 0;
            D["T23000_T_1_1_6"].C = D["T23000_T_1_1_7"].C != 0 ? 4 : 0;
            D["T23000_T_1_1_10"].C = D["T23000_T_1_1_11"].C != 0 ? 4 : 0;
        }
    }
}
