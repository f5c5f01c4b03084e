namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 項目の編集属性。値の百の位が役割を表す。
	///   0    未指定: 画面のセル定義に従う（入力セルは入力、計算セルは計算）
	///   1xx  計算: 計算が値を書き、画面では入力できない（上書計算は F9 で上書入力になる）
	///   2xx  上書: 利用者の値を残し、計算の書込みを無視する（上書入力は F9 で上書計算に戻る）
	///   3xx  入力: 画面で入力し、計算の書込みを無視する
	///   4xx  対象外: 画面に出さず、計算の書込みはそのまま通す（計算がクリアする）
	/// 計算クラスの SetFieldAttribute は「上書の項目を計算属性にしない」規則を名前の組（Lock/Disable、MODIFIED/READONLY、
	/// Preserve/DefaultPreserve …）で書いている。F9 の上書入力・上書計算とこの規則がかみ合うよう、組の前の名前は上書入力、
	/// 後の名前は上書計算と同じ値を持つ（S02000 が付ける Lock を PrintShinkoku は Auto として読むので Auto も同じ）。
	/// その他の名前は役割が同じでも別の値を持つ。
	/// データファイルと明細表の A_ 列には int で保存する。
	/// </summary>
	public enum FieldAttribute
	{
		未指定 = 0,

		上書計算 = 100,
		Disable = 上書計算,
		READONLY = 上書計算,
		入力不可項目 = 上書計算,
		Skip = 上書計算,
		AZィ = 上書計算,
		NonEntry = 上書計算,
		DefaultPreserve = 上書計算,
		PROTECTED = 上書計算,
		DENY = 上書計算,
		CZ = 101,
		Hosei = 102,
		HoseiMinus = 103,

		上書入力 = 200,
		Lock = 上書入力,
		Auto = 上書入力,
		MODIFIED = 上書入力,
		ReadOnly = 上書入力,
		計算項目 = 上書入力,
		AV63 = 上書入力,
		Modify = 上書入力,
		Preserve = 上書入力,
		DISABLED = 上書入力,
		INPUT = 上書入力,

		Enable = 300,
		ENABLE = 301,
		Regular = 302,
		NONMODIFIABLE = 303,
		TEXT = 304,
		編集可能項目 = 305,
		Normal = 306,
		AC = 307,
		Unlock = 308,
		Protect = 309,
		NotUsed = 310,

		Hidden = 400,
		PROTECT = 401,
		CC = 402,
		講明ロック = 403,
		Unchangeable = 404,
	}
}
