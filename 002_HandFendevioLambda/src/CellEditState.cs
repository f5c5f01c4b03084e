namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 入力中のセルの、切り取り・コピー・貼り付けの可否（FormMDIBase.ChangeCellEditState）
	/// </summary>
	public class CellEditState
	{
		public bool IsCut;
		public bool IsCopy;
		public bool IsPaste;
	}
}
