/*
 * Recomputes the derived cells of form M09000 in the shared DataManager. It reads cells by string
 * key and writes results back through their C property. Groups 2_5 and 2_6, and group 2_3 apart
 * from its totals, are only read here, so they act as inputs. Each 2_4 cell is filled from 2_5
 * plus 2_6, and each 2_2 cell mostly from 2_3 plus 2_4; every group then gets column totals.
 * Statements run in dependency order: each cell is written before anything that reads it, so
 * moving a block can make a later line read a stale value.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Shohi20
{ 
    public class CalculateM09000 : ICalculate
    {
        public string FormName
        {
            get
            {
                // This string must equal the six-character prefix that CalculateMain.Execute takes
                // from a touched field or table name. Otherwise an edit on this form finds no
                // start point and nothing is recalculated.
                return "M09000";
            }
        }

        /// <summary>
        /// eventArgs_ is not used. Each written cell comes only from input cells or from cells
        /// written earlier in this method. Example: with 2_5_1 = 100, 2_6_1 = 20 and 2_3_1 = 5,
        /// 2_4_1 becomes 120 and 2_2_1 becomes 125. The year division becomes 4 when the copied
        /// year is nonzero and 0 otherwise.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

            // １　事業年度	
            D["M09000_T_1_1_1"].C =
                                D["X_KAZEIKIKANFROMyy"].C;

            // １　事業年度区分(自/至)	
            D["M09000_T_1_1_2"].C =
                D["M09000_T_1_1_1"].C != 0 ? 4 : 0;

            // 当期中の増減　①期首現在価額	
            D["M09000_T_2_4_1"].C =                       // (ノ′∀‵)ノ ＴＯＰ固定	
                                    D["M09000_T_2_5_1"].C
                                +   D["M09000_T_2_6_1"].C;


            // 小計	
            D["M09000_T_2_2_1"].C =
                                    D["M09000_T_2_3_1"].C
                                +   D["M09000_T_2_4_1"].C;

            // 当期中の増減　②本期減少額	
            D["M09000_T_2_4_2"].C =                       // (ノ′∀‵)ノ ＴＯＰ固定	
                                    D["M09000_T_2_5_2"].C
                                +   D["M09000_T_2_6_2"].C;


            // 小計	
            D["M09000_T_2_2_2"].C =
                                    D["M09000_T_2_3_2"].C
                                +   D["M09000_T_2_4_2"].C;

            // 当期中の増減　③本期増加額	
            D["M09000_T_2_4_3"].C =                       // (ノ′∀‵)ノ ＴＯＰ固定	
                                    D["M09000_T_2_5_3"].C
                                +   D["M09000_T_2_6_3"].C;


            // 小計	
            D["M09000_T_2_2_3"].C =
                                    D["M09000_T_2_3_3"].C
                                +   D["M09000_T_2_4_3"].C;

            // 小計	
            D["M09000_T_2_2_4"].C =
                                    D["M09000_T_2_2_1"].C
                                +   D["M09000_T_2_2_2"].C
                                +   D["M09000_T_2_2_3"].C;


            // 小計	
            D["M09000_T_2_3_4"].C =
                                    D["M09000_T_2_3_1"].C
                                +   D["M09000_T_2_3_2"].C
                                +   D["M09000_T_2_3_3"].C;

            // 小計	
            D["M09000_T_2_4_4"].C =
                                    D["M09000_T_2_4_1"].C
                                +   D["M09000_T_2_4_2"].C
                                +   D["M09000_T_2_4_3"].C;


            // 小計	
            D["M09000_T_2_5_4"].C =
                                    D["M09000_T_2_5_1"].C
                                +   D["M09000_T_2_5_2"].C
                                +   D["M09000_T_2_5_3"].C;


            // 小計	
            D["M09000_T_2_6_4"].C =
                                    D["M09000_T_2_6_1"].C
                                +   D["M09000_T_2_6_2"].C
                                +   D["M09000_T_2_6_3"].C;

            // 小計	
            D["M09000_T_2_4_5"].C =                       // (ノ′∀‵)ノ ＴＯＰ固定	
                                    D["M09000_T_2_5_5"].C
                                +   D["M09000_T_2_6_5"].C;


            // ⑤償却超過額	
            D["M09000_T_2_2_5"].C =
                                    D["M09000_T_2_3_5"].C
                                +   D["M09000_T_2_4_5"].C;

            // ⑥積立金計上額	
            D["M09000_T_2_2_6"].C =
                                    D["M09000_T_2_3_6"].C;

            // 当期中の増減　当期積立額	
            D["M09000_T_2_4_6"].C =                       // (ノ′∀‵)ノ ＴＯＰ固定	
                                    D["M09000_T_2_5_6"].C
                                +   D["M09000_T_2_6_6"].C;


            // ⑦同上取崩額	
            D["M09000_T_2_2_7"].C =
                                    D["M09000_T_2_4_6"].C;

            // ⑧一時償却額	
            D["M09000_T_2_2_8"].C =
                                    D["M09000_T_2_3_7"].C;

            // ⑨耐用年数の短縮に
            // ２より算出した不足額の
            // 当期認容額	
            D["M09000_T_2_2_9"].C =
                                    D["M09000_T_2_3_8"].C;

            // 当期中の増減　⑩試験研究費等特別控除適用年度の認容額	
            D["M09000_T_2_4_7"].C =                       // (ノ′∀‵)ノ ＴＯＰ固定	
                                    D["M09000_T_2_5_7"].C
                                +   D["M09000_T_2_6_7"].C;


            // ⑪同上取崩額	
            D["M09000_T_2_2_10"].C =
                                    D["M09000_T_2_3_9"].C
                                +   D["M09000_T_2_4_7"].C;

            // 当期中の増減　⑫⑦より控除した災害損失金	
            D["M09000_T_2_4_8"].C =                       // (ノ′∀‵)ノ ＴＯＰ固定	
                                    D["M09000_T_2_5_8"].C
                                +   D["M09000_T_2_6_8"].C;


            // ⑬同上取崩額	
            D["M09000_T_2_2_11"].C =
                                    D["M09000_T_2_3_10"].C
                                +   D["M09000_T_2_4_8"].C;

            // 当期中の増減　⑭差引認容累計額	
            D["M09000_T_2_4_9"].C =                       // (ノ′∀‵)ノ ＴＯＰ固定	
                                    D["M09000_T_2_5_9"].C
                                +   D["M09000_T_2_6_9"].C;


            // ⑮同上取崩額	
            D["M09000_T_2_2_12"].C =
                                    D["M09000_T_2_3_11"].C
                                +   D["M09000_T_2_4_9"].C;

            // 当期中の増減　⑯合 = 差引合計差額	
            D["M09000_T_2_4_10"].C =                       // (ノ′∀‵)ノ ＴＯＰ固定	
                                    D["M09000_T_2_5_10"].C
                                +   D["M09000_T_2_6_10"].C;


            // ⑰　期末現在価額合計	
            D["M09000_T_2_2_13"].C =
                                    D["M09000_T_2_3_12"].C
                                +   D["M09000_T_2_4_10"].C;

            // 小計	
            D["M09000_T_2_2_14"].C = 0;
            // The total is reset to zero just above and then accumulated with +=, so a previous
            // run's total is never carried in. The loop adds 2_2_5 through 2_2_13, nine cells all
            // written earlier in this method. 2_2_15 at the end is 2_2_4 minus this total.
            for (int ix = 5; ix <= 13; ix++)
            {
                // Keys are built from the prefix plus the decimal index. For example, ix = 7 reads
                // M09000_T_2_2_7.
                D["M09000_T_2_2_14"].C += D["M09000_T_2_2_" + Convert.ToString(ix)].C;
            }


            // 小計	
            D["M09000_T_2_3_13"].C = 0;
            // Eight cells, 2_3_5 to 2_3_12. The range has to stop at 12: including 2_3_13 would
            // add the running total to itself.
            for (int ix = 5; ix <= 12; ix++)
            {
                D["M09000_T_2_3_13"].C += D["M09000_T_2_3_" + Convert.ToString(ix)].C;
            }

            // 当期中の増減 小計	
            D["M09000_T_2_4_11"].C = 0;
            // Indexes 5 to 10 are the 2_4 cells filled earlier from 2_5 plus 2_6, so this loop
            // must stay after all of them. 2_4_4 already holds the separate total of indexes 1 to
            // 3.
            for (int ix = 5; ix <= 10; ix++)
            {
                D["M09000_T_2_4_11"].C += D["M09000_T_2_4_" + Convert.ToString(ix)].C;
            }

            // 当期中の増減 小計	
            D["M09000_T_2_5_11"].C = 0;
            // Same 5-to-10 range over input group 2_5. Together with 2_5_4 this gives one total
            // for indexes 1 to 3 and another for 5 to 10.
            for (int ix = 5; ix <= 10; ix++)
            {
                D["M09000_T_2_5_11"].C += D["M09000_T_2_5_" + Convert.ToString(ix)].C;
            }

            // 当期中の増減 小計	
            D["M09000_T_2_6_11"].C = 0;
            // Same range over input group 2_6, mirroring the 2_5 total above. Index 4 is skipped
            // because it is the total of indexes 1 to 3.
            for (int ix = 5; ix <= 10; ix++)
            {
                D["M09000_T_2_6_11"].C += D["M09000_T_2_6_" + Convert.ToString(ix)].C;
            }

            // 期末現在価額合計差引合計差額	
            D["M09000_T_2_2_15"].C =
                                    D["M09000_T_2_2_4"].C
                                -   D["M09000_T_2_2_14"].C;

        }
    }
}
