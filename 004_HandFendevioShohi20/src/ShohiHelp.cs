/*
 * Holds integer constants for the Shohi20 forms: two print-setting values and a table number for
 * each form code. These codes include H02200, T12000 and DKIHON, the same codes the calculator
 * classes return as FormName. Nothing here computes anything; every value is a const fixed in the
 * source.
 */
namespace Hand.Fendevio.Shohi20
{
	
	/// <summary>
	/// Because the class is internal, these constants are reachable only from within the same
	/// assembly.
	/// </summary>
	internal class ShohiHelp
	{
		/// <summary>
		/// Both print settings are 40, but they have separate names, so one can change without the
		/// other.
		/// </summary>
		public const int HP_S01000_PRINT_SETTING = 40;
		public const int HP_S02000_PRINT_SETTING = 40;
		/// <summary>
		/// Table numbers are not in name order: K01000 is 105, the KZ tables span 109 to 121, and
		/// M01000 is 129 while S01000 is 133.
		/// </summary>
		public const int HP_TABLE_K01000 = 105;
		public const int HP_TABLE_KZKIHO = 109;
		public const int HP_TABLE_KZDAIR = 111;
		public const int HP_TABLE_KZTMP1 = 113;
		public const int HP_TABLE_KZTMP2 = 121;
		public const int HP_TABLE_H01000 = 145;
		public const int HP_TABLE_H02000 = 147;
		public const int HP_TABLE_H02200 = 151;
		public const int HP_TABLE_H04000 = 155;
		public const int HP_TABLE_H05000 = 157;
		public const int HP_TABLE_H05200 = 159;
		public const int HP_TABLE_S01000 = 133;
		public const int HP_TABLE_S02000 = 139;
		public const int HP_TABLE_M01000 = 129;
		public const int HP_TABLE_M02000 = 131;
		/// <summary>
		/// M03000 reuses 129, the same number as M01000, so both names give one table value.
		/// </summary>
		public const int HP_TABLE_M03000 = 129;
		public const int HP_TABLE_M04000 = 161;
		public const int HP_TABLE_M05000 = 163;
		public const int HP_TABLE_M06000 = 165;
		public const int HP_TABLE_M07000 = 167;
		public const int HP_TABLE_M08000 = 171;
		public const int HP_TABLE_M09000 = 173;
		/// <summary>
		/// M10000, at 169, falls between M07000 at 167 and M08000 at 171.
		/// </summary>
		public const int HP_TABLE_M10000 = 169;
		public const int HP_TABLE_M11000 = 175;
		public const int HP_TABLE_M12000 = 177;
		public const int HP_TABLE_M13000 = 181;
		public const int HP_TABLE_M14000 = 183;
		public const int HP_TABLE_T01000 = 187;
		public const int HP_TABLE_T02000 = 189;
		public const int HP_TABLE_T03000 = 191;
		public const int HP_TABLE_T04000 = 193;
		public const int HP_TABLE_T05000 = 195;
		public const int HP_TABLE_T06000 = 197;
		public const int HP_TABLE_T07000 = 199;
		public const int HP_TABLE_T08000 = 201;
		public const int HP_TABLE_T10200 = 203;
		public const int HP_TABLE_T11000 = 205;
		public const int HP_TABLE_T12000 = 207;
		public const int HP_TABLE_T13000 = 209;
		public const int HP_TABLE_T14000 = 213;
		public const int HP_TABLE_T22000 = 215;
		public const int HP_TABLE_T23000 = 217;
		public const int HP_TABLE_T24000 = 219;
		public const int HP_TABLE_T25000 = 221;
		public const int HP_TABLE_T29000 = 223;
		public const int HP_TABLE_T30000 = 225;
		public const int HP_TABLE_T31000 = 227;
		public const int HP_TABLE_T32000 = 229;
		public const int HP_TABLE_T33000 = 231;
		public const int HP_TABLE_T34000 = 233;
		public const int HP_TABLE_H06000 = 235;
		public const int HP_TABLE_DKIHON = 239;
	}
}
