/*
 * Copies legacy INI settings into ConfigManager.Setting in two passes. First, every "key=value"
 * line of the Shift_JIS INI is collected under a case-insensitive "section=key" lookup. Then each
 * Mapping element picks its INI value, converts it to the type of the named ConfigSetting
 * property, and sets it by reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Hand.Fendevio.Lambda.Legacy
{
	/// <summary>
	/// 旧版の設定ファイル（INI）の値を設定（ConfigManager.Setting）に移す。
	/// </summary>
	public class IniConverter
	{
		/// <summary>
		/// iniPath_ はプログラムのフォルダからの位置。INI は Shift_JIS で、[セクション] の見出しと「キー=値」の行
		/// （';' で始まる行は注釈、セクションとキーの大文字・小文字は区別しない）。mappings_ は &lt;IniMappings&gt; の子に
		/// &lt;Mapping Section="セクション" Key="キー" Property="ConfigSetting のプロパティ名"/&gt; を並べた XML。
		/// 値はプロパティの型に変える（bool は "1" が true、列挙は名前か番号）。INI に無いキーの設定は変えない。
		/// dataManager_ は使わない（旧版の設定にデータの値は無い）。
		/// </summary>
		public void IniToConfig(DataManager dataManager_, ConfigManager configManager_, string iniPath_, Stream mappings_)
		{
			Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			// Lines before the first section header are stored under the empty section name.
			string section = "";
			foreach (string line in File.ReadAllLines(Path.Combine(Application.StartupPath, iniPath_), Encoding.GetEncoding("Shift_JIS")))
			{
				string text = line.Trim();
				int index = text.IndexOf('=');
				if (text.StartsWith("[") && text.EndsWith("]"))
				{
					// Text is already trimmed, so "[Main]" sets the section to "Main".
					section = text.Substring(1, text.Length - 2);
				}
				else if (index > 0 && !text.StartsWith(";"))
				{
					// A later duplicate key in the same section overwrites the earlier value; a
					// line starting with '=' has index 0 and is ignored.
					values[section + "=" + text.Substring(0, index).Trim()] = text.Substring(index + 1).Trim();
				}
			}

			XmlDocument document = new XmlDocument();
			document.Load(mappings_);
			foreach (XmlElement mapping in document.DocumentElement.SelectNodes("Mapping"))
			{
				string value;
				if (!values.TryGetValue(mapping.GetAttribute("Section") + "=" + mapping.GetAttribute("Key"), out value)) continue;
				PropertyInfo property = typeof(ConfigSetting).GetProperty(mapping.GetAttribute("Property"));
				// For bool only "1" is true, so "true" or "yes" become false; other types use the
				// type converter with the invariant culture, so enums accept a name or number.
				object converted = property.PropertyType == typeof(bool)
					? (object)(value == "1")
					: TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(value);
				property.SetValue(configManager_.Setting, converted, null);
			}
		}
	}
}
