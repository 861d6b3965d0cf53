/*
 * Checks what the fixture's single start of the tool left behind, and that a setting written at
 * exit is read again at start.
 */
using System.IO;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher.Biz;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Xunit;

namespace ApplyTool.Tests
{
    [Collection("App")]
    public class StartTests
    {
        private readonly AppFixture app;

        public StartTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void StartOpensMainScreenLogsItAndWritesSettingsOnClose()
        {
            // Set by the fixture when its timer found a GTAA0101 open.
            Assert.True(app.MainScreenOpened);
            Assert.Contains("AppLauncher\tMain\tMethodStart", app.StartLog);
            Assert.Contains("KibouApplImport\tScreenInit\tMethodStart", app.StartLog);
            Assert.Contains("BizGTAA0102\twriteConfigIni\tMethodEnd", app.StartLog);
            Assert.Contains("AppLauncher\tMain\tMethodEnd", app.StartLog);
            Assert.DoesNotContain("ML003E", app.StartLog);
            // The file holds one line, so ChooseFlg is the only setting written.
            Assert.Equal("ChooseFlg=0", File.ReadAllText(AppFixture.ConfigFile).Trim());
        }

        [Fact]
        public void SettingsFileWrittenAtExitIsReadAtNextStart()
        {
            AppLauncher.ClsAplSet.ChooseFlg = "1";
            new BizGTAA0102().writeConfigIni();
            // Reset before reading, so the assertion can pass only if includeFile took the value
            // from the file.
            AppLauncher.ClsAplSet.ChooseFlg = "0";

            new ConfigFileUtil().includeFile();

            Assert.Equal("1", AppLauncher.ClsAplSet.ChooseFlg);
            AppLauncher.ClsAplSet.ChooseFlg = "0";
        }
    }
}
