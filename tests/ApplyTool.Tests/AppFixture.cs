using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TAA.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Xunit;

namespace ApplyTool.Tests
{
    /// <summary>
    /// Starts the tool once, as a user does (AppLauncher.Main), closes the main screen as soon as it
    /// is open, and keeps what the start left for the tests. Main also loads the message and code
    /// tables, which can be loaded only once a process.
    /// </summary>
    public class AppFixture
    {
        public bool MainScreenOpened;
        public string StartLog;

        public AppFixture()
        {
            File.Delete(ConfigFile);
            long before = LogLength();
            RunClosingDialogs(() => typeof(AppLauncher).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null),
                form => { if (form is GTAA0101) MainScreenOpened = true; });
            StartLog = NewLog(before);
            // Main clears the shared settings as it ends; the other tests run as in the open screen.
            AppLauncher.ClsAplSet = new AplSetting { ChooseFlg = "0" };
            new ConfigFileUtil().ClsAplSetInit();
        }

        public static string ConfigFile => Path.Combine(Application.StartupPath, "ApplyTool.ini");

        public static string LogFile => Path.Combine(Application.StartupPath, "Log", "ApplyTool.log");

        public static long LogLength() => File.Exists(LogFile) ? new FileInfo(LogFile).Length : 0;

        /// <summary>What the log gained since the given length.</summary>
        public static string NewLog(long before)
        {
            using (FileStream stream = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Position = before;
                return new StreamReader(stream).ReadToEnd();
            }
        }

        /// <summary>Runs the action while a timer on this thread closes each form it opens.</summary>
        public static string RunClosingDialogs(Action action, Action<Form> seen = null)
        {
            long before = LogLength();
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        seen?.Invoke(form);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return NewLog(before);
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
