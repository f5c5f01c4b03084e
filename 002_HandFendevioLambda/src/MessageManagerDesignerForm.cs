/*
 * Edits a MessageManager's settings and buttons in a property grid. MessageManager1 reads and
 * writes the grid's selected object, and returns null when that object is not a MessageManager.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// デザイン時に MessageManager のメッセージ（MessageSettings）とボタン（MessageButtons）を編集するフォーム。
	/// </summary>
	public partial class MessageManagerDesignerForm : Form
	{
		public MessageManagerDesignerForm()
		{
			InitializeComponent();
		}

		/// <summary>編集する MessageManager</summary>
		public MessageManager MessageManager1
		{
			get { return this.propertyGrid1.SelectedObject as MessageManager; }
			set { this.propertyGrid1.SelectedObject = value; }
		}
	}
}
