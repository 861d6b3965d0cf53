/*
 * Points the logger at a temporary folder to check its level filter and rotation, then checks code
 * lookups in the tables loaded by the fixture's start.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Xunit;

namespace ApplyTool.Tests
{
    [Collection("App")]
    public class LoggerTests
    {
        public LoggerTests(AppFixture app)
        {
        }

        [Fact]
        public void WritesOnlyConfiguredLevelAndUpAndKeepsRotatedGenerations()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            // The logger's private static setting is saved here and put back in finally, so the
            // app's own log, which other tests read, keeps its settings.
            FieldInfo loggerSetting = typeof(Logger).GetField("setting", BindingFlags.NonPublic | BindingFlags.Static);
            object appSetting = loggerSetting.GetValue(null);
            // Size limit 0 MB: every write finds the file past it and rotates it first.
            AppLauncher.ClsLogSetting = new LogSetting { logOutputPath = dir, logLevel = Logger.LogLevel.Warn, logPrefix = "t", logFileSize = 0, logRotate = 2 };
            try
            {
                // With Warn and rotate 2, w1 goes to t.log, and e2 moves it to t.log.1. Info is
                // below Warn, so it neither writes nor rotates. e3 pushes w1 to t.log.2. e4 pushes
                // e2 there and drops w1, leaving e4, e3 and e2.
                Logger.InitLogger();
                Logger.Warn("C", "M", "w1", "detail");
                Logger.Error("C", "M", "e2");
                Logger.Info("C", "M", "info");
                Logger.Error("C", "M", "e3", "detail");
                Logger.Error("C", "M", "e4");
            }
            finally
            {
                loggerSetting.SetValue(null, appSetting);
                AppLauncher.ClsLogSetting = null;
            }

            Assert.Contains("\tError\tC\tM\te4", File.ReadAllText(dir + "t.log"));
            Assert.Contains("e3\tdetail", File.ReadAllText(dir + "t.log.1"));
            Assert.Contains("e2", File.ReadAllText(dir + "t.log.2"));
            Assert.Equal(new[] { "t.log", "t.log.1", "t.log.2" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(name => name));
        }

        [Fact]
        public void CodeUtilNamesKnownCodesAndAnswersEmptyForUnknown()
        {
            Assert.Equal("軽自動車", CodeUtil.GetValue("CZ076", "2"));
            // An unknown code, or an unknown table, gives an empty string rather than null.
            Assert.Equal(string.Empty, CodeUtil.GetValue("CZ076", "3"));
            Assert.Equal(string.Empty, CodeUtil.GetValue("CZ999", "1"));
        }
    }
}
