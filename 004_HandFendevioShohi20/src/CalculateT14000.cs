/*
 * Sets five T14000 cells to 4 when their paired cell is nonzero and to 0 when it is zero.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20 {
    /// <summary>
    /// 第一表の集計処理
    /// </summary>
    public class CalculateT14000 : ICalculate {

        public string FormName {
            get {
                return "T14000";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_) {
            // Each target reads the cell numbered one higher in its row, e.g. 1_1_2 drives 1_1_1;
            // a negative value also gives 4.
            D["T14000_T_1_1_1"].C = D["T14000_T_1_1_2"].C == 0 ? 0 : 4;
            D["T14000_T_1_1_9"].C = D["T14000_T_1_1_10"].C == 0 ? 0 : 4;            
            
            D["T14000_T_4_1_1"].C = D["T14000_T_4_1_2"].C == 0 ? 0 : 4;
            D["T14000_T_4_1_5"].C = D["T14000_T_4_1_6"].C == 0 ? 0 : 4;
            D["T14000_T_4_1_9"].C = D["T14000_T_4_1_10"].C == 0 ? 0 : 4;   
        }
    }
}
