using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// バージョン情報の基本フォーム。製品が製品名・バージョン・コピーライトの年・モジュールのバージョンを設定する。
	/// </summary>
	public partial class FormVersionInfoBase : Form
	{
		public FormVersionInfoBase()
		{
			InitializeComponent();
			this.pictureBoxIcon.Image = LambdaMainProperty.ProgramIcon.ToBitmap();
			this.labelTitle.BackColor = LambdaMainProperty.MainColor;
		}

		/// <summary>製品名</summary>
		public new string ProductName
		{
			get { return this.labelProductName.Text; }
			set { this.labelProductName.Text = value; }
		}

		/// <summary>製品のバージョン</summary>
		public new string ProductVersion
		{
			// The raw value is kept in the label's Tag, so the getter returns exactly what was
			// set, without the prefix, and null before any set.
			get { return this.labelVersion.Tag as string; }
			set
			{
				this.labelVersion.Tag = value;
				this.labelVersion.Text = "バージョン " + value;
			}
		}

		/// <summary>コピーライトの最後の年（2005～この年）</summary>
		public string CopyRightYear
		{
			get { return this.labelCopyright.Tag as string; }
			set
			{
				this.labelCopyright.Tag = value;
				this.labelCopyright.Text = "Copyright (C) 2005-" + value;
			}
		}

		/// <summary>モジュールとそのバージョンを一覧に加える</summary>
		public void ModuleVersionAdd(string moduleName_, string version_)
		{
			this.listViewModule.Items.Add(new ListViewItem(new string[] { moduleName_, version_ }));
		}
	}
}
