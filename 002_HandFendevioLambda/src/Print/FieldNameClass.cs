/*
 * Splits a drawing record's field name into a tag and up to three elements, using a different rule
 * for each DataKind. ToString and the implicit string conversion join the parts back into a name.
 * Only 要素３ can be changed after construction.
 */
namespace Hand.Fendevio.Lambda.Print
{
	/// <summary>
	/// 描画レコードのフィールド名。データの種類ごとに要素に分ける:
	/// データベース "H06000_D_1_C24" → タグ名 H06000、要素１ 1（明細表の番号）、要素２ C、要素３ 24（列 C24）;
	/// 非データベース "K01000_T_1_1_14" → タグ名 K01000_T、要素１～３ 1, 1, 14（要素が３つないときはタグ名だけ）;
	/// それ以外 "PRINT_CurPageNo"、"DATLST_NO" → 最初の "_" の前がタグ名、後が要素１。
	/// ToString は要素から組み立て直すので、要素３を変えると次の項目を指す。
	/// </summary>
	public class FieldNameClass
	{
		public FieldNameClass(DataKind kind_, string name_)
		{
			_データ種類 = kind_;
			string[] parts = name_.Split('_');
			switch (kind_)
			{
				case DataKind.データベース:
					if (parts.Length == 4)
					{
						タグ名 = parts[0];
						要素１ = parts[2];
						// The column part is split at its first digit: "C24" gives C and 24, and
						// "NO" gives NO and "".
						int digit = parts[3].IndexOfAny("0123456789".ToCharArray());
						要素２ = digit < 0 ? parts[3] : parts[3].Substring(0, digit);
						要素３ = digit < 0 ? "" : parts[3].Substring(digit);
						return;
					}
					break;
				case DataKind.非データベース:
					if (parts.Length >= 4)
					{
						// The tag keeps every part except the last three, so "A_B_T_1_2_3" gives
						// the tag A_B_T.
						タグ名 = string.Join("_", parts, 0, parts.Length - 3);
						要素１ = parts[parts.Length - 3];
						要素２ = parts[parts.Length - 2];
						要素３ = parts[parts.Length - 1];
						return;
					}
					break;
				default:
					int separator = name_.IndexOf('_');
					if (separator > 0)
					{
						タグ名 = name_.Substring(0, separator);
						要素１ = name_.Substring(separator + 1);
						return;
					}
					break;
			}
			// A name that fits no pattern becomes the whole tag with empty elements, and ToString
			// returns it unchanged.
			タグ名 = name_;
		}

		public DataKind _データ種類 { get; private set; }
		public string タグ名 { get; private set; } = "";
		public string 要素１ { get; private set; } = "";
		public string 要素２ { get; private set; } = "";
		public string 要素３ { get; set; } = "";

		/// <summary>データベースの明細表の列名</summary>
		public string Column
		{
			get { return 要素２ + 要素３; }
		}

		public override string ToString()
		{
			if (_データ種類 == DataKind.データベース && 要素１ != "")
			{
				// The second part is always written as "D", whatever the parsed name held in that
				// place.
				return タグ名 + "_D_" + 要素１ + "_" + 要素２ + 要素３;
			}
			string name = タグ名;
			foreach (string element in new string[] { 要素１, 要素２, 要素３ })
			{
				// Empty elements are skipped, so "PRINT_CurPageNo" rebuilds exactly as it was
				// read.
				if (element != "") name += "_" + element;
			}
			return name;
		}

		/// <summary>DataManager の項目名として使う</summary>
		public static implicit operator string(FieldNameClass fieldName_)
		{
			return fieldName_.ToString();
		}
	}
}
