/*
 * A plain bundle of flags telling which row and column edit commands are allowed. Every field
 * starts false, so a new instance allows nothing until set.
 */
namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 明細の行（列）の編集の可否（FormMDIBase.ChangeRowEditState）
	/// </summary>
	public class RowEditState
	{
		/// <summary>行の編集ができる（明細の行にいる）</summary>
		public bool IsLength;
		public bool IsInsert;
		public bool IsDelete;
		public bool IsCopy;
		public bool IsPaste;
		/// <summary>上へ（左へ）移動できる</summary>
		public bool IsTop;
		/// <summary>下へ（右へ）移動できる</summary>
		public bool IsBottom;
		/// <summary>列の編集ができる</summary>
		public bool IsSide;
	}
}
