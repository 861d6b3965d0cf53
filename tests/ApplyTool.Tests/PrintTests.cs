/*
 * Prints through the real screen and page code into the stub CnForm, which writes each page as
 * name=value lines, and reads the pages back by item name. QR codes are checked by decrypting them
 * with the tool's barcode key.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Hos.CnDraw;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher.Biz;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TAA.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Xunit;

namespace ApplyTool.Tests
{
    [Collection("App")]
    public class PrintTests
    {
        public PrintTests(AppFixture app)
        {
        }

        private static string Decrypt(string qrCode)
        {
            string plainFile = Path.GetTempFileName(), cipherFile = Path.GetTempFileName();
            // A QR value is a six-character prefix followed by Base64 cipher text. It goes through
            // files because DecriptAesEcb takes file paths.
            File.WriteAllBytes(cipherFile, Convert.FromBase64String(qrCode.Substring(6)));
            Assert.True(CryptoUtil.DecriptAesEcb(KibouConst.C_CHOOSE_APPL_FORM_CONTRIBUTOR_BARCODE_CRYPTO_PASSWORD, cipherFile, plainFile));
            return File.ReadAllText(plainFile, Encoding.UTF8);
        }

        private static string Item(string page, string name)
        {
            // Splits on Environment.NewLine, which AppendLine writes. An absent item gives null,
            // and an item written twice makes SingleOrDefault throw.
            return page.Split(new[] { Environment.NewLine }, StringSplitOptions.None)
                .Where(line => line.StartsWith(name + "=")).Select(line => line.Substring(name.Length + 1)).SingleOrDefault();
        }

        [Fact]
        public void MainScreenPrintsOnePagePerImportedApplication()
        {
            string queue = Application.StartupPath + "/queue/";
            // Emptied first so that the page count below holds only this run's pages.
            if (Directory.Exists(queue)) Directory.Delete(queue, true);
            ImportTests.Include("appl.csv", Encoding.UTF8.GetBytes(ImportTests.Applications), out ArrayList applications, out _);
            using (GTAA0101 mainScreen = new GTAA0101())
            {
                mainScreen.Show();
                // The three imported rows go into the list held by the screen's private import
                // object, and btnPrint_Click prints from that list.
                KibouApplImport import = (KibouApplImport)typeof(GTAA0101).GetField("bizKibouApplImport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mainScreen);
                import.KibouApplGTAA0101.AryKibouApplList = applications;
                MethodInfo print = typeof(GTAA0101).GetMethod("btnPrint_Click", BindingFlags.NonPublic | BindingFlags.Instance);

                string log = AppFixture.RunClosingDialogs(() => print.Invoke(mainScreen, new object[] { null, EventArgs.Empty }));
                Assert.Contains("PrintUtil\tPrintPTAA0103\tMethodEnd", log);
                // Pages are sorted by file name, which the assertions take as print order.
                string[] pages = Directory.GetFiles(queue).OrderBy(name => name).Select(name => File.ReadAllText(name, Encoding.UTF8)).ToArray();

                Assert.Equal(3, pages.Length);
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), Item(pages[0], "PRINT_YMD"));
                Assert.Equal("ABC-1234502", Item(pages[1], "CHASSIS_NO"));
                Assert.Equal("1000001", Item(pages[1], "CONTRIBUTION_ADDR1"));
                Assert.StartsWith("A21041", Item(pages[1], "QR_CODE"));
                Assert.Equal("123456,2,1,3,1,E,3,1002,ABC-1234502,山田太郎,品川,東京都品川区,,,,,山田太郎,03-1234-5678,taro@example.jp,0,0",
                    Decrypt(Item(pages[1], "QR_CODE")));
                Assert.StartsWith("A21042", Item(pages[1], "QR_CODE2"));
                // The second QR code holds the six contribution fields in the order
                // ContributionCheck takes them: amount, contributor, zip, address, group div and
                // certificate number. The third row has only a contributor and a certificate
                // number.
                Assert.Equal("1000,山田太郎,1000001,東京都千代田区,3,", Decrypt(Item(pages[1], "QR_CODE2")));
                Assert.Equal(",佐藤花子,,,,1234567890", Decrypt(Item(pages[2], "QR_CODE2")));
                // The first row has no second QR code: its item is never set and its layer is
                // hidden.
                Assert.Null(Item(pages[0], "QR_CODE2"));
                Assert.Equal("QR_CODE2", Item(pages[0], "HIDDEN_LAYER"));

                import.KibouApplGTAA0101.AryKibouApplList = new ArrayList();
                // With an empty list the screen shows a message and prints nothing, so the queue
                // still holds three pages.
                log = AppFixture.RunClosingDialogs(() => print.Invoke(mainScreen, new object[] { null, EventArgs.Empty }));
                Assert.Contains("申込が入力されていません。", log);
                Assert.Equal(3, Directory.GetFiles(queue).Length);
            }
        }

        [Fact]
        public void PageWithoutSecondQrCodeHidesItsLayer()
        {
            string pageFile = Path.GetTempFileName();
            CnForm cnForm = new CnForm("PTAA0103");
            // DoEdit encrypts what follows the first six characters. From "A210411,2" only "1,2"
            // is encrypted, and Decrypt, which skips six characters, gives it back.
            PTAA0103Worker.DoEdit(cnForm, new Hashtable { { PTAA0103.ITEM_QR_CODE, "A210411,2" }, { PTAA0103.ITEM_QR_CODE2, "" } });
            cnForm.Print(pageFile);

            string page = File.ReadAllText(pageFile, Encoding.UTF8);
            Assert.Equal("1,2", Decrypt(Item(page, "QR_CODE")));
            Assert.Null(Item(page, "QR_CODE2"));
            Assert.Equal("QR_CODE2", Item(page, "HIDDEN_LAYER"));
        }
    }
}
