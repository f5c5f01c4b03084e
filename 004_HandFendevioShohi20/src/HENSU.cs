/*
 * DataManager item names kept as constants, each equal to its own identifier, so a misspelt name
 * fails to compile instead of silently looking up a wrong item. They cover K01000, KZKIHO, KZTMP1
 * and 2, M04000, M05000, S01000, S02000, T33000, T34000 and the X_ period fields.
 */
namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// FormMain が読み書きする DataManager の項目名
	/// </summary>
	internal static class HENSU
	{
		public const string H06000_D_1_C24 = "H06000_D_1_C24";
		public const string H06000_T_2_3_6 = "H06000_T_2_3_6";
		public const string K01000_T_1_1_14 = "K01000_T_1_1_14";
		/// <summary>
		/// ConvertOld.ConvertMenu writes "1" here for old kinds 3 and 4 and "0" otherwise; its
		/// summary says 1 means simplified taxation.
		/// </summary>
		public const string K01000_T_1_1_26 = "K01000_T_1_1_26";
		public const string K01000_T_1_1_27 = "K01000_T_1_1_27";
		/// <summary>
		/// ConvertOld.ConvertMenu writes "1" here for old kinds 2 and 4 and "0" otherwise.
		/// </summary>
		public const string K01000_T_1_1_28 = "K01000_T_1_1_28";
		public const string K01000_T_1_1_29 = "K01000_T_1_1_29";
		public const string KZKIHO_T_1_1_4 = "KZKIHO_T_1_1_4";
		public const string KZKIHO_T_1_1_5 = "KZKIHO_T_1_1_5";
		public const string KZTMP1_T_1_1_29 = "KZTMP1_T_1_1_29";
		public const string KZTMP2_T_1_1_29 = "KZTMP2_T_1_1_29";
		public const string M04000_T_1_1_1 = "M04000_T_1_1_1";
		public const string M04000_T_2_1_1 = "M04000_T_2_1_1";
		public const string M04000_T_3_1_1 = "M04000_T_3_1_1";
		public const string M04000_T_3_1_2 = "M04000_T_3_1_2";
		public const string M04000_T_3_1_3 = "M04000_T_3_1_3";
		public const string M04000_T_4_1_1 = "M04000_T_4_1_1";
		public const string M05000_T_1_1_1 = "M05000_T_1_1_1";
		public const string M05000_T_2_1_1 = "M05000_T_2_1_1";
		public const string M05000_T_2_1_2 = "M05000_T_2_1_2";
		public const string M05000_T_2_1_3 = "M05000_T_2_1_3";
		public const string S01000_T_3_1_1 = "S01000_T_3_1_1";
		public const string S01000_T_3_1_2 = "S01000_T_3_1_2";
		public const string S01000_T_3_1_3 = "S01000_T_3_1_3";
		public const string S01000_T_3_1_4 = "S01000_T_3_1_4";
		public const string S01000_T_3_1_5 = "S01000_T_3_1_5";
		public const string S01000_T_4_1_1 = "S01000_T_4_1_1";
		public const string S01000_T_4_1_2 = "S01000_T_4_1_2";
		public const string S01000_T_4_1_3 = "S01000_T_4_1_3";
		public const string S01000_T_6_1_1 = "S01000_T_6_1_1";
		public const string S02000_T_3_1_1 = "S02000_T_3_1_1";
		public const string S02000_T_3_1_2 = "S02000_T_3_1_2";
		public const string S02000_T_3_1_3 = "S02000_T_3_1_3";
		public const string S02000_T_3_1_4 = "S02000_T_3_1_4";
		public const string S02000_T_3_1_5 = "S02000_T_3_1_5";
		public const string S02000_T_4_3_1 = "S02000_T_4_3_1";
		public const string S02000_T_4_3_2 = "S02000_T_4_3_2";
		public const string S02000_T_6_1_1 = "S02000_T_6_1_1";
		/// <summary>
		/// CalculateT33000 does not write items 5 and 6; it writes only items 1, 7, 11 and 15.
		/// </summary>
		public const string T33000_T_1_1_5 = "T33000_T_1_1_5";
		public const string T33000_T_1_1_6 = "T33000_T_1_1_6";
		/// <summary>
		/// Likewise, CalculateT34000 leaves items 5 and 6 untouched.
		/// </summary>
		public const string T34000_T_1_1_5 = "T34000_T_1_1_5";
		public const string T34000_T_1_1_6 = "T34000_T_1_1_6";
		public const string X_KAZEIKIKANFROMdd = "X_KAZEIKIKANFROMdd";
		public const string X_KAZEIKIKANFROMmm = "X_KAZEIKIKANFROMmm";
		/// <summary>
		/// When this value is above 1988, ConvertOld.Henkan rewrites it as the value minus 1988, so
		/// 2004 becomes 16. A value of 0, or any value up to 1988, stays as it is.
		/// </summary>
		public const string X_KAZEIKIKANFROMyy = "X_KAZEIKIKANFROMyy";
		public const string X_KAZEIKIKANTOdd = "X_KAZEIKIKANTOdd";
		public const string X_KAZEIKIKANTOmm = "X_KAZEIKIKANTOmm";
		/// <summary>
		/// ConvertOld.Henkan applies the same minus-1988 rule to this end-of-period year.
		/// </summary>
		public const string X_KAZEIKIKANTOyy = "X_KAZEIKIKANTOyy";
	}
}
