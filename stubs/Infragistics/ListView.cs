// Stand-in for the Infragistics library (namespace Infragistics.Win.UltraWinListView): a list
// view with a main column, sub-item columns and groups, built on the Windows Forms ListView.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { Details, List }

    public class UltraListView : ListView, ISupportInitialize
    {
        private UltraListViewStyle view;

        public UltraListView()
        {
            ColumnHeader main = new ColumnHeader();
            main.Width = 150;
            Columns.Add(main);
            MainColumn = new UltraListViewMainColumn(main);
            SubItemColumns = new UltraListViewSubItemColumnsCollection(this);
            Groups = new UltraListViewGroupsCollection(this);
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(this);
            ItemSettings = new UltraListViewItemSettings(this);
            ViewSettingsDetails = new UltraListViewDetailsSettings(this);
            View = UltraListViewStyle.Details;
            HideSelection = false;
        }

        public UltraListViewMainColumn MainColumn { get; private set; }
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; private set; }
        public new UltraListViewGroupsCollection Groups { get; private set; }
        public new UltraListViewItemsCollection Items { get; private set; }
        public new UltraListViewSelectedItemsCollection SelectedItems { get; private set; }
        public UltraListViewItemSettings ItemSettings { get; private set; }
        public UltraListViewDetailsSettings ViewSettingsDetails { get; private set; }

        public new UltraListViewStyle View
        {
            get { return view; }
            set
            {
                view = value;
                base.View = value == UltraListViewStyle.Details ? System.Windows.Forms.View.Details : System.Windows.Forms.View.List;
            }
        }

        internal ListView Base
        {
            get { return this; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraListViewItemSettings
    {
        private readonly UltraListView owner;

        internal UltraListViewItemSettings(UltraListView owner)
        {
            this.owner = owner;
        }

        public DefaultableBoolean AllowEdit
        {
            get { return owner.LabelEdit ? DefaultableBoolean.True : DefaultableBoolean.False; }
            set { owner.LabelEdit = value == DefaultableBoolean.True; }
        }
    }

    public class UltraListViewDetailsSettings
    {
        private readonly UltraListView owner;

        internal UltraListViewDetailsSettings(UltraListView owner)
        {
            this.owner = owner;
        }

        public bool FullRowSelect
        {
            get { return owner.FullRowSelect; }
            set { owner.FullRowSelect = value; }
        }
    }

    /// <summary>The caption of the first column; as an item value it shows its text.</summary>
    public class UltraListViewMainColumn
    {
        private readonly ColumnHeader header;
        private string text;

        public UltraListViewMainColumn()
        {
        }

        internal UltraListViewMainColumn(ColumnHeader header)
        {
            this.header = header;
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (header != null) header.Text = value;
            }
        }

        public override string ToString()
        {
            return text ?? "";
        }
    }

    public class UltraListViewSubItemColumn
    {
        internal readonly ColumnHeader Header = new ColumnHeader();

        public UltraListViewSubItemColumn(string key)
        {
            Key = key;
        }

        public string Key
        {
            get { return Header.Name; }
            set { Header.Name = value; }
        }

        public string Text
        {
            get { return Header.Text; }
            set { Header.Text = value; }
        }

        public int Width
        {
            get { return Header.Width; }
            set { Header.Width = value; }
        }
    }

    public class UltraListViewSubItemColumnsCollection
    {
        private readonly UltraListView owner;

        internal UltraListViewSubItemColumnsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public void AddRange(UltraListViewSubItemColumn[] columns)
        {
            foreach (UltraListViewSubItemColumn column in columns) owner.Columns.Add(column.Header);
        }
    }

    public class UltraListViewGroup
    {
        internal readonly ListViewGroup Group = new ListViewGroup();

        public UltraListViewGroup()
        {
            HeaderMargins = new UltraListViewMargins();
        }

        /// <summary>
        /// HeaderMargins is kept but has no effect on the drawn group in this stub, unlike
        /// Infragistics, where it sets the space around the group header.
        /// </summary>
        public UltraListViewMargins HeaderMargins { get; private set; }

        public string Key
        {
            get { return Group.Name; }
            set { Group.Name = value; }
        }

        public string Text
        {
            get { return Group.Header; }
            set { Group.Header = value; }
        }
    }

    public class UltraListViewMargins
    {
        public int Top { get; set; }
    }

    public class UltraListViewGroupsCollection
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewGroup> list = new List<UltraListViewGroup>();

        internal UltraListViewGroupsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        /// <summary>The group with the key, or null.</summary>
        public UltraListViewGroup this[string key]
        {
            get { return list.Find(g => g.Key == key); }
        }

        public void AddRange(UltraListViewGroup[] groups)
        {
            foreach (UltraListViewGroup group in groups)
            {
                list.Add(group);
                owner.Base.Groups.Add(group.Group);
            }
        }
    }

    public class UltraListViewSubItem
    {
        public object Value { get; set; }
    }

    public class UltraListViewItem
    {
        internal readonly ListViewItem Item;
        private UltraListViewGroup group;

        public UltraListViewItem(object value, UltraListViewSubItem[] subItems)
        {
            Item = new ListViewItem(value == null ? "" : value.ToString());
            Item.Tag = this;
            if (subItems != null)
                foreach (UltraListViewSubItem subItem in subItems)
                    Item.SubItems.Add(subItem == null || subItem.Value == null ? "" : subItem.Value.ToString());
            Appearance = new Appearance();
        }

        public string Key
        {
            get { return Item.Name; }
            set { Item.Name = value; }
        }

        public Appearance Appearance { get; set; }

        public UltraListViewGroup Group
        {
            get { return group; }
            set
            {
                group = value;
                Item.Group = value == null ? null : value.Group;
            }
        }

    }

    public class UltraListViewItemsCollection
    {
        private readonly UltraListView owner;

        internal UltraListViewItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public UltraListViewItem this[int index]
        {
            get { return (UltraListViewItem)owner.Base.Items[index].Tag; }
        }

        public void Add(UltraListViewItem item)
        {
            owner.Base.Items.Add(item.Item);
        }

        public void Clear()
        {
            owner.Base.Items.Clear();
        }
    }

    public class UltraListViewSelectedItemsCollection
    {
        private readonly UltraListView owner;

        internal UltraListViewSelectedItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public void Add(UltraListViewItem item)
        {
            item.Item.Selected = true;
        }

        public void Clear()
        {
            owner.Base.SelectedItems.Clear();
        }
    }
}
