using mapPoiExport.config;
using mapPoiExport.util;
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mapPoiExport.Tests
{
    /// <summary>
    /// 启动 stubs/server.py（地图接口与服务端的替身），测试结束后停止；收集它打印的行
    /// </summary>
    public class StandInServer : IDisposable
    {
        private readonly Process process;

        public BlockingCollection<string> Lines { get; } = new BlockingCollection<string>();

        public StandInServer()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one folder at a time; if no folder has the script, dir becomes null at the
            // root and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "stubs", "server.py")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "server.py") + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            // The handler is attached before BeginOutputReadLine starts reading, so no line is
            // lost.
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) Lines.Add(e.Data); };
            process.BeginOutputReadLine();
            // Up to 100 tries, 100 ms apart (about 10 seconds); a WebException means the server is
            // not listening yet.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new HttpHelper().HTTPJsonGet(ConfigurationManager.AppSettings["server"] + "/api/config");
                    return;
                }
                catch (WebException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("stand-in server did not start");
        }

        public void Dispose()
        {
            // Kill throws if the process has already exited, hence the check.
            if (!process.HasExited)
            {
                process.Kill();
            }
        }

        /// <summary>
        /// 删除程序目录的 config.json，回到未保存过配置的状态
        /// </summary>
        public static void ResetConfig()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json"));
        }

        public static T Field<T>(object target, string name)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null, so
            // the call fails with NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInServer>
    {
    }
}
