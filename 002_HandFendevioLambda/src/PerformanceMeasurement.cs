/*
 * Collects elapsed-time records through one shared instance and appends them to a CSV file. Start
 * resets the stopwatch, and each End adds a row holding a timestamp, a key and the elapsed time.
 * Lap rows are recorded only when the process was started with the PERFORMTEST argument.
 * ResultSave adds columns for CPU, OS, machine, user, product and Version to every row, then
 * appends them either under the configured work directory or to a fixed shared folder, writing to
 * the shared folder only if it exists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Threading;

namespace Hand.Fendevio.Lambda
{
  public class PerformanceMeasurement
  {
    /// <summary>
    /// The instance is created when the type is first used, so the command line is checked only
    /// once.
    /// </summary>
    private static PerformanceMeasurement performanceMeasurement = new PerformanceMeasurement();
    private Stopwatch stopWatch;
    private List<string> resultList;
    private bool allSave;

    /// <summary>
    /// Version is written into every saved row and stays empty until a caller sets it.
    /// </summary>
    public string Version = "";

    public PerformanceMeasurement()
    {
      this.stopWatch = new Stopwatch();
      this.resultList = new List<string>();

      //コマンドライン引数
      string[] arg = Environment.GetCommandLineArgs();   
      foreach(string str in arg)
      {
        // The argument must match exactly, including case.
        if (str == "PERFORMTEST")
        {
          this.allSave = true;
          break;
        }
      }
      return;
    }

    public static PerformanceMeasurement GetInstance()
    {
      return performanceMeasurement;
    }

    public void Start()
    {
      stopWatch.Reset();
      stopWatch.Start();
    }
    public void End(string key_, bool IsLap_)
    {
      // In normal mode a lap call returns without stopping the stopwatch or recording anything.
      if (IsLap_ == true && this.allSave == false)
      {
        return;
      }
      // For laps the stopwatch is stopped and then restarted without a reset, so each lap records
      // the total time since Start. For example, laps at 1 s and 3 s record about 1 s and 3 s. An
      // End without a lap leaves the stopwatch stopped.
      this.stopWatch.Stop();
      if (IsLap_ == true)
      {
        stopWatch.Start();
      }
      TimeSpan ts = stopWatch.Elapsed;
      // Each row has a local timestamp, the key in quotes, and the elapsed time in TimeSpan text
      // form.
      this.resultList.Add(DateTime.Now.ToString() + ",\"" + key_ + "\"," + ts.ToString());
    }


    public void ResultSave()
    {
      // With no records, nothing is written and the processor query is skipped.
      if (this.resultList.Count == 0)
      {
        return;
      }
      string osName = this.GetOS();

      string fileName;
      if (this.allSave == true)
      {
        //全保存モード
        fileName = Path.Combine(Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.WorkDirectory, "PerformanceMeasure.csv");
      }
      else
      {
        //CS保存モード
        fileName = Path.Combine("\\\\share.example\\共通\\開発\\λ管理\\PerformanceTest", "PerformanceMeasure.csv");
        // If the shared folder is missing, the method returns before the processor query and
        // before any write.
        if (!Directory.Exists("\\\\share.example\\共通\\開発\\λ管理\\PerformanceTest"))
        {
          return;
        }
      }
      string cpu = this.GetProcessor();
      bool result = false;
      // Retries every 500 ms until the append succeeds, for example while another machine has the
      // file open. There is no retry limit for such I/O errors; a missing directory, a bad path
      // or denied access ends without writing.
      while(result == false)
      {try{
      using (FileStream fl = File.Open(fileName, FileMode.Append, FileAccess.Write))
      using (StreamWriter od = new StreamWriter(fl))
      {
        foreach (string key in this.resultList)
        {
          string result_ = 
            cpu + "," + 
            osName + "," +
            Environment.MachineName + "," +
            Environment.UserName + "," +
            LambdaMainProperty.ProductName + "," +
            this.Version + "," + 
            key;
          od.Write(result_ + Environment.NewLine);
        }
        result = true;
      }
      } 
      catch (DirectoryNotFoundException)
      {
        return;
      }
      catch (PathTooLongException)
      {
        return;
      }
      catch (IOException)
      { 
        Thread.Sleep(500); 
      }
      catch
      {
        return;
      }
      }
    }

    /// <summary>
    /// プロセッサタイプを取得する
    /// </summary>
    private string GetProcessor()
    {
      //プロセッサタイプ
      string processor = "";
      string speed = "";

      ManagementClass mc = new ManagementClass("Win32_Processor");

      ManagementObjectCollection blocks = mc.GetInstances();

      foreach (ManagementObject mo in blocks)
      {
        // Values from several processors are joined with "+" inside one pair of quotes, so
        // processors A and B give "A+B" in a single CSV column. With no processor instances, each
        // field becomes a lone quote character.
        processor += (processor == "" ? "\"" : "+") + mo["Name"].ToString();
        speed += (speed == "" ? "\"" : "+") + mo["MaxClockSpeed"].ToString();
      }
      processor += "\"";
      speed += "\"";

      return processor + "," + speed;
    }
    /// <summary>
    /// OSのタイプを取る
    /// </summary>
    private string GetOS()
    {
      // Only NT versions 5.0, 5.1, 5.2 and 6.0 are given names; any other version, or a non-NT
      // platform, gives an empty string.
      OperatingSystem os = Environment.OSVersion;
      string osNmae = "";

      PlatformID pid = os.Platform;

      if (pid == PlatformID.Win32NT) 
      {      
        if (os.Version.Major == 5)
        {
          switch (os.Version.Minor) 
          {
            case 0:
              osNmae = "Win2000";
              break;
            case 1:
              osNmae = "WinXP";
              break;
            case 2:
              osNmae = "Win2003";
              break;
            default:
              break;
          }
        }
        else if (os.Version.Major == 6)
        {
          switch (os.Version.Minor)
          {
            case 0:
              osNmae = "WinVista";
              break;
          }
        }
      }
      return osNmae;
    }
  }
}
