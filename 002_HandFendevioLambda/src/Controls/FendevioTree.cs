using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 帳票メニューのツリー。利用者がノードをクリックするかキーで選ぶと AfterNodeSelect を起こす
	/// （選ばれているノードのクリックでも起こすので、閉じた帳票を開き直せる）。
	/// </summary>
	public class FendevioTree : UltraTree
	{
		public delegate void AfterNodeSelectHandler();

		/// <summary>利用者がノードを選んだ（選ばれたノードは SelectedNodes）</summary>
		public event AfterNodeSelectHandler AfterNodeSelect;

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			// コードからの選択（TreeActive）では起こさない
			if (e.Action != TreeViewAction.Unknown && AfterNodeSelect != null)
			{
				AfterNodeSelect();
			}
		}

		// 選ばれているノードのクリックでは選択が変わらず OnAfterSelect が来ない
		protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
		{
			base.OnNodeMouseClick(e);
			if (e.Button == MouseButtons.Left && e.Node == SelectedNode && AfterNodeSelect != null)
			{
				AfterNodeSelect();
			}
		}
	}
}
