/*
 * Rolls a DataManager's form data over for a new filing run by rewriting it in place through one
 * static method. Control runs straight down a single path. It reads X_SHINKOKUKBNkubunCD to decide
 * whether the period years and the filing date move up a year, zeroes a set of totals, and copies
 * a few values into fields whose sources are deleted later. It then marks many fields with
 * FieldAttribute.Hosei or HoseiMinus, deletes long runs of fields sheet by sheet, and blanks most
 * columns of every row in table H060001. Its last write sets X_SHINKOKUKBNkubunCD to "1", so that
 * code has to be read before then, and each copy has to come before the deletion of its source.
 */
namespace Hand.Fendevio.Shohi20 {
    using Hand.Fendevio.Lambda;
    using System;
    using System.Data;

    /// <summary>
    /// The class has no fields and no instance members. Kurikoshi is its only entry point, so all
    /// state is read from and written to the DataManager passed in, and nothing is kept between
    /// calls.
    /// </summary>
    public class ConvertKurikoshi {
        /// <summary>
        /// Mutates D in place and returns nothing. Order matters: the branch on
        /// X_SHINKOKUKBNkubunCD comes first, then zeroing and copying, then marking and deleting
        /// each sheet, then the H060001 row clearing, and last the reset of the code to "1". A
        /// second call on the same D is not a no-op. After the first run the code is 1, so the
        /// second run takes the year-advancing branch again. Period years of 5 and 5 become 6 and
        /// 6, then 7 and 7.
        /// </summary>
        public static void Kurikoshi(DataManager D) {
            // The catch only rethrows, so any exception reaches the caller unchanged. Nothing here
            // undoes the writes made before the failure, so D can be left half converted. If that
            // happens before the final reset, the code still holds its old value.
            try {
                //「特定新規設立開始課税期間等の判定」Ｋ０１００（１－１）（１４）
                D["K01000_T_1_1_14"].SS = "0";

                //課税期間の特例に関する届出書
                D["X_KAZEIKIKANFROMyy"].SS = (((D["X_SHINKOKUKBNkubunCD"].C == 1)
                      || (D["X_SHINKOKUKBNkubunCD"].C == 3)) ? Convert.ToString((D["X_KAZEIKIKANFROMyy"].C + 1)) : D["X_KAZEIKIKANFROMyy"].S);
                // Same rule for the end year, so both ends of the period shift together and the
                // span keeps its length. For example, 5 to 5 becomes 6 to 6. The codes are tested
                // separately here, in the line above and in the if below, so a change to the set
                // of codes has to be made in all three places.
                D["X_KAZEIKIKANTOyy"].SS = (((D["X_SHINKOKUKBNkubunCD"].C == 1)
                      || (D["X_SHINKOKUKBNkubunCD"].C == 3)) ? Convert.ToString((D["X_KAZEIKIKANTOyy"].C + 1)) : D["X_KAZEIKIKANTOyy"].S);
                // The same two codes decide which of two things survive: the filing-day parts, or
                // K01000_T_1_1_25. Each branch keeps one of them and passes the other to
                // DeleteField, so both never stay together.
                if ((D["X_SHINKOKUKBNkubunCD"].C == 1)
                      || (D["X_SHINKOKUKBNkubunCD"].C == 3)) {
                    // A year whose numeric reading is 0 stays "0" instead of becoming "1". Any
                    // other year moves up by one, for example 7 becomes "8". Unlike the period
                    // years, this field is never written back from S.
                    D["X_TEISYUTSUDAYyy"].SS = ((D["X_TEISYUTSUDAYyy"].C != 0) ?
                            Convert.ToString((D["X_TEISYUTSUDAYyy"].C + 1)) : "0");
                    // Month and day are written back from their numeric readings without any
                    // change in value. Their stored text takes the same Convert.ToString form as
                    // the year. No month or day roll-over is done, even when the year changes.
                    D["X_TEISYUTSUDAYmm"].SS = Convert.ToString(D["X_TEISYUTSUDAYmm"].C);
                    D["X_TEISYUTSUDAYdd"].SS = Convert.ToString(D["X_TEISYUTSUDAYdd"].C);
                    // In the year-advancing branch K01000_T_1_1_25 is dropped. The else branch
                    // keeps it and removes the date parts instead.
                    D.DeleteField("K01000_T_1_1_25");
                }
                else {
                    // With any code other than 1 or 3, all three filing-day parts are removed
                    // rather than carried into the new run.
                    D.DeleteField("X_TEISYUTSUDAYyy");
                    D.DeleteField("X_TEISYUTSUDAYmm");
                    D.DeleteField("X_TEISYUTSUDAYdd");
                    // The kept field is written back from its numeric reading, the same treatment
                    // the month and day get in the other branch.
                    D["K01000_T_1_1_25"].SS = Convert.ToString(D["K01000_T_1_1_25"].C);
                }

                //減価償却資産の明細
                //増加償却額計
                D["M04000_T_1_1_1"].SS = "0";
                D["M04000_T_2_1_1"].SS = "0";
                D["M04000_T_3_1_1"].SS = "0";
                D["M04000_T_3_1_2"].SS = "0";
                D["M04000_T_3_1_3"].SS = "0";
                // M04000_T_4_1_1 is the only section-4 field set here. The deletion run for
                // section 4 below covers columns 2 and 4 to 9 of items 1 to 10, and leaves columns
                // 1 and 3 alone.
                D["M04000_T_4_1_1"].SS = "0";

                //繰延資産の償却額計
                D["M05000_T_1_1_1"].SS = "0";
                D["M05000_T_2_1_1"].SS = "0";
                D["M05000_T_2_1_2"].SS = "0";
                D["M05000_T_2_1_3"].SS = "0";

                //株式（出資等）譲渡等損益
                D["M06000_T_2_2_2"].SS = D["M06000_T_2_2_5"].S;

                //国外関連者に関する明細書
                D["M07000_T_2_2_2"].SS = D["M07000_T_2_2_5"].S;

                //借地権の設定等がある場合の所得の金額の計算に関する明細書
                D["M10000_T_2_2_6"].SS = D["M10000_T_2_2_7"].S;
                D["M10000_T_2_2_33"].SS = D["M10000_T_2_2_34"].S;

                //引当金・準備金
                //国外事業所等の益金不算入額
                D["H06000_T_2_3_6"].SS = "0";
                // Sets column C24 to 0 in every row of H060001. The later loop that blanks this
                // table's columns does not touch C24, so this loop is the only place where it is
                // reset. With no rows the loop body never runs. Rows are neither added nor
                // removed, so the index stays valid.
                for (int I = 0; I < D.T.Tables["H060001"].Rows.Count; I++) {
                    D.T.Tables["H060001"].Rows[I]["C24"] = 0;//合計
                }

                //個別欄整理①、⑫
                D["T33000_T_1_1_5"].SS = "0";
                D["T33000_T_1_1_6"].SS = "0";
                D["T34000_T_1_1_5"].SS = "0";
                D["T34000_T_1_1_6"].SS = "0";

                /* **********Lambda面での項目属性補正箇所記載********* */
                // 事業年度など
                D["S01000_T_1_1_1"].A = FieldAttribute.Hosei;
                D["S01000_T_1_1_2"].A = FieldAttribute.Hosei;
                D["S01000_T_1_1_5"].A = FieldAttribute.Hosei;
                // S01000_T_1_1_13, S01000_T_2_1_8 and their two S02000 twins are the only four
                // fields in this method given HoseiMinus. Every other field marked here or in
                // later sections gets Hosei.
                D["S01000_T_1_1_13"].A = FieldAttribute.HoseiMinus;
                D["S01000_T_2_1_8"].A = FieldAttribute.HoseiMinus;
                D["S01000_T_5_2_1"].A = FieldAttribute.Hosei;
                D["S01000_T_5_2_2"].A = FieldAttribute.Hosei;
                D["S01000_T_5_2_4"].A = FieldAttribute.Hosei;
                D["S01000_T_5_2_5"].A = FieldAttribute.Hosei;
                // S02000 repeats the S01000 marks and adds section 4. It marks items 1 to 6 in
                // column 1 and items 1 to 5 in column 2, so S02000_T_4_2_6 is not marked.
                D["S02000_T_1_1_1"].A = FieldAttribute.Hosei;
                D["S02000_T_1_1_2"].A = FieldAttribute.Hosei;
                D["S02000_T_1_1_5"].A = FieldAttribute.Hosei;
                D["S02000_T_1_1_13"].A = FieldAttribute.HoseiMinus;
                D["S02000_T_2_1_8"].A = FieldAttribute.HoseiMinus;
                D["S02000_T_4_1_1"].A = FieldAttribute.Hosei;
                D["S02000_T_4_2_1"].A = FieldAttribute.Hosei;
                D["S02000_T_4_1_2"].A = FieldAttribute.Hosei;
                D["S02000_T_4_2_2"].A = FieldAttribute.Hosei;
                D["S02000_T_4_1_3"].A = FieldAttribute.Hosei;
                D["S02000_T_4_2_3"].A = FieldAttribute.Hosei;
                D["S02000_T_4_1_4"].A = FieldAttribute.Hosei;
                D["S02000_T_4_2_4"].A = FieldAttribute.Hosei;
                D["S02000_T_4_1_5"].A = FieldAttribute.Hosei;
                D["S02000_T_4_2_5"].A = FieldAttribute.Hosei;
                D["S02000_T_4_1_6"].A = FieldAttribute.Hosei;
                D["S02000_T_5_2_1"].A = FieldAttribute.Hosei;
                D["S02000_T_5_2_2"].A = FieldAttribute.Hosei;
                D["S02000_T_5_2_4"].A = FieldAttribute.Hosei;
                D["S02000_T_5_2_5"].A = FieldAttribute.Hosei;
                // Deletions for S01000 and S02000 match each other, except that S02000 also loses
                // _1_1_3. Fields not in these lists, such as _1_1_1 and _1_1_5, stay in D with the
                // marks set above.
                D.DeleteField("S01000_T_1_1_2");
                D.DeleteField("S01000_T_1_1_6");
                D.DeleteField("S01000_T_1_1_10");
                D.DeleteField("S01000_T_2_1_5");
                D.DeleteField("S01000_T_5_2_3");
                D.DeleteField("S01000_T_5_2_6");
                D.DeleteField("S02000_T_1_1_2");
                D.DeleteField("S02000_T_1_1_3");
                D.DeleteField("S02000_T_1_1_6");
                D.DeleteField("S02000_T_1_1_10");
                D.DeleteField("S02000_T_2_1_5");
                D.DeleteField("S02000_T_5_2_3");
                D.DeleteField("S02000_T_5_2_6");

                //【損益計算書Ⅰ】（売上・総損失明細／資産用）
                D["H01000_T_1_2_1"].A = FieldAttribute.Hosei;
                D["H01000_T_1_1_1"].A = FieldAttribute.Hosei;
                D["H01000_T_1_2_3"].A = FieldAttribute.Hosei;
                D["H01000_T_1_1_3"].A = FieldAttribute.Hosei;
                D["H01000_T_1_1_7"].A = FieldAttribute.Hosei;
                D["H01000_T_1_2_7"].A = FieldAttribute.Hosei;
                D.DeleteField("H01000_T_1_2_3");
                D.DeleteField("H01000_T_1_1_3");
                D.DeleteField("H01000_T_1_1_8");
                D.DeleteField("H01000_T_1_2_8");

                //【損益計算書Ⅱ】（原価）
                D["H02000_T_1_2_1"].A = FieldAttribute.Hosei;
                D["H02000_T_1_3_2"].A = FieldAttribute.Hosei;
                D["H02000_T_1_3_8"].A = FieldAttribute.Hosei;
                D["H02000_T_1_2_2"].A = FieldAttribute.Hosei;
                D["H02000_T_1_2_3"].A = FieldAttribute.Hosei;
                D["H02000_T_1_2_4"].A = FieldAttribute.Hosei;
                D["H02000_T_1_2_5"].A = FieldAttribute.Hosei;
                D["H02000_T_1_2_8"].A = FieldAttribute.Hosei;
                D["H02000_T_1_2_9"].A = FieldAttribute.Hosei;
                D["H02000_T_1_2_10"].A = FieldAttribute.Hosei;
                D["H02000_T_1_2_11"].A = FieldAttribute.Hosei;
                D["H02000_T_1_2_14"].A = FieldAttribute.Hosei;
                D["H02000_T_1_2_15"].A = FieldAttribute.Hosei;
                D.DeleteField("H02000_T_1_3_3");
                D.DeleteField("H02000_T_1_3_6");
                D.DeleteField("H02000_T_1_2_2");
                D.DeleteField("H02000_T_1_2_4");
                D.DeleteField("H02000_T_1_2_5");
                D.DeleteField("H02000_T_1_2_12");
                D.DeleteField("H02000_T_1_2_13");
                D.DeleteField("H02000_T_1_2_16");

                //【損益計算書Ⅱ】（原価資産用）
                D["H02200_T_1_1_1"].A = FieldAttribute.Hosei;
                D["H02200_T_1_2_1"].A = FieldAttribute.Hosei;
                D["H02200_T_1_3_2"].A = FieldAttribute.Hosei;
                D["H02200_T_1_3_8"].A = FieldAttribute.Hosei;
                D["H02200_T_1_1_2"].A = FieldAttribute.Hosei;
                D.DeleteField("H02200_T_1_2_2");
                D["H02200_T_1_1_3"].A = FieldAttribute.Hosei;
                D["H02200_T_1_2_3"].A = FieldAttribute.Hosei;
                D["H02200_T_1_1_4"].A = FieldAttribute.Hosei;
                D["H02200_T_1_2_4"].A = FieldAttribute.Hosei;
                D["H02200_T_1_1_5"].A = FieldAttribute.Hosei;
                D["H02200_T_1_2_5"].A = FieldAttribute.Hosei;
                D["H02200_T_1_1_8"].A = FieldAttribute.Hosei;
                D["H02200_T_1_2_8"].A = FieldAttribute.Hosei;
                D["H02200_T_1_1_9"].A = FieldAttribute.Hosei;
                D["H02200_T_1_2_9"].A = FieldAttribute.Hosei;
                D["H02200_T_1_1_10"].A = FieldAttribute.Hosei;
                D["H02200_T_1_2_10"].A = FieldAttribute.Hosei;
                D["H02200_T_1_1_11"].A = FieldAttribute.Hosei;
                D["H02200_T_1_2_11"].A = FieldAttribute.Hosei;
                D["H02200_T_1_1_14"].A = FieldAttribute.Hosei;
                D["H02200_T_1_2_14"].A = FieldAttribute.Hosei;
                D["H02200_T_1_1_15"].A = FieldAttribute.Hosei;
                D["H02200_T_1_2_15"].A = FieldAttribute.Hosei;
                // Removes both columns of items 2, 4, 5, 12, 13 and 16, plus column 3 items 3 and
                // 6. Items 2, 4 and 5 were marked just above, so for them the mark is set before
                // the deletion.
                D.DeleteField("H02200_T_1_3_3");
                D.DeleteField("H02200_T_1_3_6");
                D.DeleteField("H02200_T_1_1_2");
                D.DeleteField("H02200_T_1_2_2");
                D.DeleteField("H02200_T_1_1_4");
                D.DeleteField("H02200_T_1_2_4");
                D.DeleteField("H02200_T_1_1_5");
                D.DeleteField("H02200_T_1_2_5");
                D.DeleteField("H02200_T_1_1_12");
                D.DeleteField("H02200_T_1_2_12");
                D.DeleteField("H02200_T_1_1_13");
                D.DeleteField("H02200_T_1_2_13");
                D.DeleteField("H02200_T_1_1_16");
                D.DeleteField("H02200_T_1_2_16");

                //【損益計算書Ⅳ】（給与地金・商品券）
                D["H04000_T_1_2_1"].A = FieldAttribute.Hosei;
                D["H04000_T_1_1_1"].A = FieldAttribute.Hosei;
                D["H04000_T_1_2_3"].A = FieldAttribute.Hosei;
                D["H04000_T_1_1_3"].A = FieldAttribute.Hosei;
                D["H04000_T_1_1_6"].A = FieldAttribute.Hosei;
                D["H04000_T_1_2_7"].A = FieldAttribute.Hosei;
                D.DeleteField("H04000_T_1_2_3");
                D.DeleteField("H04000_T_1_1_3");
                D.DeleteField("H04000_T_1_1_5");
                D.DeleteField("H04000_T_1_2_5");
                D.DeleteField("H04000_T_1_1_7");
                D.DeleteField("H04000_T_1_2_8");

                //【損益計算書】（退職給与）
                D["H05000_T_1_2_5"].A = FieldAttribute.Hosei;
                D["H05000_T_3_3_1"].A = FieldAttribute.Hosei;
                D["H05000_T_3_3_2"].A = FieldAttribute.Hosei;
                D["H05000_T_3_4_1"].A = FieldAttribute.Hosei;
                D["H05000_T_3_3_3"].A = FieldAttribute.Hosei;
                D["H05000_T_3_4_2"].A = FieldAttribute.Hosei;
                D["H05000_T_3_3_4"].A = FieldAttribute.Hosei;
                D["H05000_T_3_4_3"].A = FieldAttribute.Hosei;
                D["H05000_T_3_3_5"].A = FieldAttribute.Hosei;
                D["H05000_T_3_4_4"].A = FieldAttribute.Hosei;
                D["H05000_T_3_3_6"].A = FieldAttribute.Hosei;
                D["H05000_T_3_4_5"].A = FieldAttribute.Hosei;
                D["H05000_T_3_6_1"].A = FieldAttribute.Hosei;
                D["H05000_T_3_6_2"].A = FieldAttribute.Hosei;
                D["H05000_T_3_6_3"].A = FieldAttribute.Hosei;
                D["H05000_T_3_6_4"].A = FieldAttribute.Hosei;
                D["H05000_T_3_6_5"].A = FieldAttribute.Hosei;
                D["H05000_T_3_6_6"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_1"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_2"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_3"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_4"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_5"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_6"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_7"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_8"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_9"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_10"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_11"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_12"].A = FieldAttribute.Hosei;
                D["H05000_T_4_2_13"].A = FieldAttribute.Hosei;
                D.DeleteField("H05000_T_3_6_2");
                D.DeleteField("H05000_T_3_6_3");
                D.DeleteField("H05000_T_3_6_4");
                D.DeleteField("H05000_T_3_6_5");
                D.DeleteField("H05000_T_3_6_6");

                //【損益計算書】（退職給与資産用）
                D["H05200_T_1_1_5"].A = FieldAttribute.Hosei;
                D["H05200_T_1_2_5"].A = FieldAttribute.Hosei;
                D["H05200_T_3_1_1"].A = FieldAttribute.Hosei;
                D["H05200_T_3_3_1"].A = FieldAttribute.Hosei;
                D["H05200_T_3_1_2"].A = FieldAttribute.Hosei;
                D["H05200_T_3_2_1"].A = FieldAttribute.Hosei;
                D["H05200_T_3_3_2"].A = FieldAttribute.Hosei;
                D["H05200_T_3_4_1"].A = FieldAttribute.Hosei;
                D["H05200_T_3_1_3"].A = FieldAttribute.Hosei;
                D["H05200_T_3_2_2"].A = FieldAttribute.Hosei;
                D["H05200_T_3_3_3"].A = FieldAttribute.Hosei;
                D["H05200_T_3_4_2"].A = FieldAttribute.Hosei;
                D["H05200_T_3_1_4"].A = FieldAttribute.Hosei;
                D["H05200_T_3_2_3"].A = FieldAttribute.Hosei;
                D["H05200_T_3_3_4"].A = FieldAttribute.Hosei;
                D["H05200_T_3_4_3"].A = FieldAttribute.Hosei;
                D["H05200_T_3_1_5"].A = FieldAttribute.Hosei;
                D["H05200_T_3_2_4"].A = FieldAttribute.Hosei;
                D["H05200_T_3_3_5"].A = FieldAttribute.Hosei;
                D["H05200_T_3_4_4"].A = FieldAttribute.Hosei;
                D["H05200_T_3_1_6"].A = FieldAttribute.Hosei;
                D["H05200_T_3_2_5"].A = FieldAttribute.Hosei;
                D["H05200_T_3_3_6"].A = FieldAttribute.Hosei;
                D["H05200_T_3_4_5"].A = FieldAttribute.Hosei;
                D["H05200_T_3_5_1"].A = FieldAttribute.Hosei;
                D["H05200_T_3_6_1"].A = FieldAttribute.Hosei;
                D["H05200_T_3_5_2"].A = FieldAttribute.Hosei;
                D["H05200_T_3_6_2"].A = FieldAttribute.Hosei;
                D["H05200_T_3_5_3"].A = FieldAttribute.Hosei;
                D["H05200_T_3_6_3"].A = FieldAttribute.Hosei;
                D["H05200_T_3_5_4"].A = FieldAttribute.Hosei;
                D["H05200_T_3_6_4"].A = FieldAttribute.Hosei;
                D["H05200_T_3_5_5"].A = FieldAttribute.Hosei;
                D["H05200_T_3_6_5"].A = FieldAttribute.Hosei;
                D["H05200_T_3_5_6"].A = FieldAttribute.Hosei;
                D["H05200_T_3_6_6"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_1"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_1"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_2"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_2"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_3"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_3"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_4"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_4"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_5"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_5"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_6"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_6"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_7"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_7"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_8"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_8"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_9"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_9"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_10"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_10"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_11"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_11"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_12"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_12"].A = FieldAttribute.Hosei;
                D["H05200_T_4_1_13"].A = FieldAttribute.Hosei;
                D["H05200_T_4_2_13"].A = FieldAttribute.Hosei;
                D.DeleteField("H05200_T_3_5_2");
                D.DeleteField("H05200_T_3_6_2");
                D.DeleteField("H05200_T_3_5_3");
                D.DeleteField("H05200_T_3_6_3");
                D.DeleteField("H05200_T_3_5_4");
                D.DeleteField("H05200_T_3_6_4");
                D.DeleteField("H05200_T_3_5_5");
                D.DeleteField("H05200_T_3_6_5");
                D.DeleteField("H05200_T_3_5_6");
                D.DeleteField("H05200_T_3_6_6");

                //【減価償却】
                D["M01000_T_2_1_1"].A = FieldAttribute.Hosei;
                D["M01000_T_2_1_2"].A = FieldAttribute.Hosei;
                D.DeleteField("M01000_T_2_1_1");
                D.DeleteField("M01000_T_2_1_2");
                D.DeleteField("M01000_T_2_2_1");
                D.DeleteField("M01000_T_2_2_2");
                D["M01000_T_2_1_3"].A = FieldAttribute.Hosei;
                D["M01000_T_2_1_4"].A = FieldAttribute.Hosei;
                D["M01000_T_2_2_3"].A = FieldAttribute.Hosei;
                D["M01000_T_2_2_4"].A = FieldAttribute.Hosei;
                D["M01000_T_2_3_1"].A = FieldAttribute.Hosei;
                D["M01000_T_2_3_2"].A = FieldAttribute.Hosei;
                D["M01000_T_2_3_3"].A = FieldAttribute.Hosei;
                D["M01000_T_2_3_4"].A = FieldAttribute.Hosei;
                D.DeleteField("M01000_T_3_1_1");

                // M02000 treats rows 2_1, 2_2 and 2_3 the same way: items 1 and 2 and items 5 to 8
                // are deleted, and items 3 and 4 are marked. Row 2_4 is marked for all eight items
                // and has nothing deleted.
                D.DeleteField("M02000_T_2_1_1");
                D.DeleteField("M02000_T_2_1_2");
                D["M02000_T_2_1_3"].A = FieldAttribute.Hosei;
                D["M02000_T_2_1_4"].A = FieldAttribute.Hosei;
                D.DeleteField("M02000_T_2_1_5");
                D.DeleteField("M02000_T_2_1_6");
                D.DeleteField("M02000_T_2_1_7");
                D.DeleteField("M02000_T_2_1_8");
                D.DeleteField("M02000_T_2_2_1");
                D.DeleteField("M02000_T_2_2_2");
                D["M02000_T_2_2_3"].A = FieldAttribute.Hosei;
                D["M02000_T_2_2_4"].A = FieldAttribute.Hosei;
                D.DeleteField("M02000_T_2_2_5");
                D.DeleteField("M02000_T_2_2_6");
                D.DeleteField("M02000_T_2_2_7");
                D.DeleteField("M02000_T_2_2_8");
                D.DeleteField("M02000_T_2_3_1");
                D.DeleteField("M02000_T_2_3_2");
                D["M02000_T_2_3_3"].A = FieldAttribute.Hosei;
                D["M02000_T_2_3_4"].A = FieldAttribute.Hosei;
                D.DeleteField("M02000_T_2_3_5");
                D.DeleteField("M02000_T_2_3_6");
                D.DeleteField("M02000_T_2_3_7");
                D.DeleteField("M02000_T_2_3_8");
                D["M02000_T_2_4_1"].A = FieldAttribute.Hosei;
                D["M02000_T_2_4_2"].A = FieldAttribute.Hosei;
                D["M02000_T_2_4_3"].A = FieldAttribute.Hosei;
                D["M02000_T_2_4_4"].A = FieldAttribute.Hosei;
                D["M02000_T_2_4_5"].A = FieldAttribute.Hosei;
                D["M02000_T_2_4_6"].A = FieldAttribute.Hosei;
                D["M02000_T_2_4_7"].A = FieldAttribute.Hosei;
                D["M02000_T_2_4_8"].A = FieldAttribute.Hosei;

                //繰延資産の償却額計
                D.DeleteField("M03000_T_2_1_1");
                D.DeleteField("M03000_T_2_1_2");
                D.DeleteField("M03000_T_2_1_3");
                D.DeleteField("M03000_T_2_1_4");
                D.DeleteField("M03000_T_2_1_5");
                D.DeleteField("M03000_T_2_1_6");
                D.DeleteField("M03000_T_2_1_7");
                D.DeleteField("M03000_T_2_1_8");
                D.DeleteField("M03000_T_2_1_9");
                D.DeleteField("M03000_T_2_1_10");
                D["M03000_T_2_1_11"].A = FieldAttribute.Hosei;
                D["M03000_T_2_1_12"].A = FieldAttribute.Hosei;
                D.DeleteField("M03000_T_2_2_1");
                D.DeleteField("M03000_T_2_2_2");
                D.DeleteField("M03000_T_2_2_3");
                D.DeleteField("M03000_T_2_2_4");
                D.DeleteField("M03000_T_2_2_5");
                D.DeleteField("M03000_T_2_2_6");
                D.DeleteField("M03000_T_2_2_7");
                D.DeleteField("M03000_T_2_2_8");
                D.DeleteField("M03000_T_2_2_9");
                D.DeleteField("M03000_T_2_2_10");
                D["M03000_T_2_2_11"].A = FieldAttribute.Hosei;
                D["M03000_T_2_2_12"].A = FieldAttribute.Hosei;
                D.DeleteField("M03000_T_3_1_1");
                D["M03000_T_2_3_1"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_2"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_3"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_4"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_5"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_6"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_7"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_8"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_9"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_10"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_11"].A = FieldAttribute.Hosei;
                D["M03000_T_2_3_12"].A = FieldAttribute.Hosei;

                //【減価償却】（増加償却額計）
                D.DeleteField("M04000_T_1_1_2");
                D.DeleteField("M04000_T_1_2_1");
                D.DeleteField("M04000_T_1_1_3");
                D.DeleteField("M04000_T_1_2_2");
                D.DeleteField("M04000_T_1_1_4");
                D.DeleteField("M04000_T_1_2_3");
                D.DeleteField("M04000_T_1_1_5");
                D.DeleteField("M04000_T_1_2_4");
                D.DeleteField("M04000_T_2_1_2");
                D.DeleteField("M04000_T_2_2_1");
                D.DeleteField("M04000_T_2_1_3");
                D.DeleteField("M04000_T_2_2_2");
                D.DeleteField("M04000_T_2_3_4");
                D.DeleteField("M04000_T_3_1_4");
                // The section-4 grid is deleted item by item, for items 1 to 10 across columns 2,
                // 4, 5, 6, 7, 8 and 9, which makes seventy calls. Columns 1 and 3 are never
                // listed, so those cells carry over. The deletions do not depend on each other, so
                // their order within the run does not matter.
                D.DeleteField("M04000_T_4_2_1");
                D.DeleteField("M04000_T_4_4_1");
                D.DeleteField("M04000_T_4_5_1");
                D.DeleteField("M04000_T_4_6_1");
                D.DeleteField("M04000_T_4_7_1");
                D.DeleteField("M04000_T_4_8_1");
                D.DeleteField("M04000_T_4_9_1");
                D.DeleteField("M04000_T_4_2_2");
                D.DeleteField("M04000_T_4_4_2");
                D.DeleteField("M04000_T_4_5_2");
                D.DeleteField("M04000_T_4_6_2");
                D.DeleteField("M04000_T_4_7_2");
                D.DeleteField("M04000_T_4_8_2");
                D.DeleteField("M04000_T_4_9_2");
                D.DeleteField("M04000_T_4_2_3");
                D.DeleteField("M04000_T_4_4_3");
                D.DeleteField("M04000_T_4_5_3");
                D.DeleteField("M04000_T_4_6_3");
                D.DeleteField("M04000_T_4_7_3");
                D.DeleteField("M04000_T_4_8_3");
                D.DeleteField("M04000_T_4_9_3");
                D.DeleteField("M04000_T_4_2_4");
                D.DeleteField("M04000_T_4_4_4");
                D.DeleteField("M04000_T_4_5_4");
                D.DeleteField("M04000_T_4_6_4");
                D.DeleteField("M04000_T_4_7_4");
                D.DeleteField("M04000_T_4_8_4");
                D.DeleteField("M04000_T_4_9_4");
                D.DeleteField("M04000_T_4_2_5");
                D.DeleteField("M04000_T_4_4_5");
                D.DeleteField("M04000_T_4_5_5");
                D.DeleteField("M04000_T_4_6_5");
                D.DeleteField("M04000_T_4_7_5");
                D.DeleteField("M04000_T_4_8_5");
                D.DeleteField("M04000_T_4_9_5");
                D.DeleteField("M04000_T_4_2_6");
                D.DeleteField("M04000_T_4_4_6");
                D.DeleteField("M04000_T_4_5_6");
                D.DeleteField("M04000_T_4_6_6");
                D.DeleteField("M04000_T_4_7_6");
                D.DeleteField("M04000_T_4_8_6");
                D.DeleteField("M04000_T_4_9_6");
                D.DeleteField("M04000_T_4_2_7");
                D.DeleteField("M04000_T_4_4_7");
                D.DeleteField("M04000_T_4_5_7");
                D.DeleteField("M04000_T_4_6_7");
                D.DeleteField("M04000_T_4_7_7");
                D.DeleteField("M04000_T_4_8_7");
                D.DeleteField("M04000_T_4_9_7");
                D.DeleteField("M04000_T_4_2_8");
                D.DeleteField("M04000_T_4_4_8");
                D.DeleteField("M04000_T_4_5_8");
                D.DeleteField("M04000_T_4_6_8");
                D.DeleteField("M04000_T_4_7_8");
                D.DeleteField("M04000_T_4_8_8");
                D.DeleteField("M04000_T_4_9_8");
                D.DeleteField("M04000_T_4_2_9");
                D.DeleteField("M04000_T_4_4_9");
                D.DeleteField("M04000_T_4_5_9");
                D.DeleteField("M04000_T_4_6_9");
                D.DeleteField("M04000_T_4_7_9");
                D.DeleteField("M04000_T_4_8_9");
                D.DeleteField("M04000_T_4_9_9");
                D.DeleteField("M04000_T_4_2_10");
                D.DeleteField("M04000_T_4_4_10");
                D.DeleteField("M04000_T_4_5_10");
                D.DeleteField("M04000_T_4_6_10");
                D.DeleteField("M04000_T_4_7_10");
                D.DeleteField("M04000_T_4_8_10");
                D.DeleteField("M04000_T_4_9_10");

                //【繰延資産の償却額計算】（繰延資産の明細）
                D.DeleteField("M05000_T_1_2_1");
                D.DeleteField("M05000_T_1_3_1");
                D.DeleteField("M05000_T_1_2_2");
                D.DeleteField("M05000_T_1_3_2");
                D.DeleteField("M05000_T_1_2_3");
                D.DeleteField("M05000_T_1_3_3");
                D.DeleteField("M05000_T_1_2_5");
                D.DeleteField("M05000_T_1_3_5");
                D.DeleteField("M05000_T_1_2_6");
                D.DeleteField("M05000_T_1_3_6");
                D.DeleteField("M05000_T_1_2_8");
                D.DeleteField("M05000_T_1_3_8");
                D.DeleteField("M05000_T_1_2_9");
                D.DeleteField("M05000_T_1_3_9");
                D.DeleteField("M05000_T_1_2_10");
                D.DeleteField("M05000_T_1_3_10");
                D.DeleteField("M05000_T_1_4_13");
                D.DeleteField("M05000_T_2_1_4");
                D.DeleteField("M05000_T_3_1_1");
                D.DeleteField("M05000_T_3_3_1");
                D.DeleteField("M05000_T_3_4_1");
                D.DeleteField("M05000_T_3_5_1");
                D.DeleteField("M05000_T_3_6_1");
                D.DeleteField("M05000_T_3_7_1");
                D.DeleteField("M05000_T_3_8_1");
                D.DeleteField("M05000_T_3_1_2");
                D.DeleteField("M05000_T_3_3_2");
                D.DeleteField("M05000_T_3_4_2");
                D.DeleteField("M05000_T_3_5_2");
                D.DeleteField("M05000_T_3_6_2");
                D.DeleteField("M05000_T_3_7_2");
                D.DeleteField("M05000_T_3_8_2");
                D.DeleteField("M05000_T_3_1_3");
                D.DeleteField("M05000_T_3_3_3");
                D.DeleteField("M05000_T_3_4_3");
                D.DeleteField("M05000_T_3_5_3");
                D.DeleteField("M05000_T_3_6_3");
                D.DeleteField("M05000_T_3_7_3");
                D.DeleteField("M05000_T_3_8_3");
                D.DeleteField("M05000_T_3_1_4");
                D.DeleteField("M05000_T_3_3_4");
                D.DeleteField("M05000_T_3_4_4");
                D.DeleteField("M05000_T_3_5_4");
                D.DeleteField("M05000_T_3_6_4");
                D.DeleteField("M05000_T_3_7_4");
                D.DeleteField("M05000_T_3_8_4");
                D.DeleteField("M05000_T_3_10_1");

                //株式（出資等）譲渡等損益
                D.DeleteField("M06000_T_2_3_1");
                D.DeleteField("M06000_T_2_4_1");
                D.DeleteField("M06000_T_2_3_2");
                D.DeleteField("M06000_T_2_4_2");
                D.DeleteField("M06000_T_2_2_5");
                D.DeleteField("M06000_T_2_3_3");
                D.DeleteField("M06000_T_2_4_3");
                D.DeleteField("M06000_T_2_3_4");
                D.DeleteField("M06000_T_2_4_4");
                D.DeleteField("M06000_T_2_4_5");
                D.DeleteField("M06000_T_2_3_5");
                D.DeleteField("M06000_T_2_4_6");
                D.DeleteField("M06000_T_2_3_6");
                D.DeleteField("M06000_T_2_4_7");
                D.DeleteField("M06000_T_2_3_7");
                D.DeleteField("M06000_T_2_4_8");
                D.DeleteField("M06000_T_2_3_8");
                D.DeleteField("M06000_T_2_4_9");
                D.DeleteField("M06000_T_2_3_9");
                D.DeleteField("M06000_T_2_4_10");
                D.DeleteField("M06000_T_2_4_11");
                D.DeleteField("M06000_T_2_3_10");
                D.DeleteField("M06000_T_2_3_11");
                D.DeleteField("M06000_T_2_4_12");
                D.DeleteField("M06000_T_2_3_12");
                D.DeleteField("M06000_T_2_4_13");
                D.DeleteField("M06000_T_2_3_13");
                D.DeleteField("M06000_T_2_4_14");
                D.DeleteField("M06000_T_2_3_14");
                D.DeleteField("M06000_T_2_3_15");
                D.DeleteField("M06000_T_2_4_15");
                D.DeleteField("M06000_T_2_3_16");
                D.DeleteField("M06000_T_2_3_17");
                D.DeleteField("M06000_T_2_4_16");
                D.DeleteField("M06000_T_2_3_18");
                D.DeleteField("M06000_T_2_4_17");
                D.DeleteField("M06000_T_2_3_19");
                D.DeleteField("M06000_T_2_4_18");
                D.DeleteField("M06000_T_2_3_20");
                D.DeleteField("M06000_T_2_4_19");
                D.DeleteField("M06000_T_2_3_21");
                D.DeleteField("M06000_T_2_4_20");
                D.DeleteField("M06000_T_2_3_22");
                D.DeleteField("M06000_T_2_4_21");
                D.DeleteField("M06000_T_2_3_23");
                D.DeleteField("M06000_T_2_4_22");

                //国外関連者に関する明細書
                D.DeleteField("M07000_T_2_3_1");
                D.DeleteField("M07000_T_2_5_1");
                D.DeleteField("M07000_T_2_6_1");
                D.DeleteField("M07000_T_2_3_2");
                D.DeleteField("M07000_T_2_5_2");
                D.DeleteField("M07000_T_2_6_2");
                D.DeleteField("M07000_T_2_2_5");
                D.DeleteField("M07000_T_2_3_3");
                D.DeleteField("M07000_T_2_5_3");
                D.DeleteField("M07000_T_2_6_3");
                D.DeleteField("M07000_T_2_3_4");
                D.DeleteField("M07000_T_2_5_4");
                D.DeleteField("M07000_T_2_6_4");
                D.DeleteField("M07000_T_2_5_5");
                D.DeleteField("M07000_T_2_6_5");
                D.DeleteField("M07000_T_2_3_5");
                D.DeleteField("M07000_T_2_5_6");
                D.DeleteField("M07000_T_2_6_6");
                D.DeleteField("M07000_T_2_3_6");
                D.DeleteField("M07000_T_2_5_7");
                D.DeleteField("M07000_T_2_6_7");
                D.DeleteField("M07000_T_2_3_7");
                D.DeleteField("M07000_T_2_5_8");
                D.DeleteField("M07000_T_2_6_8");
                D.DeleteField("M07000_T_2_3_8");
                D.DeleteField("M07000_T_2_5_9");
                D.DeleteField("M07000_T_2_6_9");
                D.DeleteField("M07000_T_2_3_9");
                D.DeleteField("M07000_T_2_5_10");
                D.DeleteField("M07000_T_2_6_10");
                D.DeleteField("M07000_T_2_5_11");
                D.DeleteField("M07000_T_2_6_11");
                D.DeleteField("M07000_T_2_3_10");
                D.DeleteField("M07000_T_2_3_11");
                D.DeleteField("M07000_T_2_5_12");
                D.DeleteField("M07000_T_2_6_12");
                D.DeleteField("M07000_T_2_3_12");
                D.DeleteField("M07000_T_2_5_13");
                D.DeleteField("M07000_T_2_6_13");
                D.DeleteField("M07000_T_2_3_13");
                D.DeleteField("M07000_T_2_5_14");
                D.DeleteField("M07000_T_2_6_14");
                D.DeleteField("M07000_T_2_3_14");
                D.DeleteField("M07000_T_2_3_15");
                D.DeleteField("M07000_T_2_5_15");
                D.DeleteField("M07000_T_2_6_15");
                D.DeleteField("M07000_T_2_3_16");
                D.DeleteField("M07000_T_2_3_17");
                D.DeleteField("M07000_T_2_5_16");
                D.DeleteField("M07000_T_2_6_16");
                D.DeleteField("M07000_T_2_3_18");
                D.DeleteField("M07000_T_2_5_17");
                D.DeleteField("M07000_T_2_6_17");
                D.DeleteField("M07000_T_2_3_19");
                D.DeleteField("M07000_T_2_5_18");
                D.DeleteField("M07000_T_2_6_18");
                D.DeleteField("M07000_T_2_3_20");
                D.DeleteField("M07000_T_2_5_19");
                D.DeleteField("M07000_T_2_6_19");
                D.DeleteField("M07000_T_2_3_21");
                D.DeleteField("M07000_T_2_5_20");
                D.DeleteField("M07000_T_2_6_20");
                D.DeleteField("M07000_T_2_3_22");
                D.DeleteField("M07000_T_2_5_21");
                D.DeleteField("M07000_T_2_6_21");
                D.DeleteField("M07000_T_2_3_23");
                D.DeleteField("M07000_T_2_5_22");
                D.DeleteField("M07000_T_2_6_22");

                //借地権設定の場合
                D.DeleteField("M08000_T_2_3_1");
                D.DeleteField("M08000_T_2_4_1");
                D.DeleteField("M08000_T_2_3_2");
                D.DeleteField("M08000_T_2_4_2");
                D.DeleteField("M08000_T_2_3_3");
                D.DeleteField("M08000_T_2_4_3");
                D.DeleteField("M08000_T_2_3_5");
                D.DeleteField("M08000_T_2_4_5");
                D.DeleteField("M08000_T_2_3_6");
                D.DeleteField("M08000_T_2_4_6");
                D.DeleteField("M08000_T_2_3_7");
                D.DeleteField("M08000_T_2_3_8");
                D.DeleteField("M08000_T_2_3_9");
                D.DeleteField("M08000_T_2_4_7");
                D.DeleteField("M08000_T_2_3_10");
                D.DeleteField("M08000_T_2_4_8");
                D.DeleteField("M08000_T_2_3_11");
                D.DeleteField("M08000_T_2_4_9");
                D.DeleteField("M08000_T_2_3_12");
                D.DeleteField("M08000_T_2_4_10");

                //その他の資産の評価損の損金不算入額等に関する明細書
                D.DeleteField("M09000_T_2_3_1");
                D.DeleteField("M09000_T_2_5_1");
                D.DeleteField("M09000_T_2_6_1");
                D.DeleteField("M09000_T_2_3_2");
                D.DeleteField("M09000_T_2_5_2");
                D.DeleteField("M09000_T_2_6_2");
                D.DeleteField("M09000_T_2_3_3");
                D.DeleteField("M09000_T_2_5_3");
                D.DeleteField("M09000_T_2_6_3");
                D.DeleteField("M09000_T_2_3_5");
                D.DeleteField("M09000_T_2_5_5");
                D.DeleteField("M09000_T_2_6_5");
                D.DeleteField("M09000_T_2_3_6");
                D.DeleteField("M09000_T_2_5_6");
                D.DeleteField("M09000_T_2_6_6");
                D.DeleteField("M09000_T_2_3_7");
                D.DeleteField("M09000_T_2_3_8");
                D.DeleteField("M09000_T_2_3_9");
                D.DeleteField("M09000_T_2_5_7");
                D.DeleteField("M09000_T_2_6_7");
                D.DeleteField("M09000_T_2_3_10");
                D.DeleteField("M09000_T_2_5_8");
                D.DeleteField("M09000_T_2_6_8");
                D.DeleteField("M09000_T_2_3_11");
                D.DeleteField("M09000_T_2_5_9");
                D.DeleteField("M09000_T_2_6_9");
                D.DeleteField("M09000_T_2_3_12");
                D.DeleteField("M09000_T_2_5_10");
                D.DeleteField("M09000_T_2_6_10");

                //借地権の設定等がある場合の所得の金額の計算に関する明細書
                D.DeleteField("M10000_T_2_3_1");
                D.DeleteField("M10000_T_2_4_1");
                D.DeleteField("M10000_T_2_4_2");
                D.DeleteField("M10000_T_2_3_2");
                D.DeleteField("M10000_T_2_4_3");
                D.DeleteField("M10000_T_2_3_3");
                D.DeleteField("M10000_T_2_4_4");
                D.DeleteField("M10000_T_2_4_5");
                D.DeleteField("M10000_T_2_2_7");
                D.DeleteField("M10000_T_2_3_5");
                D.DeleteField("M10000_T_2_4_7");
                D.DeleteField("M10000_T_2_3_6");
                D.DeleteField("M10000_T_2_4_8");
                D.DeleteField("M10000_T_2_3_7");
                D.DeleteField("M10000_T_2_4_9");
                D.DeleteField("M10000_T_2_3_8");
                D.DeleteField("M10000_T_2_4_10");
                D.DeleteField("M10000_T_2_3_9");
                D.DeleteField("M10000_T_2_4_11");
                D.DeleteField("M10000_T_2_4_12");
                D.DeleteField("M10000_T_2_4_13");
                D.DeleteField("M10000_T_2_4_14");
                D.DeleteField("M10000_T_2_4_15");
                D.DeleteField("M10000_T_2_3_10");
                D.DeleteField("M10000_T_2_4_16");
                D.DeleteField("M10000_T_2_4_17");
                D.DeleteField("M10000_T_2_3_11");
                D.DeleteField("M10000_T_2_3_12");
                D.DeleteField("M10000_T_2_3_13");
                D.DeleteField("M10000_T_2_4_18");
                D.DeleteField("M10000_T_2_3_14");
                D.DeleteField("M10000_T_2_4_19");
                D.DeleteField("M10000_T_2_3_15");
                D.DeleteField("M10000_T_2_3_16");
                D.DeleteField("M10000_T_2_4_20");
                D.DeleteField("M10000_T_2_3_17");
                D.DeleteField("M10000_T_2_4_21");
                D.DeleteField("M10000_T_2_3_18");
                D.DeleteField("M10000_T_2_3_19");
                D.DeleteField("M10000_T_2_4_22");
                D.DeleteField("M10000_T_2_3_20");
                D.DeleteField("M10000_T_2_4_23");
                D.DeleteField("M10000_T_2_3_21");
                D.DeleteField("M10000_T_2_4_24");
                D.DeleteField("M10000_T_2_3_22");
                D.DeleteField("M10000_T_2_4_25");
                D.DeleteField("M10000_T_2_2_34");
                D.DeleteField("M10000_T_2_2_35");

                //役員の報酬等又は課税部分の給与の一部の返還金等の額の損金不算入額等に関する 明細書
                D.DeleteField("M11000_T_2_1_10");
                D.DeleteField("M11000_T_2_1_11");
                D.DeleteField("M11000_T_2_1_13");
                D.DeleteField("M11000_T_2_1_14");
                D.DeleteField("M11000_T_1_1_3");

                //役員等が受けた贈与・低額譲渡等の額の益金不算入額等に関する明細書
                D.DeleteField("M12000_T_2_1_8");
                D.DeleteField("M12000_T_2_2_3");
                D.DeleteField("M12000_T_2_3_3");
                D.DeleteField("M12000_T_2_1_11");
                D.DeleteField("M12000_T_2_2_4");
                D.DeleteField("M12000_T_2_3_4");
                D.DeleteField("M12000_T_1_1_3");
                D.DeleteField("M12000_T_1_1_5");

                //役員の資産の譲渡等がある場合の所得の金額の計算に関する明細書
                D.DeleteField("M13000_T_2_1_10");
                D.DeleteField("M13000_T_2_1_11");
                D.DeleteField("M13000_T_2_1_13");
                D.DeleteField("M13000_T_2_1_14");
                D.DeleteField("M13000_T_1_1_3");

                //事業の譲渡等がある場合の所得の金額の計算に関する明細書
                D.DeleteField("M14000_T_2_1_8");
                D.DeleteField("M14000_T_2_2_3");
                D.DeleteField("M14000_T_2_3_3");
                D.DeleteField("M14000_T_2_1_11");
                D.DeleteField("M14000_T_2_2_4");
                D.DeleteField("M14000_T_2_3_4");
                D.DeleteField("M14000_T_1_1_3");
                D.DeleteField("M14000_T_1_1_5");

                //引当金・準備金（マスターより引当金の状況１~２の項目削除）
                D.DeleteField("H06000_T_1_1_2");
                D.DeleteField("H06000_T_1_1_3");
                D.DeleteField("H06000_T_1_1_4");
                D.DeleteField("H06000_T_1_1_6");
                D.DeleteField("H06000_T_1_1_7");
                D.DeleteField("H06000_T_1_1_8");
                D.DeleteField("H06000_T_2_1_1");
                D.DeleteField("H06000_T_2_2_1");
                D.DeleteField("H06000_T_2_2_2");
                D.DeleteField("H06000_T_2_3_2");
                D.DeleteField("H06000_T_2_3_3");
                D.DeleteField("H06000_T_2_3_4");
                D.DeleteField("H06000_T_2_3_5");
                D.DeleteField("H06000_T_3_1_2");
                D.DeleteField("H06000_T_3_1_3");
                D.DeleteField("H06000_T_3_2_2");
                D.DeleteField("H06000_T_3_2_3");
                //マスターデータ内容の削除
                for (int I = 0; (I < D.T.Tables["H060001"].Rows.Count); I++) {
                    D.T.Tables["H060001"].Rows[I]["C1"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C2"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C3"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C4"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C5"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C7"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C8"] = 0;
                    D.T.Tables["H060001"].Rows[I]["C9"] = 0;
                    D.T.Tables["H060001"].Rows[I]["C10"] = 0;
                    D.T.Tables["H060001"].Rows[I]["C11"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C12"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C13"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C14"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C15"] = 0;
                    D.T.Tables["H060001"].Rows[I]["C16"] = 0;
                    D.T.Tables["H060001"].Rows[I]["C17"] = 0;
                    D.T.Tables["H060001"].Rows[I]["C21"] = 0;
                    D.T.Tables["H060001"].Rows[I]["C22"] = 0;
                    D.T.Tables["H060001"].Rows[I]["C25"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C26"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C28"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C29"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C31"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C33"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C34"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C35"] = string.Empty;
                    D.T.Tables["H060001"].Rows[I]["C36"] = string.Empty;
                }
                // Writes the same Hosei value that .A gets for single fields, here into the A_C18
                // and A_C19 columns of every row. Those are the companion columns for C18 and C19,
                // which the loop above leaves unchanged. The explicit DataRow in the foreach casts
                // each item of Rows.
                foreach (DataRow dt in D.T.Tables["H060001"].Rows) {
                    dt["A_C18"] = FieldAttribute.Hosei;
                    dt["A_C19"] = FieldAttribute.Hosei;
                }

                //繰越不要項目の削除
                D.DeleteField("T01000_T_1_1_2");
                D.DeleteField("T01000_T_1_1_3");
                D.DeleteField("T01000_T_1_1_4");
                D.DeleteField("T01000_T_1_1_6");
                D.DeleteField("T01000_T_1_1_7");
                D.DeleteField("T01000_T_1_1_8");
                D.DeleteField("T01000_T_1_1_10");
                D.DeleteField("T01000_T_1_1_11");
                D.DeleteField("T01000_T_1_1_12");
                D.DeleteField("T01000_T_1_1_14");
                D.DeleteField("T01000_T_1_1_15");
                D.DeleteField("T01000_T_1_1_16");
                D.DeleteField("T01000_T_1_1_18");
                D.DeleteField("T01000_T_1_1_19");
                D.DeleteField("T01000_T_1_1_20");
                D.DeleteField("T01000_T_1_1_21");
                D.DeleteField("T01000_T_1_1_22");
                D.DeleteField("T01000_T_1_1_24");
                D.DeleteField("T01000_T_1_1_25");
                D.DeleteField("T01000_T_1_1_26");
                D.DeleteField("T01000_T_1_1_27");
                D.DeleteField("T01000_T_1_1_28");
                D.DeleteField("T01000_T_1_1_29");
                D.DeleteField("T01000_T_1_1_30");
                D.DeleteField("T01000_T_1_1_31");
                D.DeleteField("T01000_T_1_1_32");
                D.DeleteField("T01000_T_1_1_33");
                D.DeleteField("T01000_T_1_1_34");
                D.DeleteField("T01000_T_1_1_36");
                D.DeleteField("T02000_T_1_1_2");
                D.DeleteField("T02000_T_1_1_3");
                D.DeleteField("T02000_T_1_1_4");
                D.DeleteField("T02000_T_1_1_6");
                D.DeleteField("T02000_T_1_1_7");
                D.DeleteField("T02000_T_1_1_8");
                D.DeleteField("T02000_T_1_1_10");
                D.DeleteField("T02000_T_1_1_11");
                D.DeleteField("T02000_T_1_1_12");
                D.DeleteField("T02000_T_1_1_14");
                D.DeleteField("T02000_T_1_1_15");
                D.DeleteField("T02000_T_1_1_16");
                D.DeleteField("T02000_T_1_1_18");
                D.DeleteField("T02000_T_1_1_19");
                D.DeleteField("T02000_T_1_1_20");
                D.DeleteField("T02000_T_1_1_21");
                D.DeleteField("T02000_T_1_1_23");
                D.DeleteField("T02000_T_1_1_24");
                D.DeleteField("T02000_T_1_1_25");
                D.DeleteField("T02000_T_1_1_27");
                D.DeleteField("T02000_T_1_1_28");
                D.DeleteField("T02000_T_1_1_29");
                D.DeleteField("T02000_T_1_1_30");
                D.DeleteField("T03000_T_1_1_2");
                D.DeleteField("T03000_T_1_1_3");
                D.DeleteField("T03000_T_1_1_4");
                D.DeleteField("T03000_T_1_1_6");
                D.DeleteField("T03000_T_1_1_7");
                D.DeleteField("T03000_T_1_1_8");
                D.DeleteField("T03000_T_1_1_10");
                D.DeleteField("T03000_T_1_1_11");
                D.DeleteField("T03000_T_1_1_12");
                D.DeleteField("T03000_T_1_1_14");
                D.DeleteField("T03000_T_1_1_15");
                D.DeleteField("T03000_T_1_1_16");
                D.DeleteField("T03000_T_1_1_18");
                D.DeleteField("T03000_T_1_1_19");
                D.DeleteField("T03000_T_1_1_20");
                D.DeleteField("T03000_T_1_1_21");
                D.DeleteField("T03000_T_1_1_22");
                D.DeleteField("T03000_T_1_1_24");
                D.DeleteField("T03000_T_1_1_25");
                D.DeleteField("T03000_T_1_1_26");
                D.DeleteField("T03000_T_1_1_27");
                D.DeleteField("T03000_T_1_1_28");
                D.DeleteField("T03000_T_1_1_29");
                D.DeleteField("T03000_T_1_1_30");
                D.DeleteField("T03000_T_1_1_31");
                D.DeleteField("T03000_T_1_1_32");
                D.DeleteField("T03000_T_1_1_33");
                D.DeleteField("T03000_T_1_1_34");
                D.DeleteField("T03000_T_1_1_36");
                // T04000 has four sections instead of one. Sections 1 to 3 lose every listed item
                // except item 2, and section 4 loses items 2 to 4 and 6 to 11, keeping items 1 and
                // 5.
                D.DeleteField("T04000_T_1_1_1");
                D.DeleteField("T04000_T_1_1_3");
                D.DeleteField("T04000_T_1_1_4");
                D.DeleteField("T04000_T_1_1_5");
                D.DeleteField("T04000_T_1_1_6");
                D.DeleteField("T04000_T_2_1_1");
                D.DeleteField("T04000_T_2_1_3");
                D.DeleteField("T04000_T_2_1_4");
                D.DeleteField("T04000_T_2_1_5");
                D.DeleteField("T04000_T_2_1_6");
                D.DeleteField("T04000_T_2_1_7");
                D.DeleteField("T04000_T_2_1_8");
                D.DeleteField("T04000_T_2_1_9");
                D.DeleteField("T04000_T_2_1_10");
                D.DeleteField("T04000_T_3_1_1");
                D.DeleteField("T04000_T_3_1_3");
                D.DeleteField("T04000_T_3_1_4");
                D.DeleteField("T04000_T_3_1_5");
                D.DeleteField("T04000_T_3_1_6");
                D.DeleteField("T04000_T_3_1_7");
                D.DeleteField("T04000_T_3_1_8");
                D.DeleteField("T04000_T_3_1_9");
                D.DeleteField("T04000_T_3_1_10");
                D.DeleteField("T04000_T_4_1_2");
                D.DeleteField("T04000_T_4_1_3");
                D.DeleteField("T04000_T_4_1_4");
                D.DeleteField("T04000_T_4_1_6");
                D.DeleteField("T04000_T_4_1_7");
                D.DeleteField("T04000_T_4_1_8");
                D.DeleteField("T04000_T_4_1_9");
                D.DeleteField("T04000_T_4_1_10");
                D.DeleteField("T04000_T_4_1_11");
                D.DeleteField("T05000_T_1_1_2");
                D.DeleteField("T05000_T_1_1_3");
                D.DeleteField("T05000_T_1_1_4");
                D.DeleteField("T05000_T_1_1_6");
                D.DeleteField("T05000_T_1_1_7");
                D.DeleteField("T05000_T_1_1_8");
                D.DeleteField("T05000_T_1_1_10");
                D.DeleteField("T05000_T_1_1_11");
                D.DeleteField("T05000_T_1_1_12");
                D.DeleteField("T05000_T_1_1_14");
                D.DeleteField("T05000_T_1_1_15");
                D.DeleteField("T05000_T_1_1_16");
                D.DeleteField("T05000_T_1_1_18");
                D.DeleteField("T05000_T_1_1_19");
                D.DeleteField("T05000_T_1_1_20");
                D.DeleteField("T05000_T_1_1_21");
                D.DeleteField("T05000_T_1_1_23");
                D.DeleteField("T05000_T_1_1_24");
                D.DeleteField("T05000_T_1_1_25");
                D.DeleteField("T05000_T_1_1_26");
                D.DeleteField("T06000_T_1_1_2");
                D.DeleteField("T06000_T_1_1_3");
                D.DeleteField("T06000_T_1_1_4");
                D.DeleteField("T06000_T_1_1_6");
                D.DeleteField("T06000_T_1_1_7");
                D.DeleteField("T06000_T_1_1_8");
                D.DeleteField("T06000_T_1_1_10");
                D.DeleteField("T06000_T_1_1_11");
                D.DeleteField("T06000_T_1_1_12");
                D.DeleteField("T06000_T_1_1_13");
                D.DeleteField("T07000_T_1_1_2");
                D.DeleteField("T07000_T_1_1_3");
                D.DeleteField("T07000_T_1_1_4");
                D.DeleteField("T07000_T_1_1_6");
                D.DeleteField("T07000_T_1_1_7");
                D.DeleteField("T07000_T_1_1_8");
                D.DeleteField("T07000_T_1_1_9");
                D.DeleteField("T07000_T_1_1_10");
                D.DeleteField("T07000_T_1_1_11");
                D.DeleteField("T07000_T_1_1_12");
                D.DeleteField("T07000_T_1_1_14");
                D.DeleteField("T07000_T_1_1_15");
                D.DeleteField("T07000_T_1_1_16");
                D.DeleteField("T07000_T_1_1_17");
                D.DeleteField("T07000_T_1_1_18");
                D.DeleteField("T07000_T_1_1_19");
                D.DeleteField("T08000_T_1_1_2");
                D.DeleteField("T08000_T_1_1_3");
                D.DeleteField("T08000_T_1_1_4");
                D.DeleteField("T08000_T_1_1_6");
                D.DeleteField("T08000_T_1_1_7");
                D.DeleteField("T08000_T_1_1_8");
                D.DeleteField("T08000_T_1_1_9");
                D.DeleteField("T08000_T_1_1_10");
                D.DeleteField("T08000_T_1_1_11");
                D.DeleteField("T08000_T_1_1_12");
                D.DeleteField("T08000_T_1_1_14");
                D.DeleteField("T10200_T_1_1_2");
                D.DeleteField("T10200_T_1_1_3");
                D.DeleteField("T10200_T_1_1_4");
                D.DeleteField("T10200_T_1_1_6");
                D.DeleteField("T10200_T_1_1_7");
                D.DeleteField("T10200_T_1_1_8");
                D.DeleteField("T10200_T_1_1_9");
                D.DeleteField("T10200_T_1_1_11");
                D.DeleteField("T10200_T_1_1_12");
                D.DeleteField("T10200_T_1_1_13");
                D.DeleteField("T10200_T_1_1_14");
                D.DeleteField("T10200_T_1_1_15");
                D.DeleteField("T10200_T_1_1_16");
                D.DeleteField("T10200_T_1_1_17");
                D.DeleteField("T10200_T_1_1_18");
                D.DeleteField("T10200_T_1_1_19");
                D.DeleteField("T10200_T_1_1_22");
                D.DeleteField("T10200_T_1_1_23");
                D.DeleteField("T10200_T_1_1_24");
                D.DeleteField("T10200_T_1_1_25");
                D.DeleteField("T11000_T_1_1_2");
                D.DeleteField("T11000_T_1_1_3");
                D.DeleteField("T11000_T_1_1_4");
                D.DeleteField("T11000_T_1_1_6");
                D.DeleteField("T11000_T_1_1_7");
                D.DeleteField("T11000_T_1_1_8");
                D.DeleteField("T11000_T_1_1_9");
                D.DeleteField("T11000_T_1_1_10");
                D.DeleteField("T11000_T_1_1_11");
                D.DeleteField("T11000_T_1_1_12");
                D.DeleteField("T11000_T_1_1_13");
                D.DeleteField("T11000_T_1_1_14");
                D.DeleteField("T11000_T_1_1_15");
                D.DeleteField("T11000_T_1_1_16");
                D.DeleteField("T11000_T_1_1_17");
                D.DeleteField("T11000_T_1_1_18");
                D.DeleteField("T11000_T_1_1_19");
                D.DeleteField("T11000_T_1_1_20");
                D.DeleteField("T11000_T_1_1_21");
                D.DeleteField("T11000_T_1_1_22");
                D.DeleteField("T11000_T_1_1_23");
                D.DeleteField("T11000_T_1_1_24");
                D.DeleteField("T12000_T_1_1_2");
                D.DeleteField("T12000_T_1_1_3");
                D.DeleteField("T12000_T_1_1_4");
                D.DeleteField("T12000_T_1_1_5");
                D.DeleteField("T12000_T_1_1_6");
                D.DeleteField("T12000_T_1_1_7");
                D.DeleteField("T12000_T_1_1_8");
                D.DeleteField("T12000_T_1_1_10");
                D.DeleteField("T12000_T_1_1_11");
                D.DeleteField("T12000_T_1_1_12");
                D.DeleteField("T12000_T_1_1_13");
                D.DeleteField("T12000_T_1_1_15");
                D.DeleteField("T12000_T_1_1_16");
                D.DeleteField("T12000_T_1_1_17");
                D.DeleteField("T12000_T_1_1_18");
                D.DeleteField("T12000_T_1_1_19");
                D.DeleteField("T13000_T_1_1_2");
                D.DeleteField("T13000_T_1_1_3");
                D.DeleteField("T13000_T_1_1_4");
                D.DeleteField("T13000_T_1_1_5");
                D.DeleteField("T13000_T_1_1_6");
                D.DeleteField("T13000_T_1_1_7");
                D.DeleteField("T13000_T_1_1_8");
                D.DeleteField("T13000_T_1_1_10");
                D.DeleteField("T13000_T_1_1_11");
                D.DeleteField("T13000_T_1_1_12");
                // T13000 deletes whole grids: section 2 for items 1 to 4 in columns 1 to 4, and
                // section 3 for items 1 to 12 in columns 1 to 4. Section 4 then loses items 2 to 4
                // and 6 to 9.
                D.DeleteField("T13000_T_2_1_1");
                D.DeleteField("T13000_T_2_2_1");
                D.DeleteField("T13000_T_2_3_1");
                D.DeleteField("T13000_T_2_4_1");
                D.DeleteField("T13000_T_2_1_2");
                D.DeleteField("T13000_T_2_2_2");
                D.DeleteField("T13000_T_2_3_2");
                D.DeleteField("T13000_T_2_4_2");
                D.DeleteField("T13000_T_2_1_3");
                D.DeleteField("T13000_T_2_2_3");
                D.DeleteField("T13000_T_2_3_3");
                D.DeleteField("T13000_T_2_4_3");
                D.DeleteField("T13000_T_2_1_4");
                D.DeleteField("T13000_T_2_2_4");
                D.DeleteField("T13000_T_2_3_4");
                D.DeleteField("T13000_T_2_4_4");
                D.DeleteField("T13000_T_3_1_1");
                D.DeleteField("T13000_T_3_2_1");
                D.DeleteField("T13000_T_3_3_1");
                D.DeleteField("T13000_T_3_4_1");
                D.DeleteField("T13000_T_3_1_2");
                D.DeleteField("T13000_T_3_2_2");
                D.DeleteField("T13000_T_3_3_2");
                D.DeleteField("T13000_T_3_4_2");
                D.DeleteField("T13000_T_3_1_3");
                D.DeleteField("T13000_T_3_2_3");
                D.DeleteField("T13000_T_3_3_3");
                D.DeleteField("T13000_T_3_4_3");
                D.DeleteField("T13000_T_3_1_4");
                D.DeleteField("T13000_T_3_2_4");
                D.DeleteField("T13000_T_3_3_4");
                D.DeleteField("T13000_T_3_4_4");
                D.DeleteField("T13000_T_3_1_5");
                D.DeleteField("T13000_T_3_2_5");
                D.DeleteField("T13000_T_3_3_5");
                D.DeleteField("T13000_T_3_4_5");
                D.DeleteField("T13000_T_3_1_6");
                D.DeleteField("T13000_T_3_2_6");
                D.DeleteField("T13000_T_3_3_6");
                D.DeleteField("T13000_T_3_4_6");
                D.DeleteField("T13000_T_3_1_7");
                D.DeleteField("T13000_T_3_2_7");
                D.DeleteField("T13000_T_3_3_7");
                D.DeleteField("T13000_T_3_4_7");
                D.DeleteField("T13000_T_3_1_8");
                D.DeleteField("T13000_T_3_2_8");
                D.DeleteField("T13000_T_3_3_8");
                D.DeleteField("T13000_T_3_4_8");
                D.DeleteField("T13000_T_3_1_9");
                D.DeleteField("T13000_T_3_2_9");
                D.DeleteField("T13000_T_3_3_9");
                D.DeleteField("T13000_T_3_4_9");
                D.DeleteField("T13000_T_3_1_10");
                D.DeleteField("T13000_T_3_2_10");
                D.DeleteField("T13000_T_3_3_10");
                D.DeleteField("T13000_T_3_4_10");
                D.DeleteField("T13000_T_3_1_11");
                D.DeleteField("T13000_T_3_2_11");
                D.DeleteField("T13000_T_3_3_11");
                D.DeleteField("T13000_T_3_4_11");
                D.DeleteField("T13000_T_3_1_12");
                D.DeleteField("T13000_T_3_2_12");
                D.DeleteField("T13000_T_3_3_12");
                D.DeleteField("T13000_T_3_4_12");
                D.DeleteField("T13000_T_4_1_2");
                D.DeleteField("T13000_T_4_1_3");
                D.DeleteField("T13000_T_4_1_4");
                D.DeleteField("T13000_T_4_1_6");
                D.DeleteField("T13000_T_4_1_7");
                D.DeleteField("T13000_T_4_1_8");
                D.DeleteField("T13000_T_4_1_9");
                D.DeleteField("T14000_T_1_1_2");
                D.DeleteField("T14000_T_1_1_3");
                D.DeleteField("T14000_T_1_1_4");
                D.DeleteField("T14000_T_1_1_5");
                D.DeleteField("T14000_T_1_1_6");
                D.DeleteField("T14000_T_1_1_7");
                D.DeleteField("T14000_T_1_1_8");
                D.DeleteField("T14000_T_1_1_10");
                D.DeleteField("T14000_T_1_1_11");
                D.DeleteField("T14000_T_1_1_12");
                // T14000 uses the same grids as T13000. Its section-4 list differs: items 2 to 4,
                // 6 to 8 and 10 to 13, which keeps item 9 that T13000 deletes.
                D.DeleteField("T14000_T_2_1_1");
                D.DeleteField("T14000_T_2_2_1");
                D.DeleteField("T14000_T_2_3_1");
                D.DeleteField("T14000_T_2_4_1");
                D.DeleteField("T14000_T_2_1_2");
                D.DeleteField("T14000_T_2_2_2");
                D.DeleteField("T14000_T_2_3_2");
                D.DeleteField("T14000_T_2_4_2");
                D.DeleteField("T14000_T_2_1_3");
                D.DeleteField("T14000_T_2_2_3");
                D.DeleteField("T14000_T_2_3_3");
                D.DeleteField("T14000_T_2_4_3");
                D.DeleteField("T14000_T_2_1_4");
                D.DeleteField("T14000_T_2_2_4");
                D.DeleteField("T14000_T_2_3_4");
                D.DeleteField("T14000_T_2_4_4");
                D.DeleteField("T14000_T_3_1_1");
                D.DeleteField("T14000_T_3_2_1");
                D.DeleteField("T14000_T_3_3_1");
                D.DeleteField("T14000_T_3_4_1");
                D.DeleteField("T14000_T_3_1_2");
                D.DeleteField("T14000_T_3_2_2");
                D.DeleteField("T14000_T_3_3_2");
                D.DeleteField("T14000_T_3_4_2");
                D.DeleteField("T14000_T_3_1_3");
                D.DeleteField("T14000_T_3_2_3");
                D.DeleteField("T14000_T_3_3_3");
                D.DeleteField("T14000_T_3_4_3");
                D.DeleteField("T14000_T_3_1_4");
                D.DeleteField("T14000_T_3_2_4");
                D.DeleteField("T14000_T_3_3_4");
                D.DeleteField("T14000_T_3_4_4");
                D.DeleteField("T14000_T_3_1_5");
                D.DeleteField("T14000_T_3_2_5");
                D.DeleteField("T14000_T_3_3_5");
                D.DeleteField("T14000_T_3_4_5");
                D.DeleteField("T14000_T_3_1_6");
                D.DeleteField("T14000_T_3_2_6");
                D.DeleteField("T14000_T_3_3_6");
                D.DeleteField("T14000_T_3_4_6");
                D.DeleteField("T14000_T_3_1_7");
                D.DeleteField("T14000_T_3_2_7");
                D.DeleteField("T14000_T_3_3_7");
                D.DeleteField("T14000_T_3_4_7");
                D.DeleteField("T14000_T_3_1_8");
                D.DeleteField("T14000_T_3_2_8");
                D.DeleteField("T14000_T_3_3_8");
                D.DeleteField("T14000_T_3_4_8");
                D.DeleteField("T14000_T_3_1_9");
                D.DeleteField("T14000_T_3_2_9");
                D.DeleteField("T14000_T_3_3_9");
                D.DeleteField("T14000_T_3_4_9");
                D.DeleteField("T14000_T_3_1_10");
                D.DeleteField("T14000_T_3_2_10");
                D.DeleteField("T14000_T_3_3_10");
                D.DeleteField("T14000_T_3_4_10");
                D.DeleteField("T14000_T_3_1_11");
                D.DeleteField("T14000_T_3_2_11");
                D.DeleteField("T14000_T_3_3_11");
                D.DeleteField("T14000_T_3_4_11");
                D.DeleteField("T14000_T_3_1_12");
                D.DeleteField("T14000_T_3_2_12");
                D.DeleteField("T14000_T_3_3_12");
                D.DeleteField("T14000_T_3_4_12");
                D.DeleteField("T14000_T_4_1_2");
                D.DeleteField("T14000_T_4_1_3");
                D.DeleteField("T14000_T_4_1_4");
                D.DeleteField("T14000_T_4_1_6");
                D.DeleteField("T14000_T_4_1_7");
                D.DeleteField("T14000_T_4_1_8");
                D.DeleteField("T14000_T_4_1_10");
                D.DeleteField("T14000_T_4_1_11");
                D.DeleteField("T14000_T_4_1_12");
                D.DeleteField("T14000_T_4_1_13");
                D.DeleteField("T22000_T_1_1_2");
                D.DeleteField("T22000_T_1_1_3");
                D.DeleteField("T22000_T_1_1_4");
                D.DeleteField("T22000_T_1_1_5");
                D.DeleteField("T22000_T_1_1_6");
                D.DeleteField("T22000_T_1_1_7");
                D.DeleteField("T22000_T_1_1_8");
                D.DeleteField("T22000_T_1_1_10");
                D.DeleteField("T22000_T_1_1_11");
                D.DeleteField("T22000_T_1_1_12");
                D.DeleteField("T22000_T_1_1_14");
                D.DeleteField("T22000_T_1_1_15");
                D.DeleteField("T22000_T_1_1_16");
                D.DeleteField("T22000_T_1_1_17");
                D.DeleteField("T23000_T_1_1_2");
                D.DeleteField("T23000_T_1_1_3");
                D.DeleteField("T23000_T_1_1_4");
                D.DeleteField("T23000_T_1_1_5");
                D.DeleteField("T23000_T_1_1_7");
                D.DeleteField("T23000_T_1_1_8");
                D.DeleteField("T23000_T_1_1_9");
                D.DeleteField("T23000_T_1_1_11");
                D.DeleteField("T23000_T_1_1_12");
                D.DeleteField("T23000_T_1_1_13");
                D.DeleteField("T23000_T_1_1_14");
                D.DeleteField("T24000_T_1_1_2");
                D.DeleteField("T24000_T_1_1_3");
                D.DeleteField("T24000_T_1_1_4");
                D.DeleteField("T24000_T_1_1_6");
                D.DeleteField("T24000_T_1_1_7");
                D.DeleteField("T24000_T_1_1_8");
                D.DeleteField("T24000_T_1_1_10");
                D.DeleteField("T24000_T_1_1_11");
                D.DeleteField("T24000_T_1_1_12");
                D.DeleteField("T24000_T_1_1_14");
                D.DeleteField("T24000_T_1_1_15");
                D.DeleteField("T24000_T_1_1_16");
                D.DeleteField("T24000_T_1_1_18");
                D.DeleteField("T24000_T_1_1_19");
                D.DeleteField("T24000_T_1_1_20");
                D.DeleteField("T24000_T_1_1_21");
                D.DeleteField("T24000_T_1_1_22");
                D.DeleteField("T24000_T_1_1_23");
                D.DeleteField("T24000_T_1_1_24");
                D.DeleteField("T25000_T_1_1_2");
                D.DeleteField("T25000_T_1_1_3");
                D.DeleteField("T25000_T_1_1_4");
                D.DeleteField("T25000_T_1_1_6");
                D.DeleteField("T25000_T_1_1_7");
                D.DeleteField("T25000_T_1_1_8");
                D.DeleteField("T25000_T_1_1_10");
                D.DeleteField("T25000_T_1_1_11");
                D.DeleteField("T25000_T_1_1_12");
                D.DeleteField("T25000_T_1_1_14");
                D.DeleteField("T25000_T_1_1_15");
                D.DeleteField("T25000_T_1_1_16");
                D.DeleteField("T25000_T_1_1_18");
                D.DeleteField("T25000_T_1_1_19");
                D.DeleteField("T25000_T_1_1_20");
                D.DeleteField("T25000_T_1_1_21");
                D.DeleteField("T25000_T_1_1_23");
                D.DeleteField("T25000_T_1_1_24");
                D.DeleteField("T25000_T_1_1_25");
                D.DeleteField("T25000_T_1_1_27");
                D.DeleteField("T25000_T_1_1_28");
                D.DeleteField("T25000_T_1_1_29");
                D.DeleteField("T25000_T_1_1_30");
                D.DeleteField("T29000_T_1_1_2");
                D.DeleteField("T29000_T_1_1_3");
                D.DeleteField("T29000_T_1_1_4");
                D.DeleteField("T29000_T_1_1_5");
                D.DeleteField("T29000_T_1_1_6");
                D.DeleteField("T29000_T_1_1_7");
                D.DeleteField("T29000_T_1_1_9");
                D.DeleteField("T29000_T_1_1_10");
                D.DeleteField("T29000_T_1_1_11");
                D.DeleteField("T29000_T_1_1_13");
                D.DeleteField("T29000_T_1_1_14");
                D.DeleteField("T29000_T_1_1_15");
                D.DeleteField("T29000_T_1_1_16");
                D.DeleteField("T29000_T_1_1_17");
                D.DeleteField("T30000_T_1_1_2");
                D.DeleteField("T30000_T_1_1_3");
                D.DeleteField("T30000_T_1_1_4");
                D.DeleteField("T30000_T_1_1_5");
                D.DeleteField("T30000_T_1_1_6");
                D.DeleteField("T30000_T_1_1_8");
                D.DeleteField("T30000_T_1_1_9");
                D.DeleteField("T30000_T_1_1_10");
                D.DeleteField("T30000_T_1_1_12");
                D.DeleteField("T30000_T_1_1_13");
                D.DeleteField("T30000_T_1_1_14");
                D.DeleteField("T30000_T_1_1_16");
                D.DeleteField("T30000_T_1_1_17");
                D.DeleteField("T30000_T_1_1_18");
                D.DeleteField("T30000_T_1_1_19");
                D.DeleteField("T31000_T_1_1_2");
                D.DeleteField("T31000_T_1_1_3");
                D.DeleteField("T31000_T_1_1_4");
                D.DeleteField("T31000_T_1_1_5");
                D.DeleteField("T31000_T_1_1_6");
                D.DeleteField("T31000_T_1_1_7");
                D.DeleteField("T31000_T_1_1_9");
                D.DeleteField("T31000_T_1_1_10");
                D.DeleteField("T31000_T_1_1_11");
                D.DeleteField("T31000_T_1_1_13");
                D.DeleteField("T31000_T_1_1_14");
                D.DeleteField("T31000_T_1_1_15");
                D.DeleteField("T31000_T_1_1_16");
                D.DeleteField("T31000_T_1_1_18");
                D.DeleteField("T31000_T_1_1_19");
                D.DeleteField("T31000_T_1_1_20");
                D.DeleteField("T31000_T_1_1_22");
                D.DeleteField("T31000_T_1_1_23");
                D.DeleteField("T31000_T_1_1_24");
                D.DeleteField("T31000_T_1_1_25");
                D.DeleteField("T31000_T_1_1_26");
                D.DeleteField("T32000_T_1_1_2");
                D.DeleteField("T32000_T_1_1_3");
                D.DeleteField("T32000_T_1_1_4");
                D.DeleteField("T32000_T_1_1_5");
                D.DeleteField("T32000_T_1_1_6");
                D.DeleteField("T32000_T_1_1_8");
                D.DeleteField("T32000_T_1_1_9");
                D.DeleteField("T32000_T_1_1_10");
                D.DeleteField("T32000_T_1_1_12");
                D.DeleteField("T32000_T_1_1_13");
                D.DeleteField("T32000_T_1_1_14");
                D.DeleteField("T32000_T_1_1_16");
                D.DeleteField("T32000_T_1_1_17");
                D.DeleteField("T32000_T_1_1_18");
                D.DeleteField("T32000_T_1_1_19");
                D.DeleteField("T33000_T_1_1_2");
                D.DeleteField("T33000_T_1_1_3");
                D.DeleteField("T33000_T_1_1_4");
                D.DeleteField("T33000_T_1_1_8");
                D.DeleteField("T33000_T_1_1_9");
                D.DeleteField("T33000_T_1_1_10");
                D.DeleteField("T33000_T_1_1_12");
                D.DeleteField("T33000_T_1_1_13");
                D.DeleteField("T33000_T_1_1_14");
                D.DeleteField("T33000_T_1_1_16");
                D.DeleteField("T33000_T_1_1_17");
                D.DeleteField("T33000_T_1_1_18");
                D.DeleteField("T33000_T_1_1_19");
                D.DeleteField("T33000_T_1_1_20");
                D.DeleteField("T33000_T_1_1_21");
                D.DeleteField("T33000_T_1_1_22");
                D.DeleteField("T34000_T_1_1_2");
                D.DeleteField("T34000_T_1_1_3");
                D.DeleteField("T34000_T_1_1_4");
                D.DeleteField("T34000_T_1_1_8");
                D.DeleteField("T34000_T_1_1_9");
                D.DeleteField("T34000_T_1_1_10");
                D.DeleteField("T34000_T_1_1_12");
                D.DeleteField("T34000_T_1_1_13");
                D.DeleteField("T34000_T_1_1_14");
                D.DeleteField("T34000_T_1_1_16");
                D.DeleteField("T34000_T_1_1_17");
                D.DeleteField("T34000_T_1_1_18");
                D.DeleteField("T34000_T_1_1_19");
                D.DeleteField("T34000_T_1_1_20");
                D.DeleteField("T34000_T_1_1_21");
                D.DeleteField("T34000_T_1_1_22");

                //法人税算出表
                D["KZDAIR_T_1_1_5"].A = FieldAttribute.Hosei;
                D["KZDAIR_T_1_1_6"].A = FieldAttribute.Hosei;
                D.DeleteField("KZDAIR_T_1_1_2");
                D.DeleteField("KZDAIR_T_1_1_3");
                D.DeleteField("KZDAIR_T_1_1_4");
                D["KZDAIR_T_1_1_7"].A = FieldAttribute.Hosei;
                D["KZDAIR_T_1_1_8"].A = FieldAttribute.Hosei;
                D["KZDAIR_T_1_1_9"].A = FieldAttribute.Hosei;
                D["KZDAIR_T_1_1_10"].A = FieldAttribute.Hosei;
                D["KZDAIR_T_1_1_11"].A = FieldAttribute.Hosei;
                D.DeleteField("KZDAIR_T_2_1_3");
                D.DeleteField("KZDAIR_T_2_1_4");
                D.DeleteField("KZDAIR_T_2_1_5");
                D["KZDAIR_T_2_1_6"].A = FieldAttribute.Hosei;
                D["KZDAIR_T_2_1_7"].A = FieldAttribute.Hosei;
                D["KZDAIR_T_2_1_8"].A = FieldAttribute.Hosei;
                D["KZDAIR_T_2_1_9"].A = FieldAttribute.Hosei;
                D["KZDAIR_T_2_1_10"].A = FieldAttribute.Hosei;
                D.DeleteField("KZDAIR_T_3_1_3");
                D.DeleteField("KZDAIR_T_3_1_5");
                D.DeleteField("KZDAIR_T_3_1_6");
                D.DeleteField("KZDAIR_T_3_1_7");
                D.DeleteField("KZDAIR_T_3_1_9");
                D.DeleteField("KZDAIR_T_3_1_10");
                D.DeleteField("KZDAIR_T_3_1_11");
                D.DeleteField("KZDAIR_T_3_2_3");
                D.DeleteField("KZDAIR_T_3_2_5");
                D.DeleteField("KZDAIR_T_3_2_6");
                D.DeleteField("KZDAIR_T_3_2_7");
                D.DeleteField("KZDAIR_T_3_2_9");
                D.DeleteField("KZDAIR_T_3_2_10");
                D.DeleteField("KZDAIR_T_3_2_11");
                D.DeleteField("KZDAIR_T_3_3_3");
                D.DeleteField("KZDAIR_T_3_3_5");
                D.DeleteField("KZDAIR_T_3_3_6");
                D.DeleteField("KZDAIR_T_3_3_7");
                D.DeleteField("KZDAIR_T_3_3_9");
                D.DeleteField("KZDAIR_T_3_3_10");
                D.DeleteField("KZDAIR_T_3_3_11");

                //税額調整表①
                D["KZTMP1_T_1_1_14"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_15"].A = FieldAttribute.Hosei;
                D.DeleteField("KZTMP1_T_1_1_4");
                D["KZTMP1_T_1_1_16"].A = FieldAttribute.Hosei;
                D.DeleteField("KZTMP1_T_1_1_6");
                D.DeleteField("KZTMP1_T_1_1_7");
                D.DeleteField("KZTMP1_T_1_1_8");
                D.DeleteField("KZTMP1_T_1_1_10");
                D.DeleteField("KZTMP1_T_1_1_11");
                D.DeleteField("KZTMP1_T_1_1_12");
                D.DeleteField("KZTMP1_T_1_1_13");
                D["KZTMP1_T_1_1_17"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_18"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_19"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_20"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_21"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_22"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_23"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_24"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_25"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_26"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_27"].A = FieldAttribute.Hosei;
                // Deletes the remaining KZTMP1 sections. These are parts of sections 3 and 4, and
                // sections 5 to 7, where sections 6 and 7 lose column 1 items 1 to 3 and columns 2
                // and 3 items 2 and 3.
                D.DeleteField("KZTMP1_T_3_1_2");
                D.DeleteField("KZTMP1_T_3_2_2");
                D.DeleteField("KZTMP1_T_3_1_3");
                D.DeleteField("KZTMP1_T_3_2_3");
                D.DeleteField("KZTMP1_T_4_1_1");
                D.DeleteField("KZTMP1_T_4_1_2");
                D.DeleteField("KZTMP1_T_5_1_1");
                D.DeleteField("KZTMP1_T_6_1_1");
                D.DeleteField("KZTMP1_T_6_1_2");
                D.DeleteField("KZTMP1_T_6_1_3");
                D.DeleteField("KZTMP1_T_6_2_2");
                D.DeleteField("KZTMP1_T_6_2_3");
                D.DeleteField("KZTMP1_T_6_3_2");
                D.DeleteField("KZTMP1_T_6_3_3");
                D.DeleteField("KZTMP1_T_7_1_1");
                D.DeleteField("KZTMP1_T_7_1_2");
                D.DeleteField("KZTMP1_T_7_1_3");
                D.DeleteField("KZTMP1_T_7_2_2");
                D.DeleteField("KZTMP1_T_7_2_3");
                D.DeleteField("KZTMP1_T_7_3_2");
                D.DeleteField("KZTMP1_T_7_3_3");
                // The last section-1 marks come after the deletions. This order has no effect
                // here, because none of items 30 to 34 are deleted.
                D["KZTMP1_T_1_1_30"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_31"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_32"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_33"].A = FieldAttribute.Hosei;
                D["KZTMP1_T_1_1_34"].A = FieldAttribute.Hosei;

                //税額調整②
                D["KZTMP2_T_1_1_14"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_15"].A = FieldAttribute.Hosei;
                D.DeleteField("KZTMP2_T_1_1_4");
                D["KZTMP2_T_1_1_16"].A = FieldAttribute.Hosei;
                D.DeleteField("KZTMP2_T_1_1_6");
                D.DeleteField("KZTMP2_T_1_1_7");
                D.DeleteField("KZTMP2_T_1_1_8");
                D.DeleteField("KZTMP2_T_1_1_10");
                D.DeleteField("KZTMP2_T_1_1_11");
                D.DeleteField("KZTMP2_T_1_1_12");
                D.DeleteField("KZTMP2_T_1_1_13");
                D.DeleteField("KZTMP2_T_2_1_1");
                D.DeleteField("KZTMP2_T_2_2_1");
                D.DeleteField("KZTMP2_T_2_1_2");
                D.DeleteField("KZTMP2_T_2_2_2");
                D.DeleteField("KZTMP2_T_3_1_1");
                D.DeleteField("KZTMP2_T_3_2_1");
                D.DeleteField("KZTMP2_T_3_3_1");
                D.DeleteField("KZTMP2_T_3_1_2");
                D.DeleteField("KZTMP2_T_3_2_2");
                D.DeleteField("KZTMP2_T_3_1_3");
                D.DeleteField("KZTMP2_T_3_2_3");
                D.DeleteField("KZTMP2_T_4_1_1");
                D.DeleteField("KZTMP2_T_5_1_1");
                D["KZTMP2_T_1_1_17"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_18"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_19"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_20"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_21"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_22"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_23"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_24"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_25"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_26"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_27"].A = FieldAttribute.Hosei;
                // Same section 6 and 7 deletions as in KZTMP1. After them come the marks for items
                // 30 to 34, which end the sheet work before the period-type code is reset.
                D.DeleteField("KZTMP2_T_6_1_1");
                D.DeleteField("KZTMP2_T_6_1_2");
                D.DeleteField("KZTMP2_T_6_1_3");
                D.DeleteField("KZTMP2_T_6_2_2");
                D.DeleteField("KZTMP2_T_6_2_3");
                D.DeleteField("KZTMP2_T_6_3_2");
                D.DeleteField("KZTMP2_T_6_3_3");
                D.DeleteField("KZTMP2_T_7_1_1");
                D.DeleteField("KZTMP2_T_7_1_2");
                D.DeleteField("KZTMP2_T_7_1_3");
                D.DeleteField("KZTMP2_T_7_2_2");
                D.DeleteField("KZTMP2_T_7_2_3");
                D.DeleteField("KZTMP2_T_7_3_2");
                D.DeleteField("KZTMP2_T_7_3_3");
                D["KZTMP2_T_1_1_30"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_31"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_32"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_33"].A = FieldAttribute.Hosei;
                D["KZTMP2_T_1_1_34"].A = FieldAttribute.Hosei;

                /* ================＝システム変更日の暫定的な処置ここまで=================== */

                //「特定新規設立開始課税期間等の判定」に伴い追加。
                D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString(1);
            }
            catch {
                // A bare throw rethrows the caught exception with its original stack trace. The
                // catch adds no handling, and whatever fields were already changed, deleted or
                // marked stay that way in D.
                throw;
            }
        }
    }
}
