/*
 * Consumption-tax property, status and memo dialog. Its own code only sets the form name, and all
 * other behaviour is inherited from DialogPropertyEditBase.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi20
{
	/// <summary>
	/// データのプロパティとステータス・メモの変更（消費税）
	/// </summary>
	public class DialogPropertyEdit : DialogPropertyEditBase
	{
		public DialogPropertyEdit()
		{
			InitializeComponent();
		}

		#region "InitializeComponent"
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// DialogPropertyEdit
			// 
			this.Name = "DialogPropertyEdit";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
