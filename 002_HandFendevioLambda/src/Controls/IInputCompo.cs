namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// セルの入力部品（laTextBox、laComboBox）
	/// </summary>
	public interface IInputCompo
	{
		/// <summary>入力中の値をデータに書いて確定する</summary>
		void LeaveCell();
	}
}
