/*
 * Each member name doubles as the status text, so renaming a member changes what is shown.
 */
namespace Hand.Fendevio.BeltaRio
{
    /// <summary>
    /// ﾀﾞｳﾝﾛｰﾄﾞ状況を保持し、文字列化します
    /// </summary>
    public enum DownloadResultType
    {
        待機中,
        すでに最新バージョンが存在します,
        正常に完了しました,
        ダウンロード失敗しました,
        キャンセルしました
    }
}
