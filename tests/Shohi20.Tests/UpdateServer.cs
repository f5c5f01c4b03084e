using System;
using System.Diagnostics;
using System.IO;

namespace Shohi20.Tests
{
	/// <summary>The update-server stand-in (stubs/update-server) serving a folder on 127.0.0.1 with a free port.</summary>
	internal sealed class UpdateServer : IDisposable
	{
		private readonly Process process;

		public UpdateServer(string folder, string proxyAuth = null)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "stubs/update-server/update_server.py")))
			{
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			}
			ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs/update-server/update_server.py") + "\" \"" + folder + "\""
				+ (proxyAuth == null ? "" : " --proxy-auth " + proxyAuth));
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			process = Process.Start(info);
			Url = process.StandardOutput.ReadLine();
		}

		/// <summary>The base URL, as given to the program with ServerURL=</summary>
		public string Url { get; private set; }

		public void Dispose()
		{
			process.Kill();
			process.WaitForExit();
			process.Dispose();
		}
	}
}
