/*
 * Selects when ConfirmSavePath shows the save dialog for an already named file.
 */
namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 保存先フォルダの確認方法
	/// </summary>
	public enum CurrentDirecotryConfirmType
	{
		確認する,
		一回だけ確認する,
		確認なし,
		データ復活,
	}
}
