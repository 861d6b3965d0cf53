/*
 * Prints the application form as numbered text files in a queue folder under the executable's
 * folder. A progress dialog stays up while, for each parameter hashtable, a new CnForm for
 * PTAA0103 is created, filled by PTAA0103Worker.DoEdit and printed to its own file. SetParams and
 * SetLayer wrap single CnForm calls: setting an object's text and hiding the second QR layer.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Hos.CnDraw;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// 帳票印刷（static）
    /// </summary>
    public class PrintUtil
    {
        /// <summary>QRコード2のレイヤ名</summary>
        private const string C_LAYER_QR_CODE2 = "QR_CODE2";

        /// <summary>
        /// The private constructor prevents instances; the class is used only through its static
        /// members.
        /// </summary>
        private PrintUtil() { }

        /// <summary>
        /// 帳票のオブジェクトに文字列を設定する
        /// </summary>
        /// <param name="cnForm">帳票</param>
        /// <param name="name">オブジェクト名</param>
        /// <param name="value">文字列</param>
        public static void SetParams(CnForm cnForm, string name, string value)
        {
            cnForm.SetText(name, value);
        }

        /// <summary>
        /// QRコード2のレイヤを非表示にする
        /// </summary>
        /// <param name="cnForm">帳票</param>
        public static void SetLayer(CnForm cnForm)
        {
            // Hides the layer named QR_CODE2 on the given form.
            cnForm.HideLayer(C_LAYER_QR_CODE2);
        }

        /// <summary>
        /// 希望番号申込書（PTAA0103）を申込ごとに１ページ、印刷キューフォルダへ印刷する
        /// </summary>
        /// <param name="paramList">申込ごとの印刷データ（Hashtable）のリスト</param>
        public static void PrintPTAA0103(ArrayList paramList)
        {
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
            CorPrintingDialog printingDialog = new CorPrintingDialog();
            try
            {
                // Refresh paints the dialog at once, because the print loop below keeps the UI
                // thread busy until it ends.
                printingDialog.Show();
                printingDialog.Refresh();

                // The queue subpath is appended straight to the startup folder, and
                // CreateDirectory makes it if it is missing.
                string queuePath = Application.StartupPath + PrintConst.C_PATH_QUEUE;
                Directory.CreateDirectory(queuePath);
                // One timestamp is shared by the whole batch, and the page number tells the files
                // apart, as in PTAA0103_<yyyyMMddHHmmss>_0001.txt. From page 10000 on, the number
                // grows to five digits.
                string printTime = DateTime.Now.ToString("yyyyMMddHHmmss");
                int page = 0;
                foreach (Hashtable paramHash in paramList)
                {
                    page++;
                    CnForm cnForm = new CnForm(nameof(PTAA0103));
                    PTAA0103Worker.DoEdit(cnForm, paramHash);
                    cnForm.Print(queuePath + nameof(PTAA0103) + "_" + printTime + "_" + page.ToString("0000") + ".txt");
                }
            }
            finally
            {
                // The finally block closes and disposes the dialog even when a page fails; files
                // already written stay in the queue folder.
                printingDialog.Close();
                printingDialog.Dispose();
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }
    }
}
