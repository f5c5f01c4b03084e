namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 製品の種類。SHOHIZEI はこの製品（消費税）で、ptShohi と同じ値。
	/// </summary>
	public enum ProductType
	{
		ptHojin,
		ptSozoku,
		ptUchiwake,
		ptShohi,
		SHOHIZEI = ptShohi,
	}
}
