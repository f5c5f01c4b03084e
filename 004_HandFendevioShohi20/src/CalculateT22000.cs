/*
 * For form T22000, sets the C value of three DataManager items to 4 when the C of each item's
 * paired item is nonzero, else to 0.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    public class CalculateT22000 : ICalculate
    {
        public string FormName { get { return "T22000"; } }
        

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["T22000_T_1_1_1"].C = D["T22000_T_1_1_2"].C != 0 ? (decimal)4 : 0;
            D["T22000_T_1_1_9"].C = D["T22000_T_1_1_10"].C != 0 ? (decimal)4 : 0;
            D["T22000_T_1_1_13"].C = D["T22000_T_1_1_14"].C != 0 ? (decimal)4 : 0;
        }
    }
}
