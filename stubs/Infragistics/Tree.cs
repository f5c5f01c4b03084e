// Stand-in for the Infragistics library (namespace Infragistics.Win.UltraWinTree): a tree with
// keyed nodes built on the Windows Forms TreeView. Each UltraTreeNode owns a TreeNode; a hidden
// node stays in its collection but its TreeNode is taken out of the view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView, ISupportInitialize
    {
        private TreeNode hovered;

        public UltraTree()
        {
            Nodes = new TreeNodesCollection(this, null);
            HideSelection = false;
        }

        /// <summary>Raised when the pointer enters the tree or moves onto another node (the node is the element's context).</summary>
        public event UIElementEventHandler MouseEnterElement;

        public new TreeNodesCollection Nodes { get; private set; }

        internal TreeNodeCollection ViewNodes
        {
            get { return base.Nodes; }
        }

        /// <summary>The selected node, as a collection of zero or one node.</summary>
        public SelectedNodesCollection SelectedNodes
        {
            // A new collection is built from the TreeView's single SelectedNode on each read, so
            // it never holds more than one node. Infragistics UltraTree can hold several selected
            // nodes when its selection type allows it.
            get { return new SelectedNodesCollection(SelectedNode == null ? null : SelectedNode.Tag as UltraTreeNode); }
        }

        /// <summary>The node with the key anywhere in the tree, or null.</summary>
        public UltraTreeNode GetNodeByKey(string key)
        {
            return Nodes.Find(key);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            UltraTreeNode node = e.Node == null ? null : e.Node.Tag as UltraTreeNode;
            if (node != null && !node.Enabled) e.Cancel = true;
            base.OnBeforeSelect(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            hovered = null;
            RaiseMouseEnterElement(null);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TreeNode node = GetNodeAt(e.Location);
            if (node == hovered) return;
            hovered = node;
            if (node != null) RaiseMouseEnterElement(node.Tag);
        }

        private void RaiseMouseEnterElement(object context)
        {
            if (MouseEnterElement != null) MouseEnterElement(this, new UIElementEventArgs(new UIElement(this, context, null)));
        }
    }

    public class SelectedNodesCollection
    {
        private readonly UltraTreeNode node;

        internal SelectedNodesCollection(UltraTreeNode node)
        {
            this.node = node;
        }

        public int Count
        {
            get { return node == null ? 0 : 1; }
        }

        public UltraTreeNode this[int index]
        {
            get
            {
                if (index != 0 || node == null) throw new ArgumentOutOfRangeException("index");
                return node;
            }
        }
    }

    public class UltraTreeNode
    {
        internal readonly TreeNode TreeNode = new TreeNode();
        private bool enabled = true, visible = true;

        public UltraTreeNode()
        {
            TreeNode.Tag = this;
            Nodes = new TreeNodesCollection(null, this);
        }

        public UltraTreeNode(string key) : this()
        {
            Key = key;
        }

        public string Key
        {
            get { return TreeNode.Name; }
            set { TreeNode.Name = value; }
        }

        public string Text
        {
            get { return TreeNode.Text; }
            set { TreeNode.Text = value; }
        }

        public TreeNodesCollection Nodes { get; private set; }
        internal TreeNodesCollection Owner;

        /// <summary>A disabled node is greyed and cannot be selected.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                TreeNode.ForeColor = value ? Color.Empty : SystemColors.GrayText;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (Owner != null) Owner.Show(this);
            }
        }

        public bool Selected
        {
            get { return TreeNode.TreeView != null && TreeNode.TreeView.SelectedNode == TreeNode; }
            set
            {
                if (TreeNode.TreeView == null) return;
                if (value) TreeNode.TreeView.SelectedNode = TreeNode;
                else if (Selected) TreeNode.TreeView.SelectedNode = null;
            }
        }
    }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly UltraTree tree;
        private readonly UltraTreeNode parent;
        private readonly List<UltraTreeNode> list = new List<UltraTreeNode>();

        internal TreeNodesCollection(UltraTree tree, UltraTreeNode parent)
        {
            this.tree = tree;
            this.parent = parent;
        }

        private TreeNodeCollection View
        {
            get { return parent != null ? parent.TreeNode.Nodes : tree.ViewNodes; }
        }

        public int Count
        {
            get { return list.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>The node with the key among these nodes, or null.</summary>
        public UltraTreeNode this[string key]
        {
            get
            {
                int index = IndexOf(key);
                return index < 0 ? null : list[index];
            }
        }

        public int IndexOf(string key)
        {
            return list.FindIndex(n => n.Key == key);
        }

        public void Add(UltraTreeNode node)
        {
            // The key is not checked here, so a duplicate is accepted, and GetNodeByKey then
            // returns the first match in depth-first order. Infragistics UltraTree throws when a
            // key is already used in the tree.
            list.Add(node);
            node.Owner = this;
            Show(node);
        }

        public void Remove(UltraTreeNode node)
        {
            if (node == null || !list.Remove(node)) return;
            Detach(node.TreeNode);
            node.Owner = null;
        }

        /// <summary>Puts the node's TreeNode into the view at its place among the visible nodes, or takes it out.</summary>
        internal void Show(UltraTreeNode node)
        {
            Detach(node.TreeNode);
            if (!node.Visible) return;
            int position = 0;
            foreach (UltraTreeNode n in list)
            {
                if (n == node) break;
                if (n.Visible) position++;
            }
            View.Insert(position, node.TreeNode);
        }

        private static void Detach(TreeNode node)
        {
            if (node.Parent != null || node.TreeView != null) node.Remove();
        }

        internal UltraTreeNode Find(string key)
        {
            foreach (UltraTreeNode node in list)
            {
                if (node.Key == key) return node;
                UltraTreeNode found = node.Nodes.Find(key);
                if (found != null) return found;
            }
            return null;
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
