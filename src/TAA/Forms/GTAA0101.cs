/*
 * Main screen for importing desired-number applications and printing their application forms. Load
 * creates the import business object that every button handler then reads, so the handlers depend
 * on Load having run first. The import button runs the import and rebuilds the grid from the
 * imported list. The print button turns each imported application into a table of print items,
 * including two QR payloads, and passes the whole list to PrintUtil. Closing the form writes the
 * settings file.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher.Biz;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TAA.Forms
{
    /// <summary>
    /// 画面[希望番号申込書作成画面（メイン画面）]
    /// </summary>
    public class GTAA0101 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Button btnFileInclude;
        private Button btnPrint;
        private DataGridView dgvKibouAppl;

        /// <summary>取込明細の項目（取込順）</summary>
        private static readonly string[] C_APPL_KEYS = new string[] {
            "DEALERCD", "NO", "PTYPE", "CARTYPE", "USE", "PKIND", "PLATESIZE", "SERIALSPECNO", "CHASSISNO",
            "USERNAME", "PLATEPLACENAME", "USEPOSITIONBASES", "OLDPLATEPLACENAME", "OLDGROUPNO", "OLDKANACHAR",
            "OLDSERIALSPECNO", "APPLNAME", "CONTACTTELNO", "MAILADDRESS", "OSSTYPEAPPL", "CONTRIBUTION",
            "CONTRIBUTOR", "CONTRIBUTOR_Y_ADDRESS", "CONTRIBUTOR_ADDRESS", "CONTRIBUTION_GROUP_DIV",
            "CONTRIBUTION_CERTIFICATE_NO", "PROCSTATUS" };

        /// <summary>寄附者情報の項目（QRコード2に載せる）</summary>
        private static readonly string[] C_CONTRIBUTOR_KEYS = new string[] {
            "CONTRIBUTION", "CONTRIBUTOR", "CONTRIBUTOR_Y_ADDRESS", "CONTRIBUTOR_ADDRESS",
            "CONTRIBUTION_GROUP_DIV", "CONTRIBUTION_CERTIFICATE_NO" };

        /// <summary>申込書の印刷項目と取込明細の項目の対応</summary>
        private static readonly string[,] C_PRINT_ITEMS = new string[,] {
            { PTAA0103.ITEM_PTYPE_DIV, "PTYPE" }, { PTAA0103.ITEM_CARTYPE_CD, "CARTYPE" },
            { PTAA0103.ITEM_USE_DIV, "USE" }, { PTAA0103.ITEM_PKIND_DIV, "PKIND" },
            { PTAA0103.ITEM_PLATE_SIZE_DIV, "PLATESIZE" }, { PTAA0103.ITEM_SERIAL_SPEC_NO, "SERIALSPECNO" },
            { PTAA0103.ITEM_CHASSIS_NO, "CHASSISNO" }, { PTAA0103.ITEM_USER_NAME, "USERNAME" },
            { PTAA0103.ITEM_PLATEPLACE_NAME, "PLATEPLACENAME" }, { PTAA0103.ITEM_USE_POSITION_BASES, "USEPOSITIONBASES" },
            { PTAA0103.ITEM_CONTRIBUTION, "CONTRIBUTION" }, { PTAA0103.ITEM_APPL_NAME, "APPLNAME" },
            { PTAA0103.ITEM_CONTACT_TELNO, "CONTACTTELNO" }, { PTAA0103.ITEM_MAIL_ADDRESS, "MAILADDRESS" },
            { PTAA0103.ITEM_CONTRIBUTOR, "CONTRIBUTOR" }, { PTAA0103.ITEM_CONTRIBUTOR_ADDRESS1, "CONTRIBUTOR_Y_ADDRESS" },
            { PTAA0103.ITEM_CONTRIBUTOR_ADDRESS2, "CONTRIBUTOR_ADDRESS" },
            { PTAA0103.ITEM_CONTRIBUTION_GROUP_DIV, "CONTRIBUTION_GROUP_DIV" },
            { PTAA0103.ITEM_CONTRIBUTION_CERTIFICATE_NO, "CONTRIBUTION_CERTIFICATE_NO" },
            { PTAA0103.ITEM_DEALER_CD, "DEALERCD" } };

        /// <summary>希望番号申込書作成処理ビジネスロジック</summary>
        private KibouApplImport bizKibouApplImport = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GTAA0101()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// Designer components are released only when disposing is true, that is, from an explicit
        /// Dispose rather than from finalization; the base class then releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        private void GTAA0101_Load(object sender, EventArgs e)
        {
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
            // Created here rather than in the constructor, so the designer can build the form
            // without any import logic running; both click handlers read this object's
            // KibouApplGTAA0101 list.
            this.bizKibouApplImport = new KibouApplImport();
            this.bizKibouApplImport.ScreenInit();
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
        }

        /// <summary>
        /// ファイル取込ボタン押下
        /// </summary>
        private void btnFileInclude_Click(object sender, EventArgs e)
        {
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
            // The import fills AryKibouApplList. The table below is built anew on every click, so
            // the rows of an earlier import are replaced, not appended.
            this.bizKibouApplImport.btnFileIncludeClick();

            // 取込明細を一覧に表示する（取込エラーの場合は明細なし）
            DataTable applTable = new DataTable();
            // Columns are added by name only, so every column holds strings, and the grid shows
            // them in C_APPL_KEYS order, which is the import order.
            foreach (string key in C_APPL_KEYS)
            {
                applTable.Columns.Add(key);
            }
            foreach (Hashtable appl in this.bizKibouApplImport.KibouApplGTAA0101.AryKibouApplList)
            {
                DataRow row = applTable.NewRow();
                foreach (string key in C_APPL_KEYS)
                {
                    row[key] = appl[key];
                }
                applTable.Rows.Add(row);
            }
            // Assigning a new table replaces the previous data source, and the read-only grid
            // regenerates its columns from it.
            this.dgvKibouAppl.DataSource = applTable;
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
        }

        /// <summary>
        /// 申込書印刷ボタン押下
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
            // This is the same list the last import filled. When it is empty, message ML002E is
            // shown and nothing is printed.
            ArrayList applList = this.bizKibouApplImport.KibouApplGTAA0101.AryKibouApplList;
            if (applList.Count == 0)
            {
                MsgUtil.MsgSelect("ML002E");
            }
            else
            {
                // QRコードのヘッダ（申込方法＋QRバージョン2桁）
                string qrHeader = CodeConst.CA006_CHOOSE_APPL_FORM_TOOL + KibouConst.C_CHOOSE_APPL_LATEST_QR_VERSION.PadLeft(2, '0');
                // In the QR header built above, PadLeft only adds zeros: a version of "3" becomes
                // "03", and a version of two or more characters is left unchanged.
                ArrayList paramList = new ArrayList();
                foreach (Hashtable appl in applList)
                {
                    Hashtable paramHash = new Hashtable();
                    paramHash[PTAA0103.ITEM_PRINT_YMD] = DateTime.Today.ToString("yyyy/MM/dd");
                    // Each C_PRINT_ITEMS row pairs a print item name (column 0) with an import key
                    // (column 1), so this loop copies every mapped field into the page's
                    // hashtable.
                    for (int i = 0; i < C_PRINT_ITEMS.GetLength(0); i++)
                    {
                        paramHash[C_PRINT_ITEMS[i, 0]] = appl[C_PRINT_ITEMS[i, 1]];
                    }
                    // The old plate number prints as one string with no separators: "A", "300",
                    // "B", "1234" gives "A300B1234". string.Concat treats a missing value as
                    // empty.
                    paramHash[PTAA0103.ITEM_PLATENO] = string.Concat(appl["OLDPLATEPLACENAME"], appl["OLDGROUPNO"],
                        appl["OLDKANACHAR"], appl["OLDSERIALSPECNO"]);

                    // QRコード：寄附者情報以外の取込項目、QRコード2：寄附者情報（寄附金か証明書番号がある場合）
                    paramHash[PTAA0103.ITEM_QR_CODE] = qrHeader + "1" + string.Join(",",
                        C_APPL_KEYS.Except(C_CONTRIBUTOR_KEYS).Select(key => (string)appl[key]));
                    // The first QR payload, set just above, is the header, then "1", then the 21
                    // import fields other than the contributor fields, joined by commas. Except
                    // keeps C_APPL_KEYS order, and a null value joins as an empty field. QR2
                    // starts empty so that pages without contribution data carry an empty string,
                    // not null.
                    paramHash[PTAA0103.ITEM_QR_CODE2] = string.Empty;
                    // Both keys must hold a non-null value in every imported row, because Equals
                    // is called on the value itself.
                    if (!appl["CONTRIBUTION"].Equals(string.Empty) || !appl["CONTRIBUTION_CERTIFICATE_NO"].Equals(string.Empty))
                    {
                        // The second payload is the header, then "2", then the six contributor
                        // fields in C_CONTRIBUTOR_KEYS order.
                        paramHash[PTAA0103.ITEM_QR_CODE2] = qrHeader + "2"
                            + string.Join(",", C_CONTRIBUTOR_KEYS.Select(key => (string)appl[key]));
                    }
                    paramList.Add(paramHash);
                }
                // PrintUtil prints one page per hashtable, in list order.
                PrintUtil.PrintPTAA0103(paramList);
            }
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
        }

        /// <summary>
        /// 画面クローズ（設定ファイルを書き込む）
        /// </summary>
        private void GTAA0101_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new BizGTAA0102 is created just to write the configuration when the form closes.
            new BizGTAA0102().writeConfigIni();
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFileInclude = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvKibouAppl = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKibouAppl)).BeginInit();
            this.SuspendLayout();
            //
            // btnFileInclude
            //
            this.btnFileInclude.Location = new System.Drawing.Point(12, 12);
            this.btnFileInclude.Name = "btnFileInclude";
            this.btnFileInclude.Size = new System.Drawing.Size(120, 30);
            this.btnFileInclude.TabIndex = 0;
            this.btnFileInclude.Text = "ファイル取込";
            this.btnFileInclude.Click += new System.EventHandler(this.btnFileInclude_Click);
            //
            // btnPrint
            //
            this.btnPrint.Location = new System.Drawing.Point(138, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 30);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "申込書印刷";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // dgvKibouAppl
            //
            this.dgvKibouAppl.AllowUserToAddRows = false;
            this.dgvKibouAppl.AllowUserToDeleteRows = false;
            this.dgvKibouAppl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKibouAppl.Location = new System.Drawing.Point(12, 48);
            this.dgvKibouAppl.Name = "dgvKibouAppl";
            this.dgvKibouAppl.ReadOnly = true;
            this.dgvKibouAppl.Size = new System.Drawing.Size(760, 400);
            this.dgvKibouAppl.TabIndex = 2;
            //
            // GTAA0101
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvKibouAppl);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnFileInclude);
            this.Name = "GTAA0101";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "希望番号申込書作成";
            this.Load += new System.EventHandler(this.GTAA0101_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GTAA0101_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKibouAppl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
