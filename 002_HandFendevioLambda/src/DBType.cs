namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データの形式（XML: このプログラムのデータ、BDE: 旧版のデータ）
	/// </summary>
	public enum DBType
	{
		dbXML,
		dbBDE,
	}
}
