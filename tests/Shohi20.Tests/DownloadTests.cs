/*
 * Tests the FormDownload update dialog from start to finish. Each test writes a Shohi20.xml list
 * and program files into a temp directory, serves them through UpdateServer and opens the dialog
 * through DownloadPageShow. DialogDriver callbacks then press its buttons, and the test checks the
 * Update folder beside the assembly and the per-file results in ProgramFiles. The static fields
 * find that folder and hash the installed assembly, so an entry can name a target whose hash
 * matches. The Update folder is shared by all tests, so each test deletes it and its server
 * directory in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.BeltaRio;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Shohi20.Tests
{
	public class DownloadTests
	{
		/// <summary>
		/// The folder of the assembly holding FormDownload; the tests create Locked.dat here and
		/// give Shohi20.exe this assembly's hash.
		/// </summary>
		private static readonly string programDir = Path.GetDirectoryName(typeof(FormDownload).Assembly.Location);
		private static readonly string updateDir = Path.Combine(programDir, "Update");
		/// <summary>
		/// Lowercase hex MD5 of the assembly file, used as B.dll's target hash so that entry counts
		/// as already current.
		/// </summary>
		private static readonly string installedMD5 = MD5Of(File.ReadAllBytes(typeof(FormDownload).Assembly.Location));

		[Fact]
		public void TheDialogFetchesTheChangedFilesChecksTheirMD5AndLeavesThemInTheUpdateFolder()
		{
			string serverDir = TestData.NewTempDirectory();
			try
			{
				// A.dll's file is not installed yet, B.dll's installed file is the version listed, C.dll's is another one,
				// and D.dll's is held open by another program, so its MD5 cannot be read.
				WriteList(serverDir, Entry(serverDir, "A.dll", "aaa", "", 0, "Missing.dll", "0123"),
					Entry(serverDir, "B.dll", "bbb", "", 0, "Shohi20.exe", installedMD5),
					Entry(serverDir, "C.dll", "ccc", "", 0, "Shohi20.exe", "0123"),
					Entry(serverDir, "D.dll", "ddd", "", 0, "Locked.dat", "0123"));
				ProgramFiles result = null;
				using (UpdateServer server = new UpdateServer(serverDir))
				using (new FileStream(Path.Combine(programDir, "Locked.dat"), FileMode.Create, FileAccess.ReadWrite, FileShare.None, 1, FileOptions.DeleteOnClose))
				{
					// Each callback after the first returns false while its window is not yet in
					// the state it waits for, as the later lambdas show; here OK is pressed first,
					// then アップデート starts the download.
					DialogDriver.Run(() => result = DownloadPageShow(server.Url),
						f => DialogDriver.Click(f, "OK"),
						f => DialogDriver.Click(f, "アップデート"));
				}

				// Only B.dll is skipped, because its target's hash matches; a missing target (A),
				// a different hash (C) or an unreadable one (D) all lead to a download. The names
				// are sorted so the comparison does not depend on file system order.
				Assert.Equal(new[] { "A.dll", "C.dll", "D.dll" }, Directory.GetFiles(updateDir).Select(Path.GetFileName).OrderBy(n => n));
				Assert.Equal("ccc", File.ReadAllText(Path.Combine(updateDir, "C.dll")));
				// Results follow list order A, B, C, D, and only B reports that it is already
				// current.
				Assert.Equal(new[] { DownloadResultType.正常に完了しました, DownloadResultType.すでに最新バージョンが存在します, DownloadResultType.正常に完了しました, DownloadResultType.正常に完了しました },
					result.Programs.Select(p => p.DownloadResult).ToArray());
			}
			finally
			{
				Directory.Delete(serverDir, true);
				if (Directory.Exists(updateDir)) Directory.Delete(updateDir, true);
			}
		}

		[Fact]
		public void AFileWithAWrongMD5IsReportedAndNotKeptNorTheRestOfItsGroup()
		{
			string serverDir = TestData.NewTempDirectory();
			try
			{
				// The group's first file is wrong; the files after it are good, so only the last one stays.
				WriteList(serverDir, Entry(serverDir, "A.dll", "aaa", "0000", 1, null, null),
					Entry(serverDir, "B.dll", "bbb", "", 1, null, null),
					Entry(serverDir, "C.dll", "ccc", "", 0, null, null));
				// These values are captured inside the callback because pressing 閉じる(C) deletes
				// the Update folder.
				string state = null;
				string[] kept = null;
				ProgramFiles result = null;
				using (UpdateServer server = new UpdateServer(serverDir))
				{
					DialogDriver.Run(() => result = DownloadPageShow(server.Url),
						f => DialogDriver.Click(f, "OK"),
						f =>
						{
							// The retry button only becomes visible on the failure screen, so this
							// callback waits until then.
							if (!DialogDriver.Find<Button>(f, "buttonRetry").Visible) return false;
							state = DialogDriver.Find<Label>(f, "label1").Text;
							kept = Directory.GetFiles(updateDir).Select(Path.GetFileName).ToArray();
							return DialogDriver.Click(f, "閉じる(C)");
						});
				}

				Assert.StartsWith("プログラムのダウンロードに失敗しました", state);
				// A.dll is listed with MD5 "0000" but holds "aaa", so its check fails.
				Assert.Equal(DownloadResultType.ダウンロード失敗しました, result.Programs[0].DownloadResult);
				Assert.Equal(new[] { "C.dll" }, kept);
				// 閉じる after a failure deletes the update folder.
				Assert.False(Directory.Exists(updateDir));
			}
			finally
			{
				Directory.Delete(serverDir, true);
				if (Directory.Exists(updateDir)) Directory.Delete(updateDir, true);
			}
		}

		[Fact]
		public void AProxyAskingForAPasswordShowsTheProxyPasswordDialogAndTheCheckGoesOnWithIt()
		{
			string serverDir = TestData.NewTempDirectory();
			// The setting is process-wide, so the finally block turns the proxy back off for the
			// other tests.
			ConfigSetting setting = ConfigManager.GetInstance().Setting;
			try
			{
				WriteList(serverDir);
				bool asked = false;
				string state = null;
				// The stand-in server is the system's proxy here and wants user "u" with password "p"; the update server's
				// name does not resolve, so the list can only come through the proxy.
				using (UpdateServer server = new UpdateServer(serverDir, "u:p"))
				{
					setting.IsUseProxyServer = true;
					Environment.SetEnvironmentVariable("http_proxy", server.Url);
					DialogDriver.Run(() => DownloadPageShow("http://update.invalid/"),
						f => DialogDriver.Click(f, "OK"),
						f =>
						{
							DialogProxyPassword dialog = f as DialogProxyPassword;
							if (dialog == null) return false;
							asked = true;
							dialog.UserName = "u";
							dialog.Password = "p";
							return DialogDriver.Click(f, "OK");
						},
						f =>
						{
							// The dialog waits until buttonCancel no longer reads キャンセル, which
							// means the check has finished.
							if (!(f is FormDownload) || !DialogDriver.Find<Button>(f, "buttonCancel").Visible || DialogDriver.Find<Button>(f, "buttonCancel").Text == "キャンセル") return false;
							state = DialogDriver.Find<Label>(f, "label1").Text;
							return DialogDriver.Click(f, "閉じる(C)");
						});
				}

				Assert.True(asked);
				// The list is empty, so the check finds nothing to offer.
				Assert.Equal("新しいプログラムはありませんでした", state);
			}
			finally
			{
				setting.IsUseProxyServer = false;
				Environment.SetEnvironmentVariable("http_proxy", null);
				Directory.Delete(serverDir, true);
				if (Directory.Exists(updateDir)) Directory.Delete(updateDir, true);
			}
		}

		/// <summary>As the main window shows the dialog (FormMainBase.DownloadPageShow).</summary>
		private static ProgramFiles DownloadPageShow(string serverURL)
		{
			using (FormDownload form = new FormDownload())
			{
				ConfigManager.GetInstance().Setting.LoadFormSetting(form, false);
				form.VersionXMLFileName = "Shohi20.xml";
				form.Icon = LambdaMainProperty.ProgramIcon;
				// Every installed file reports version "0".
				form.GetVersion = name => "0";
				form.ServerURL = serverURL;
				// ShowDialog blocks until a callback closes the form, and ProgramFiles is read
				// before the using block disposes it.
				form.ShowDialog();
				ConfigManager.GetInstance().Setting.SaveFormSetting(form);
				return form.ProgramFiles;
			}
		}

		/// <summary>Writes the file on the server and returns its entry; md5 "" is the file's own.</summary>
		private static string Entry(string serverDir, string name, string content, string md5, int group, string target, string targetMD5)
		{
			File.WriteAllText(Path.Combine(serverDir, name), content);
			// With md5 "" the listed hash is that of the UTF-8 content, so the file passes the
			// check; a null target gives an empty TargetFiles element.
			return "<ProgramFile><FileName>" + name + "</FileName><Memo>" + name + "</Memo><MD5>" + (md5 == "" ? MD5Of(Encoding.UTF8.GetBytes(content)) : md5)
				+ "</MD5><GroupNo>" + group + "</GroupNo><TargetFiles>"
				+ (target == null ? "" : "<TargetFile><FileName>" + target + "</FileName><MD5>" + targetMD5 + "</MD5></TargetFile>")
				+ "</TargetFiles></ProgramFile>";
		}

		private static void WriteList(string serverDir, params string[] entries)
		{
			// The file name must match VersionXMLFileName set in DownloadPageShow.
			File.WriteAllText(Path.Combine(serverDir, "Shohi20.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><ProgramFiles>" + string.Concat(entries) + "</ProgramFiles>");
		}

		private static string MD5Of(byte[] bytes)
		{
			using (MD5 md5 = MD5.Create())
			{
				// "x2" gives two lowercase hex digits per byte, so the 16-byte hash becomes 32
				// characters.
				return string.Concat(md5.ComputeHash(bytes).Select(b => b.ToString("x2")));
			}
		}
	}
}
