/*
 * Recalculates form M02000 from a DataManager in a fixed order, since each step reads values
 * written earlier in the same call. One flag sets the field attributes and picks where a ratio
 * comes from. Most columns of rows 1 to 3 in grid 2 are totalled into row 4, and columns 3 and 4
 * are fractions of columns 1 and 2. The ratio then scales the row 2 and row 4 figures into section
 * 3.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20 {
  public class CalculateM02000 : ICalculate {

    public string FormName { get { return "M02000"; } }

    public void Calculate(DataManager D, EventArgs eventArgs_) {
      // When K01000_T_1_1_27 is 1, all sixteen cells of columns 1, 3, 5 and 7 in rows 1 to 4 get
      // 講明ロック. Otherwise the row 1 to 3 cells of columns 1, 5 and 7 become 編集可能項目, and column 3
      // and the row 4 cells become 入力不可項目.
      if ( D["K01000_T_1_1_27"].C == 1 ) {
        SetFieldAttribute(D["M02000_T_2_1_1"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_2_1"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_3_1"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_4_1"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_1_3"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_2_3"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_3_3"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_4_3"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_1_5"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_2_5"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_3_5"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_4_5"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_1_7"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_2_7"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_3_7"], FieldAttribute.講明ロック);
        SetFieldAttribute(D["M02000_T_2_4_7"], FieldAttribute.講明ロック);
      } else {
        SetFieldAttribute(D["M02000_T_2_1_1"], FieldAttribute.編集可能項目);
        SetFieldAttribute(D["M02000_T_2_2_1"], FieldAttribute.編集可能項目);
        SetFieldAttribute(D["M02000_T_2_3_1"], FieldAttribute.編集可能項目);
        SetFieldAttribute(D["M02000_T_2_1_5"], FieldAttribute.編集可能項目);
        SetFieldAttribute(D["M02000_T_2_2_5"], FieldAttribute.編集可能項目);
        SetFieldAttribute(D["M02000_T_2_3_5"], FieldAttribute.編集可能項目);
        SetFieldAttribute(D["M02000_T_2_1_7"], FieldAttribute.編集可能項目);
        SetFieldAttribute(D["M02000_T_2_2_7"], FieldAttribute.編集可能項目);
        SetFieldAttribute(D["M02000_T_2_3_7"], FieldAttribute.編集可能項目);
        SetFieldAttribute(D["M02000_T_2_4_1"], FieldAttribute.入力不可項目);
        SetFieldAttribute(D["M02000_T_2_1_3"], FieldAttribute.入力不可項目);
        SetFieldAttribute(D["M02000_T_2_2_3"], FieldAttribute.入力不可項目);
        SetFieldAttribute(D["M02000_T_2_3_3"], FieldAttribute.入力不可項目);
        SetFieldAttribute(D["M02000_T_2_4_3"], FieldAttribute.入力不可項目);
        SetFieldAttribute(D["M02000_T_2_4_5"], FieldAttribute.入力不可項目);
        SetFieldAttribute(D["M02000_T_2_4_7"], FieldAttribute.入力不可項目);
      }

      // The cells of columns 1, 5 and 7 in rows 1 to 3 are set to zero here, before the totals and
      // fractions below read them.
      D["M02000_T_2_1_1"].C = 0;
      D["M02000_T_2_2_1"].C = 0;
      D["M02000_T_2_3_1"].C = 0;
      D["M02000_T_2_1_5"].C = 0;
      D["M02000_T_2_2_5"].C = 0;
      D["M02000_T_2_3_5"].C = 0;
      D["M02000_T_2_1_7"].C = 0;
      D["M02000_T_2_2_7"].C = 0;
      D["M02000_T_2_3_7"].C = 0;
      D["M02000_T_2_4_1"].C = D["M02000_T_2_1_1"].C + D["M02000_T_2_2_1"].C + D["M02000_T_2_3_1"].C;
      D["M02000_T_2_4_2"].C = D["M02000_T_2_1_2"].C + D["M02000_T_2_2_2"].C + D["M02000_T_2_3_2"].C;
      // Math.Floor drops the decimal fraction: 1000 * 3 / 103 is about 29.13, so 29 is stored. Row
      // 4 takes its own total rather than summing this column.
      D["M02000_T_2_1_3"].C = Math.Floor( D["M02000_T_2_1_1"].C * 3 / 103 );
      D["M02000_T_2_2_3"].C = Math.Floor( D["M02000_T_2_2_1"].C * 3 / 103 );
      D["M02000_T_2_3_3"].C = Math.Floor( D["M02000_T_2_3_1"].C * 3 / 103 );
      D["M02000_T_2_4_3"].C = Math.Floor( D["M02000_T_2_4_1"].C * 3 / 103 );
      // Column 4 takes 4/105 of column 2 the same way, so 10500 gives exactly 400.
      D["M02000_T_2_1_4"].C = Math.Floor( D["M02000_T_2_1_2"].C * 4 / 105 );
      D["M02000_T_2_2_4"].C = Math.Floor( D["M02000_T_2_2_2"].C * 4 / 105 );
      D["M02000_T_2_3_4"].C = Math.Floor( D["M02000_T_2_3_2"].C * 4 / 105 );
      D["M02000_T_2_4_4"].C = Math.Floor( D["M02000_T_2_4_2"].C * 4 / 105 );
      D["M02000_T_2_4_5"].C = D["M02000_T_2_1_5"].C + D["M02000_T_2_2_5"].C + D["M02000_T_2_3_5"].C;
      D["M02000_T_2_4_6"].C = D["M02000_T_2_1_6"].C + D["M02000_T_2_2_6"].C + D["M02000_T_2_3_6"].C;
      D["M02000_T_2_4_7"].C = D["M02000_T_2_1_7"].C + D["M02000_T_2_2_7"].C + D["M02000_T_2_3_7"].C;
      D["M02000_T_2_4_8"].C = D["M02000_T_2_1_8"].C + D["M02000_T_2_2_8"].C + D["M02000_T_2_3_8"].C;

      decimal level = 0;
      // The same flag picks whether the ratio comes from the H02000 or the H02200 fields. A zero
      // denominator gives level 0 instead of dividing.
      if ( D["K01000_T_1_1_27"].C == 1 ) {
        level = ( D["H02000_T_1_3_7"].C == 0 ) ? 0 : D["H02000_T_1_3_4"].C / D["H02000_T_1_3_7"].C;
      } else {
        level = ( D["H02200_T_1_3_7"].C == 0 ) ? 0 : D["H02200_T_1_3_4"].C / D["H02200_T_1_3_7"].C;
      }

      // Only this stored value passes through RoundDown; the products below use the unrounded
      // level.
      D["M02000_T_3_1_1"].C = Lambda.Utility.RoundDown( level, -11 );
      // Row 1 counts in full, while row 2 is scaled by level. Its columns 3, 5, 7 and its columns
      // 4, 6, 8 are floored as two separate groups, so a group sum of 301 at level 0.5 adds 150.
      D["M02000_T_3_1_2"].C = D["M02000_T_2_1_3"].C
                                   + D["M02000_T_2_1_5"].C
                                   + D["M02000_T_2_1_7"].C
                                   + D["M02000_T_2_1_4"].C
                                   + D["M02000_T_2_1_6"].C
                                   + D["M02000_T_2_1_8"].C
                                   + Math.Floor( ( D["M02000_T_2_2_3"].C
                                                    + D["M02000_T_2_2_5"].C
                                                    + D["M02000_T_2_2_7"].C ) * level )
                                   + Math.Floor( ( D["M02000_T_2_2_4"].C
                                                    + D["M02000_T_2_2_6"].C
                                                    + D["M02000_T_2_2_8"].C ) * level );
      // Each group is floored on its own, so two groups worth 1.5 each give 2, not 3.
      D["M02000_T_3_1_3"].C = Math.Floor( ( D["M02000_T_2_4_3"].C
                                               + D["M02000_T_2_4_5"].C
                                               + D["M02000_T_2_4_7"].C ) * level )
                                   + Math.Floor( ( D["M02000_T_2_4_4"].C
                                                      + D["M02000_T_2_4_6"].C
                                                      + D["M02000_T_2_4_8"].C ) * level );
    }

    private void SetFieldAttribute(DataItem Item_, FieldAttribute Value_) {
      // A field already marked 計算項目 keeps that attribute when 入力不可項目 is requested; any other
      // combination overwrites it.
      if ( Item_.A == FieldAttribute.計算項目 && Value_ == FieldAttribute.入力不可項目 ) {
        return;
      }

      Item_.A = Value_;
    }
  }
}
