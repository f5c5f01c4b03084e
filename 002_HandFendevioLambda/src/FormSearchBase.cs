/*
 * Builds a FilterManager from the search dialog's inputs. The constructor sets the group captions
 * from LambdaMainProperty, adds one check box per DataStatusType value and tags the four kubun
 * boxes with ShinkokuKubunCD codes. The Filter getter reads every control again on each access and
 * turns each filled text, checked box group or checked date into one FilterItem with a readable
 * caption. The clear button empties or unchecks most inputs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// データの一覧を絞り込む条件のダイアログ（番号、名前、申告区分、ステータス、期間、最終更新日、サブフォルダ）。
	/// 「検索」で OK。条件は Filter で受け取る（何も指定しなければ絞り込みなし）。
	/// </summary>
	public partial class FormSearchBase : FormBase
	{
		public FormSearchBase()
		{
			InitializeComponent();

			ultraGroupBoxNumber.Text = LambdaMainProperty.NumberCaption;
			ultraGroupBoxName.Text = LambdaMainProperty.NameCaption;
			ultraGroupBoxKubun.Text = LambdaMainProperty.SinkokuKubunCaption;
			ultraGroupBoxNendoFrom.Text = LambdaMainProperty.JigyoNendoCaption + "の開始日";
			ultraGroupBoxNendoTo.Text = LambdaMainProperty.JigyoNendoCaption + "の終了日";
			// ステータスは DataStatusType の名前ごとに選ぶ
			foreach (DataStatusType status in Enum.GetValues(typeof(DataStatusType)))
			{
				// One box is added per enum member, captioned with its name; the Filter getter
				// later sends these captions as the status values, so renaming a member changes
				// what is matched.
				UltraCheckEditor check = new UltraCheckEditor();
				check.Text = status.ToString();
				check.AutoSize = true;
				flowStatus.Controls.Add(check);
			}
			// The Filter getter casts these tags back to int, so each kubun box needs its tag
			// before Filter is read.
			checkKubun1.Tag = ShinkokuKubunCD.確定;
			checkKubun2.Tag = ShinkokuKubunCD.中間;
			checkKubun3.Tag = ShinkokuKubunCD.修正確定;
			checkKubun4.Tag = ShinkokuKubunCD.修正中間;
		}

		/// <summary>指定した条件（隠した欄はチェックを外してから隠す）</summary>
		public FilterManager Filter
		{
			get
			{
				// A new manager is built on every read, so the result reflects the controls at
				// that moment.
				FilterManager filter = new FilterManager();
				AddText(filter, textNumber, "X_Number", LambdaMainProperty.NumberCaption);
				AddText(filter, textName, LambdaMainProperty.NameField, LambdaMainProperty.NameCaption);

				List<string> codes = new List<string>();
				List<string> names = new List<string>();
				foreach (UltraCheckEditor check in new UltraCheckEditor[] { checkKubun1, checkKubun2, checkKubun3, checkKubun4 })
				{
					if (check.Checked)
					{
						codes.Add(((int)check.Tag).ToString());
						names.Add(check.Text);
					}
				}
				// No checked kubun box means no kubun condition, not a condition that matches
				// nothing.
				if (codes.Count > 0)
				{
					filter.FilterItems.Add(new FilterItem("X_SHINKOKUKBNkubunCD", FilterOperator.いずれか, string.Join(",", codes.ToArray()),
						LambdaMainProperty.SinkokuKubunCaption + "が" + string.Join("・", names.ToArray())));
				}
				// 申告の種類: 予定（中間）は区分 2・4、修正は 3・4
				if (checkYotei.Checked)
				{
					filter.FilterItems.Add(new FilterItem("X_SHINKOKUKBNkubunCD", FilterOperator.いずれか, "2,4", checkYotei.Text));
				}
				if (checkSyusei.Checked)
				{
					filter.FilterItems.Add(new FilterItem("X_SHINKOKUKBNkubunCD", FilterOperator.いずれか, "3,4", checkSyusei.Text));
				}

				List<string> statuses = new List<string>();
				// Every child of flowStatus is cast to UltraCheckEditor, so the panel must hold
				// only such boxes.
				foreach (UltraCheckEditor check in flowStatus.Controls)
				{
					if (check.Checked)
					{
						statuses.Add(check.Text);
					}
				}
				if (statuses.Count > 0)
				{
					// Statuses are joined with commas for the value and with ・ for the caption;
					// for example, two checked names A and B give A,B and ステータスがA・B.
					filter.FilterItems.Add(new FilterItem("X_STATUS", FilterOperator.いずれか, string.Join(",", statuses.ToArray()),
						"ステータスが" + string.Join("・", statuses.ToArray())));
				}

				AddDate(filter, dateStart, "KikanFrom", FilterOperator.以上, ultraGroupBoxNendoFrom.Text + "が{0}以降");
				AddDate(filter, dateEnd, "KikanTo", FilterOperator.以下, ultraGroupBoxNendoTo.Text + "が{0}以前");
				AddDate(filter, dateLastWrite, "LastWriteTime", FilterOperator.以上, "{0}以降に更新");
				filter.IsSubDirectory = checkSubDirectory.Checked;
				return filter;
			}
		}

		private static void AddText(FilterManager filter_, UltraTextEditor text_, string fieldName_, string caption_)
		{
			// Trimming means blank or whitespace-only input adds no condition.
			string value = text_.Text.Trim();
			if (value != "")
			{
				filter_.FilterItems.Add(new FilterItem(fieldName_, FilterOperator.含む, value, caption_ + "に「" + value + "」を含む"));
			}
		}

		private static void AddDate(FilterManager filter_, DateTimePicker date_, string fieldName_, FilterOperator operator_, string caption_)
		{
			// An unchecked picker means no date limit, and its value is then ignored.
			if (date_.Checked)
			{
				// The invariant culture keeps the slash separators fixed whatever the user's
				// locale, and the same string fills the {0} in the caption.
				string value = date_.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
				filter_.FilterItems.Add(new FilterItem(fieldName_, operator_, value, string.Format(caption_, value)));
			}
		}

		/// <summary>
		/// Resets the inputs so that the next Filter read adds no text, kubun, status or date item
		/// and turns subfolder search off.
		/// </summary>
		private void buttonClear_Click(object sender, EventArgs e)
		{
			textNumber.Text = "";
			textName.Text = "";
			foreach (UltraCheckEditor check in new UltraCheckEditor[] { checkKubun1, checkKubun2, checkKubun3, checkKubun4, checkSubDirectory })
			{
				check.Checked = false;
			}
			foreach (UltraCheckEditor check in flowStatus.Controls)
			{
				check.Checked = false;
			}
			dateStart.Checked = dateEnd.Checked = dateLastWrite.Checked = false;
		}
	}
}
