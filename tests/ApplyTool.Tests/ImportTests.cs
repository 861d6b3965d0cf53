/*
 * Feeds application files through the private FileInclude of KibouApplImport by reflection. Each
 * data row comes back as one Hashtable, with its values as strings keyed by column name. Include
 * writes the bytes into their own folder and runs the import while RunClosingDialogs closes any
 * message box. It returns the result together with the log lines the run added, and the error
 * texts are checked in that log.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher.Biz;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Xunit;

namespace ApplyTool.Tests
{
    [Collection("App")]
    public class ImportTests
    {
        /// <summary>
        /// Takes the fixture only so that xUnit builds it, starting the tool, before these tests.
        /// </summary>
        public ImportTests(AppFixture app)
        {
        }

        public static string Applications => File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "appl.csv"), Encoding.UTF8);

        /// <summary>Writes the file into a new folder and reads it as btnFileIncludeClick does.</summary>
        public static bool Include(string fileName, byte[] content, out ArrayList applications, out string log, string folder = null)
        {
            folder = folder ?? Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, fileName), content);
            // The folder argument ends with a separator. The list is read back from args after the
            // call.
            object[] args = { folder + Path.DirectorySeparatorChar, fileName, new ArrayList() };
            bool result = false;
            // result is set inside the lambda because RunClosingDialogs takes a plain Action.
            log = AppFixture.RunClosingDialogs(() => result = (bool)typeof(KibouApplImport)
                .GetMethod("FileInclude", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new KibouApplImport(), args));
            applications = (ArrayList)args[2];
            return result;
        }

        [Fact]
        public void CsvIsImported()
        {
            Assert.True(Include("appl.csv", Encoding.UTF8.GetBytes(Applications), out ArrayList applications, out _));

            Assert.Equal(3, applications.Count);
            Hashtable second = (Hashtable)applications[1];
            Assert.Equal("123456", second["DEALERCD"]);
            Assert.Equal("ABC-1234502", second["CHASSISNO"]);
            Assert.Equal("1000", second["CONTRIBUTION"]);
            Assert.Equal("3", second["CONTRIBUTION_GROUP_DIV"]);
            Assert.Equal("1234567890", ((Hashtable)applications[2])["CONTRIBUTION_CERTIFICATE_NO"]);
        }

        [Fact]
        public void EncIsDecryptedImportedAndItsPlainCopyRemovedButAnotherKeyIsRefused()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Assert.True(Include("appl.enc", CryptoUtil.EncryptAesEcb("YOUR_AES_KEY", Applications), out ArrayList applications, out _, folder));
            Assert.Equal(3, applications.Count);
            Assert.Equal("ABC-1234503", ((Hashtable)applications[2])["CHASSISNO"]);
            // The decrypted plain copy written during the import is gone, and only the encrypted
            // file is left.
            Assert.Equal(new[] { Path.Combine(folder, "appl.enc") }, Directory.GetFiles(folder));

            // Without the folder argument this run gets a fresh folder, so nothing from the first
            // run is read.
            Assert.False(Include("appl.enc", CryptoUtil.EncryptAesEcb("ANOTHER_KEY", Applications), out applications, out string log));
            Assert.Empty(applications);
            Assert.Contains("ファイル復号化でエラーが発生しました。", log);
        }

        [Fact]
        public void HeaderAndRowErrorsAreShownAndNothingIsImported()
        {
            // Changing "A41,3," to "A41,2," alters only the version field, and the whole file is
            // refused.
            Assert.False(Include("v.csv", Encoding.UTF8.GetBytes(Applications.Replace("A41,3,", "A41,2,")), out ArrayList applications, out string log));
            Assert.Empty(applications);
            Assert.Contains("「バージョン」が正しくありません。", log);

            // lines[2] holds the second data row (applications[1] above), which the message calls
            // 2行目. Any '\r' left by the split is put back by Join.
            string[] lines = Applications.Split('\n');
            lines[2] = lines[2].Replace("ABC-1234502", "");
            Assert.False(Include("r.csv", Encoding.UTF8.GetBytes(string.Join("\n", lines)), out applications, out log));
            Assert.Contains("「車台番号（2行目）」が正しくありません。", log);
        }
    }
}
