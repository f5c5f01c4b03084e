/*
 * Shows a folder tree on the left of a split view and raises SelectDirectoryChanged when the
 * chosen folder changes. Setting RootDirectory rebuilds the tree with one root node. Each node
 * keeps its full path in Name, and a node with subfolders gets an unnamed placeholder child so it
 * shows an expand arrow. BeforeExpand swaps that placeholder for the real subfolders.
 * SelectDirectory walks a path down from the root, and does nothing until RootDirectory has been
 * set.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 作業フォルダとそのサブフォルダのツリー（左）と、選んだフォルダのデータを表示する場所（右、ListPanel）
	/// </summary>
	public partial class UserControlFolderTree : UserControl
	{
		private string rootDirectory = "";
		private string rootNodeCaption = "作業フォルダ";
		/// <summary>
		/// True only while the SelectDirectory setter assigns SelectedNode, so AfterSelect skips
		/// raising the event and the setter raises it exactly once itself.
		/// </summary>
		private bool isSelecting;

		/// <summary>選んだフォルダが変わった（同じフォルダを選び直したときも）</summary>
		public event EventHandler SelectDirectoryChanged;

		public UserControlFolderTree()
		{
			InitializeComponent();
		}

		/// <summary>ツリーの一番上のフォルダの表示名</summary>
		public string RootNodeCaption { get => rootNodeCaption; set => rootNodeCaption = value; }

		/// <summary>旧版のデータのフォルダか（旧版のデータはフォルダなので、サブフォルダを表示しない）</summary>
		public bool IsOldWorkDirectory { get; set; }

		/// <summary>データの一覧を置く場所</summary>
		[Browsable(false)]
		public Control ListPanel
		{
			get { return splitContainer1.Panel2; }
		}

		/// <summary>ツリーの一番上のフォルダ。設定するとツリーを作り直す。</summary>
		[Browsable(false)]
		public string RootDirectory
		{
			get { return rootDirectory; }
			set
			{
				// Trailing separators are trimmed so SelectDirectory can test by prefix, but a
				// drive root such as "C:\" is kept whole, since trimming it would give "C:".
				rootDirectory = Path.GetPathRoot(value) == value ? value : value.TrimEnd(Path.DirectorySeparatorChar);
				treeViewFolder.Nodes.Clear();
				treeViewFolder.Nodes.Add(NewNode(rootDirectory, rootNodeCaption));
			}
		}

		/// <summary>選んでいるフォルダ。ツリーに無いフォルダを設定すると一番上のフォルダを選ぶ。</summary>
		[Browsable(false)]
		public string SelectDirectory
		{
			// Node names hold full paths; with nothing selected the root path is returned.
			get { return treeViewFolder.SelectedNode != null ? treeViewFolder.SelectedNode.Name : rootDirectory; }
			set
			{
				if (treeViewFolder.Nodes.Count == 0)
				{
					return;
				}
				TreeNode node = treeViewFolder.Nodes[0];
				string path = (value ?? "").TrimEnd(Path.DirectorySeparatorChar);
				// Only paths strictly below the root are walked; the root itself or any outside
				// path leaves the root selected. Example: root "C:\W", value "C:\W\A\B\" splits
				// into "A", "B" and looks up keys "C:\W\A", then "C:\W\A\B".
				if (path.StartsWith(rootDirectory + Path.DirectorySeparatorChar))
				{
					foreach (string name in path.Substring(rootDirectory.Length + 1).Split(Path.DirectorySeparatorChar))
					{
						// Expanding first loads the children through BeforeExpand, so the key
						// lookup can find them; a missing folder stops at the deepest existing
						// ancestor.
						node.Expand();
						TreeNode child = node.Nodes[Path.Combine(node.Name, name)];
						if (child == null)
						{
							break;
						}
						node = child;
					}
				}
				isSelecting = true;
				try
				{
					treeViewFolder.SelectedNode = node;
				}
				finally
				{
					isSelecting = false;
				}
				// Raised even when the node was already selected, where AfterSelect would not
				// fire.
				OnSelectDirectoryChanged();
			}
		}

		private TreeNode NewNode(string path_, string text_)
		{
			TreeNode node = new TreeNode(text_);
			node.Name = path_;
			// サブフォルダは開くときに読む
			if (!IsOldWorkDirectory && HasSubDirectory(path_))
			{
				// The empty Name is the mark that BeforeExpand looks for.
				node.Nodes.Add(new TreeNode());
			}
			return node;
		}

		private static bool HasSubDirectory(string path_)
		{
			try
			{
				// Any failure, such as a missing or unreadable folder, counts as no subfolders, so
				// no expand arrow appears.
				return Directory.GetDirectories(path_).Length > 0;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private void treeViewFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			// Only a node whose single child is the placeholder gets loaded, so each node's
			// subfolders are read once until the tree is rebuilt.
			if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Name != "")
			{
				return;
			}
			e.Node.Nodes.Clear();
			try
			{
				string[] directories = Directory.GetDirectories(e.Node.Name);
				// Ordinal sort gives the same order whatever the culture.
				Array.Sort(directories, StringComparer.Ordinal);
				foreach (string directory in directories)
				{
					e.Node.Nodes.Add(NewNode(directory, Path.GetFileName(directory)));
				}
			}
			catch (Exception)
			{
			}
		}

		private void treeViewFolder_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (!isSelecting)
			{
				OnSelectDirectoryChanged();
			}
		}

		private void OnSelectDirectoryChanged()
		{
			if (SelectDirectoryChanged != null)
			{
				SelectDirectoryChanged(this, EventArgs.Empty);
			}
		}
	}
}
