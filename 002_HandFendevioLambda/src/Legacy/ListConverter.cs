/*
 * Moves legacy list files into ListManager. For each mapping it reads the named Shift_JIS file,
 * keeps the lines of the chosen section, appends them after the field's current list, and hands
 * the result to ListManager.SetList, which drops empty and repeated first-column entries. Files
 * are deleted only after every mapping is processed, so one file can feed several fields.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Hand.Fendevio.Lambda.Legacy
{
	/// <summary>
	/// 旧版のリストのファイルを項目のリスト（ListManager）に移す。
	/// </summary>
	public class ListConverter
	{
		/// <summary>
		/// mappings_ は &lt;ListMappings&gt; の子に &lt;Mapping File="ファイル名" Section="セクション" Field="項目名"/&gt; を並べた XML。
		/// ファイルはプログラムのフォルダの Shift_JIS のテキストで、[セクション] の見出しと１行に１件（見出しより前の行は
		/// Section=""）。そのセクションの行を項目のリストの後ろに加え（空の行と、既に有る文字列は除く）、移したファイルを消す。
		/// </summary>
		public void ListMove(Stream mappings_)
		{
			XmlDocument document = new XmlDocument();
			document.Load(mappings_);
			List<string> moved = new List<string>();
			foreach (XmlElement mapping in document.DocumentElement.SelectNodes("Mapping"))
			{
				string path = Path.Combine(Application.StartupPath, mapping.GetAttribute("File"));
				if (!File.Exists(path)) continue;
				List<string> entries = new List<string>();
				string section = "";
				foreach (string line in File.ReadAllLines(path, Encoding.GetEncoding("Shift_JIS")))
				{
					if (line.StartsWith("["))
					{
						// A line "[Name]" sets the section to "Name"; lines not starting with '['
						// never change it.
						section = line.Trim('[', ']');
					}
					else if (section == mapping.GetAttribute("Section"))
					{
						entries.Add(line);
					}
				}

				string field = mapping.GetAttribute("Field");
				// GetList may start with an empty row; SetList drops it, so the existing entries
				// stay in order and the new lines follow them.
				string[,] list = ListManager.GetList(field);
				string[,] added = new string[list.GetLength(0) + entries.Count, 2];
				for (int i = 0; i < list.GetLength(0); i++)
				{
					added[i, 0] = list[i, 0];
					added[i, 1] = list[i, 1];
				}
				for (int i = 0; i < entries.Count; i++)
				{
					added[list.GetLength(0) + i, 0] = entries[i];
					added[list.GetLength(0) + i, 1] = "";
				}
				ListManager.SetList(field, added);
				// Each path is recorded once, so a file mapped to several fields is deleted once
				// at the end.
				if (!moved.Contains(path)) moved.Add(path);
			}
			moved.ForEach(File.Delete);
		}
	}
}
