/*
 * Fills in form "S01000" from items already held in the DataManager and sets the attribute of each
 * of its fields. Calculate first sets the field attributes. It then builds the section 1 figures,
 * and the section 2 figures from those. Next come the three checks against 95, the transfers into
 * section 5, and the section 6 fields. The K01000_T_1_1_27 flag and the X_SHINKOKUKBNkubunCD
 * filing code choose sources and branches all the way through. SetFieldAttribute is the one place
 * attributes are assigned, and it keeps an existing AV63 when AZィ is requested.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
    /// <summary>
    /// Keeps no fields, so every input and output passes through the DataManager handed to
    /// Calculate.
    /// </summary>
    public class CalculateS01000 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Returns the fixed key "S01000", the same prefix as the items this class writes.
        /// </summary>
        public String FormName
        {
            get { return "S01000"; }
        }

        /// <summary>
        /// The steps must stay in this order because later steps read items written earlier:
        /// S01000_T_1_1_1 is read by S01000_T_1_1_2 and S01000_T_5_2_1, and the attributes set at
        /// the top are tested further down. Moving a block can make it read a stale value.
        /// eventArgs_ is not read.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

            // 全体アクセス可設定のF&C

            if (D["K01000_T_1_1_27"].C == 1)
            {
                SetFieldAttribute(D["S01000_T_5_1_1"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_5_2_2"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_5_2_3"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_5_1_2"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_5_2_5"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_5_2_6"], FieldAttribute.CC);
                
                // AZィ requests go through SetFieldAttribute, which leaves an item already at AV63
                // unchanged; CC and AC always overwrite.
                SetFieldAttribute(D["S01000_T_1_1_1"], FieldAttribute.AZィ);
                SetFieldAttribute(D["S01000_T_1_1_5"], FieldAttribute.AZィ);
                SetFieldAttribute(D["S01000_T_1_1_6"], FieldAttribute.AC);

                // Only values 1 and 0 change the attribute of S01000_T_1_1_2; any other value
                // leaves the attribute it had from an earlier run.
                if(D["S01000_T_3_1_5"].C == 1)
                {
                    SetFieldAttribute(D["S01000_T_1_1_2"], FieldAttribute.AZィ);
                }
                else if (D["S01000_T_3_1_5"].C == 0)
                {
                    SetFieldAttribute(D["S01000_T_1_1_2"], FieldAttribute.AC);
                }


            }
            else
            {
                // Mirrors the first branch: the 1_1 items become CC and the 5_x items open, with
                // 5_2_2 and 5_2_5 as AZィ and the rest as AC.
                SetFieldAttribute(D["S01000_T_1_1_1"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_1_1_2"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_1_1_5"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_1_1_6"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_5_2_2"], FieldAttribute.AZィ);
                SetFieldAttribute(D["S01000_T_5_2_5"], FieldAttribute.AZィ);
                SetFieldAttribute(D["S01000_T_5_1_1"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_5_2_3"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_5_1_2"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_5_2_6"], FieldAttribute.AC);
            }


            //税額控除に関する明細書
            if ((D["X_SHINKOKUKBNkubunCD"].C == 2) || (D["X_SHINKOKUKBNkubunCD"].C == 4))
            {
                SetFieldAttribute(D["S01000_T_1_1_10"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_2_1_5"], FieldAttribute.CC);
            }
            else
            {
                SetFieldAttribute(D["S01000_T_1_1_10"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_2_1_5"], FieldAttribute.AC);
            }

            //経過措置がある場合
            if (D["K01000_T_1_1_27"].C == 1)
            {
                // Under the flag, S01000_T_1_1_1 is copied here before its SS text is built and
                // before S01000_T_1_1_2 and S01000_T_5_2_1 read it.
                D["S01000_T_1_1_1"].C = D["M01000_T_2_1_4"].C;

                //17 S01000_T_1_1_1整数部3桁検査 
                D["S01000_T_1_1_1"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_1_1_1"].C, 3));


            }
            else
            {
                D["S01000_T_1_1_1"].C = D["H01000_T_1_3_3"].C;
            }

            // With the flag this is S01000_T_1_1_1 times 0.04 with no rounding, so 250,000 gives
            // 10,000.00; without the flag it is copied from H01000_T_1_3_6.
            D["S01000_T_1_1_2"].C = (D["K01000_T_1_1_27"].C == 1) ?
                D["S01000_T_1_1_1"].C * 0.04M : D["H01000_T_1_3_6"].C;

            D["S01000_T_1_1_3"].C = (D["K01000_T_1_1_27"].C == 1) ?
                 D["H02000_T_1_2_15"].C + D["H02000_T_1_2_16"].C : D["H01000_T_1_3_7"].C;

            D["S01000_T_1_1_4"].C = (D["K01000_T_1_1_27"].C == 1) ?
                D["H02000_T_1_2_14"].C : D["H01000_T_1_3_8"].C;

            // Math.Floor drops the fraction of the 0.04 product: 1,234,567 × 0.04 = 49,382.68
            // gives 49,382.
            D["S01000_T_1_1_5"].C = (D["K01000_T_1_1_27"].C == 1) ?
                Math.Floor(D["M01000_T_2_2_4"].C * 0.04M) : D["H01000_T_1_3_9"].C;

            D["S01000_T_1_1_6"].C = D["H01000_T_1_3_10"].C;
            // Sum of items 4 to 6, so those three must be set before this line.
            D["S01000_T_1_1_7"].C = D["S01000_T_1_1_4"].C + D["S01000_T_1_1_5"].C + D["S01000_T_1_1_6"].C;

            // Only filing codes 1 and 3 get a value, clamped at zero. With S01000_T_1_1_7 = 500,
            // S01000_T_1_1_2 = 300 and S01000_T_1_1_3 = 100 it is 100. S01000_T_1_1_9 is the
            // reverse difference, max(400 − 500, 0) = 0, so at most one of the two is above zero.
            D["S01000_T_1_1_8"].C = (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3) ? Math.Max(D["S01000_T_1_1_7"].C - D["S01000_T_1_1_2"].C - D["S01000_T_1_1_3"].C, 0) : 0;
            D["S01000_T_1_1_9"].C = Utility.RoundDown(Math.Max(D["S01000_T_1_1_2"].C + D["S01000_T_1_1_3"].C - D["S01000_T_1_1_7"].C, 0), 2); //計算						

            //17 S01000_T_1_1_10整数部3桁検査 
            if (D["S01000_T_1_1_10"].A == FieldAttribute.AC 
                || D["S01000_T_1_1_10"].A == FieldAttribute.AV63)
            {



                D["S01000_T_1_1_10"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_1_1_10"].C, 2));
            }
            else
            {
                D["S01000_T_1_1_10"].C = 0;
            }

            // Items 11 and 12 split item 9 minus item 10 into its positive and negative parts; 9 =
            // 800 and 10 = 300 give 500 and 0.
            D["S01000_T_1_1_11"].C = Math.Max(D["S01000_T_1_1_9"].C - D["S01000_T_1_1_10"].C, 0);
            D["S01000_T_1_1_12"].C = Math.Max(D["S01000_T_1_1_10"].C - D["S01000_T_1_1_9"].C, 0);
            // Held at zero, so subtracting it in S01000_T_1_1_14 does not change that result.
            D["S01000_T_1_1_13"].C = 0;
            // Only codes 3 and 4 fill this. There is no clamp, so the result falls below zero when
            // S01000_T_1_1_8 plus S01000_T_1_1_12 exceeds S01000_T_1_1_11.
            D["S01000_T_1_1_14"].C = (D["X_SHINKOKUKBNkubunCD"].C == 3 || D["X_SHINKOKUKBNkubunCD"].C == 4) ?
                Utility.RoundDown(D["S01000_T_1_1_11"].C - D["S01000_T_1_1_8"].C - D["S01000_T_1_1_12"].C - D["S01000_T_1_1_13"].C, 2) : 0; //計算

            // The flag chooses between the H02000 and H02200 sources for items 15 and 16.
            D["S01000_T_1_1_15"].C = (D["K01000_T_1_1_27"].C == 1) ?
                D["H02000_T_1_3_4"].C : D["H02200_T_1_3_4"].C;

            D["S01000_T_1_1_16"].C = (D["K01000_T_1_1_27"].C == 1) ?
                D["H02000_T_1_3_7"].C : D["H02200_T_1_3_7"].C;

            // The flag picks the source, S01000_T_1_1_8 or H01000_T_1_2_10, and only codes 1 and 3
            // keep it; codes 2 and 4 give 0 on both paths.
            D["S01000_T_2_1_1"].C = (D["K01000_T_1_1_27"].C == 1) ?
                (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3) ? D["S01000_T_1_1_8"].C : 0 :
                (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3) ? D["H01000_T_1_2_10"].C : 0;

            D["S01000_T_2_1_2"].C = (D["K01000_T_1_1_27"].C == 1) ?
                D["S01000_T_1_1_9"].C : Utility.RoundDown(D["H01000_T_1_2_11"].C, 2); //計算

            // Floor of a quarter of item 1: 10,003 × 0.25 = 2,500.75 gives 2,500. Item 2 goes
            // through Utility.RoundDown with 2 instead.
            D["S01000_T_2_1_3"].C = Math.Floor(D["S01000_T_2_1_1"].C * 0.25M);
            D["S01000_T_2_1_4"].C = Utility.RoundDown(D["S01000_T_2_1_2"].C * 0.25M, 2);

            //17 S01000_T_2_1_5整数部3桁検査 
            if (D["S01000_T_2_1_5"].A == FieldAttribute.AC 
                || D["S01000_T_2_1_5"].A == FieldAttribute.AV63)
            {
                D["S01000_T_2_1_5"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_2_1_5"].C, 2));
            }
            else
            {
                D["S01000_T_2_1_5"].C = 0;
            }
            
            // Section 2 follows the section 1 pattern. Items 6 and 7 are the positive and negative
            // parts of item 4 minus item 5, item 8 is held at zero, and item 9 is filled only for
            // codes 3 and 4.
            D["S01000_T_2_1_6"].C = Math.Max(D["S01000_T_2_1_4"].C - D["S01000_T_2_1_5"].C, 0);
            D["S01000_T_2_1_7"].C = Math.Max(D["S01000_T_2_1_5"].C - D["S01000_T_2_1_4"].C, 0);
            D["S01000_T_2_1_8"].C = 0;
            D["S01000_T_2_1_9"].C = (D["X_SHINKOKUKBNkubunCD"].C == 3 || D["X_SHINKOKUKBNkubunCD"].C == 4) ?
                Utility.RoundDown(D["S01000_T_2_1_6"].C - D["S01000_T_2_1_3"].C - D["S01000_T_2_1_7"].C - D["S01000_T_2_1_8"].C, 2) : 0; //計算

            // Codes 1 and 2 combine both sections at once: (1_1_11 + 2_1_6) − (1_1_8 + 1_1_12 +
            // 2_1_3 + 2_1_7). Codes 3 and 4 add S01000_T_1_1_14 and S01000_T_2_1_9, which hold the
            // same subtractions per section.
            D["S01000_T_2_1_10"].C = (D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 2) ?
                D["S01000_T_1_1_11"].C + D["S01000_T_2_1_6"].C - D["S01000_T_1_1_8"].C - D["S01000_T_1_1_12"].C -
                D["S01000_T_2_1_3"].C - D["S01000_T_2_1_7"].C :
                D["S01000_T_1_1_14"].C + D["S01000_T_2_1_9"].C;

            //「95%要件」及び「期間進行要件」都判定（国税）
            if (D["K01000_T_1_1_27"].C == 1)
            {
                if (D["H02000_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 0)
                {
                    SetFieldAttribute(D["S01000_T_4_1_1"], FieldAttribute.CC);
                    D["S01000_T_4_1_4"].C = 1;
                }
                else
                {
                    SetFieldAttribute(D["S01000_T_4_1_1"], FieldAttribute.CZ);
                    D["S01000_T_4_1_4"].C = 2;
                }
            }
            else if (D["H02200_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 0)
            {
                SetFieldAttribute(D["S01000_T_4_1_1"], FieldAttribute.CC);
                D["S01000_T_4_1_4"].C = 1;
            }
            else
            {
                SetFieldAttribute(D["S01000_T_4_1_1"], FieldAttribute.CZ);
                D["S01000_T_4_1_4"].C = 2;
            }

            //「95%要件」及び「期間進行要件」都判定（地方）
            if (D["K01000_T_1_1_27"].C == 1)
            {
                if (D["H02000_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 1)
                {
                    SetFieldAttribute(D["S01000_T_4_1_2"], FieldAttribute.CC);
                    D["S01000_T_4_1_5"].C = 1;
                }
                else
                {
                    SetFieldAttribute(D["S01000_T_4_1_2"], FieldAttribute.CZ);
                    D["S01000_T_4_1_5"].C = 2;
                }
            }
            else if (D["H02200_T_1_3_8"].C < 95 && D["M02000_T_1_1_1"].C == 1)
            {
                SetFieldAttribute(D["S01000_T_4_1_2"], FieldAttribute.CC);
                D["S01000_T_4_1_5"].C = 1;
            }
            else
            {
                SetFieldAttribute(D["S01000_T_4_1_2"], FieldAttribute.CZ);
                D["S01000_T_4_1_5"].C = 2;
            }

            //95％基準額に占める課税売上額の割合が5%未満の場合否認
            if (D["K01000_T_1_1_27"].C == 1)
            {
                if (D["H02000_T_1_3_8"].C >= 95)
                {
                    SetFieldAttribute(D["S01000_T_4_1_3"], FieldAttribute.CC);
                    D["S01000_T_4_1_6"].C = 1;
                }
                else
                {
                    SetFieldAttribute(D["S01000_T_4_1_3"], FieldAttribute.CZ);
                    D["S01000_T_4_1_6"].C = 2;
                }
            }
            else if (D["H02200_T_1_3_8"].C >= 95)
            {
                SetFieldAttribute(D["S01000_T_4_1_3"], FieldAttribute.CC);
                D["S01000_T_4_1_6"].C = 1;
            }
            else
            {
                SetFieldAttribute(D["S01000_T_4_1_3"], FieldAttribute.CZ);
                D["S01000_T_4_1_6"].C = 2;
            }

            //控除対象仕入れ税額にレ点、課税売上額を転記
            D["S01000_T_5_2_1"].C = (D["K01000_T_1_1_27"].C == 1) ? (D["S01000_T_1_1_1"].C) : D["H01000_T_1_2_1"].C;
            
            //17 S01000_T_5_2_1整数部3桁検査 
            if (D["S01000_T_5_2_1"].A == FieldAttribute.AV63)
            {
                D["S01000_T_5_2_1"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_5_2_1"].C, 3));
            }

            D["S01000_T_5_1_1"].S = "";

            // Zeroed before S01000_T_5_2_2 subtracts it, so without the flag 5_2_2 equals
            // H01000_T_1_1_1.
            D["S01000_T_5_2_3"].C = 0;

            //17 S01000_T_5_2_3整数部3桁検査 
            if (D["S01000_T_5_2_3"].A == FieldAttribute.AC)
            {
                D["S01000_T_5_2_3"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_5_2_3"].C, 3));
            }

            D["S01000_T_5_2_2"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : D["H01000_T_1_1_1"].C - D["S01000_T_5_2_3"].C;
            
            //17 S01000_T_5_2_2整数部3桁検査 
            if (D["S01000_T_5_2_2"].A == FieldAttribute.AV63)
            {
                D["S01000_T_5_2_2"].SS = Convert.ToString(Utility.RoundDown(D["S01000_T_5_2_2"].C, 3));
            }

            // Items 5_2_4 to 5_2_6 follow the pattern of 5_2_1 to 5_2_3: S01000_T_5_2_6 is zeroed
            // before S01000_T_5_2_5 subtracts it, and the flag puts 0 in 5_2_5.
            D["S01000_T_5_2_4"].C = (D["K01000_T_1_1_27"].C == 1) ? D["S01000_T_1_1_2"].C : D["H01000_T_1_2_3"].C;
            D["S01000_T_5_1_2"].S = "";
            D["S01000_T_5_2_6"].C = 0;
            D["S01000_T_5_2_5"].C = (D["K01000_T_1_1_27"].C == 1) ? 0 : D["H01000_T_1_1_3"].C - D["S01000_T_5_2_6"].C;
            // Copied from K01000_T_1_1_25 whatever the flag.
            D["S01000_T_5_2_7"].C = D["K01000_T_1_1_25"].C;

            //国税還付状態
            if (D["S01000_T_6_1_1"].C == 0)
            {
                SetFieldAttribute(D["S01000_T_6_1_2"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_6_1_3"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_6_1_5"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_6_1_6"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_6_1_8"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_6_1_10"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_6_1_11"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_6_1_12"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_6_1_13"], FieldAttribute.CC);
            }
            else if (D["S01000_T_6_1_1"].C == 1)
            {
                SetFieldAttribute(D["S01000_T_6_1_11"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_6_1_12"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_6_1_13"], FieldAttribute.AC);
                SetFieldAttribute(D["S01000_T_6_1_2"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_6_1_3"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_6_1_5"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_6_1_6"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_6_1_8"], FieldAttribute.CC);
                SetFieldAttribute(D["S01000_T_6_1_10"], FieldAttribute.CC);
            }

            // These text items are emptied on every run, before the switches read them.
            D["S01000_T_6_1_2"].S = "";
            D["S01000_T_6_1_3"].S = "";
            // With the text just emptied, the empty case runs and S01000_T_6_1_4 becomes 0. The
            // other labels map to 1 to 5, and text matching no case would leave the code
            // unchanged.
            switch (D["S01000_T_6_1_3"].S)
            {
                case "":
                    D["S01000_T_6_1_4"].C = 0;
                    break;
                case "銀行":
                    D["S01000_T_6_1_4"].C = 1;
                    break;
                case "金庫":
                    D["S01000_T_6_1_4"].C = 2;
                    break;
                case "組合":
                    D["S01000_T_6_1_4"].C = 3;
                    break;
                case "農協":
                    D["S01000_T_6_1_4"].C = 4;
                    break;
                case "漁協":
                    D["S01000_T_6_1_4"].C = 5;
                    break;
            }
            D["S01000_T_6_1_5"].S = "";
            D["S01000_T_6_1_6"].S = "";
            // Same style of mapping for S01000_T_6_1_7, with codes 0 to 5.
            switch (D["S01000_T_6_1_6"].S)
            {
                case "":
                    D["S01000_T_6_1_7"].C = 0;
                    break;
                case "本店":
                    D["S01000_T_6_1_7"].C = 1;
                    break;
                case "支店":
                    D["S01000_T_6_1_7"].C = 2;
                    break;
                case "本所":
                    D["S01000_T_6_1_7"].C = 3;
                    break;
                case "支所":
                    D["S01000_T_6_1_7"].C = 4;
                    break;
                case "出張所":
                    D["S01000_T_6_1_7"].C = 5;
                    break;
            }
            D["S01000_T_6_1_8"].S = "";
            // The labels map to 0 to 6, and その他 maps to 9, so 7 and 8 never come from this switch.
            switch (D["S01000_T_6_1_8"].S)
            {
                case "":
                    D["S01000_T_6_1_9"].C = 0;
                    break;
                case "普通":
                    D["S01000_T_6_1_9"].C = 1;
                    break;
                case "当座":
                    D["S01000_T_6_1_9"].C = 2;
                    break;
                case "納税準備":
                    D["S01000_T_6_1_9"].C = 3;
                    break;
                case "通知":
                    D["S01000_T_6_1_9"].C = 4;
                    break;
                case "別段":
                    D["S01000_T_6_1_9"].C = 5;
                    break;
                case "貯蓄":
                    D["S01000_T_6_1_9"].C = 6;
                    break;
                case "その他":
                    D["S01000_T_6_1_9"].C = 9;
                    break;
            }
            // The remaining refund text items are cleared; no codes are derived from them.
            D["S01000_T_6_1_10"].S = "";
            D["S01000_T_6_1_11"].S = "";
            D["S01000_T_6_1_12"].S = "";
            D["S01000_T_6_1_13"].S = "";

        }

        #endregion

        /// <summary>
        /// Assigns Value_ to Item_.A, except that an item already at AV63 keeps it when AZィ is
        /// requested. Any other pair overwrites, including CC or AC onto AV63.
        /// </summary>
        private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_)
        {
            if ((Item_.A == FieldAttribute.AV63) && (Value_ == FieldAttribute.AZィ))
            {
                return;
            }
            else
            {
                Item_.A = Value_;
            }
        }


    }
}
