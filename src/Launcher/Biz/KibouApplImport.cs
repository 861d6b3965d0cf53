/*
 * Imports preferred-number plate applications from a CSV file, or from an .enc file that is first
 * decrypted to a CSV, and keeps the accepted rows in the KibouAppl held by this object. ScreenInit
 * must run first to create that holder. btnFileIncludeClick then lets the user pick a file, clears
 * the row list and passes directory and name to FileInclude. FileInclude validates a seven-column
 * header and then each thirty-column detail row in order, stops at the first failing row with a
 * message box, and collects passing rows as Hashtables. btnFileIncludeClick copies those rows into
 * the list only on full success, and decrypted temporary files are removed in a finally block on
 * every exit.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Context;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher.Biz
{
    /// <summary>
    /// 希望番号申込書作成処理(希望番号申込書作成画面(TAA0101))ビジネスロジッククラス
    /// </summary>
    /// <remarks>
    /// 希望番号申込書作成処理(希望番号申込書作成画面)に関連する処理を行う。
    /// </remarks>
    public class KibouApplImport
    {
        #region 申込書
        /// <summary>
        /// 希望番号申込書情報
        /// </summary>
        private KibouAppl kibouappl = null;
        /// <summary>
        /// 希望番号申込書情報プロパティ
        /// </summary>
        internal KibouAppl KibouApplGTAA0101
        {
            // Exposes the KibouAppl that ScreenInit and btnFileIncludeClick both work on. It stays
            // null until ScreenInit assigns an instance, so touching AryKibouApplList before then
            // throws NullReferenceException.
            get
            {
                return this.kibouappl;
            }
            set
            {
                // Replacing the instance drops any rows imported into the previous one, because
                // the row list lives inside KibouAppl rather than in this class.
                this.kibouappl = value;
            }
        }
        #endregion

        #region ビジネスロジッククラス
        /// <summary>
        /// 希望番号申込書情報クラスの初期化
        /// </summary>
        internal void ScreenInit()
        {
            // Creates a fresh KibouAppl with an empty row list, so calling it again discards
            // earlier imports. It must run before btnFileIncludeClick, which assigns
            // AryKibouApplList on the holder without checking it for null.
            try
            {
                //ログ出力
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName
                            , MethodBase.GetCurrentMethod().Name, "MethodStart");

                //希望番号申込書情報クラスのインスタンス化
                this.KibouApplGTAA0101 = new KibouAppl();
                // An empty ArrayList rather than null means Count is zero before any import has
                // happened.
                this.KibouApplGTAA0101.AryKibouApplList = new ArrayList();
            }
            catch (Exception ex)
            {
                // Every method here follows one pattern: log the exception message, rethrow with a
                // bare throw so the original stack trace is kept, and log MethodEnd in finally,
                // which also runs on each early return.
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                throw;
            }
            finally
            {
                // Runs after both the normal path and the rethrow, so every MethodStart in the log
                // has a matching MethodEnd.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }
        /// <summary>
        /// ファイル取込
        /// </summary>
        /// <returns>
        /// true： 正常
        /// false： 取込なし
        /// </returns>
        internal bool btnFileIncludeClick()
        {
            // Returns false for a cancelled dialog, a wrong extension or any failure reported by
            // FileInclude, and true only once every row of the file passed. Unexpected exceptions
            // are logged and rethrown to the caller.
            string filePath;
            string selFileName;
            string extension;
            string fileDir;
            // Receives the rows from FileInclude through its ref parameter. It is kept separate
            // from AryKibouApplList so that the shared list is filled only after the whole file
            // has validated.
            ArrayList GetappList = null;

            try
            {
                //ログ出力
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, "MethodStart");

                OpenFileDialog ofd = new OpenFileDialog();
                DialogResult result = DialogResult.None;
                
                // 初期化
                filePath = null;
                selFileName = null;
                extension = null;
                fileDir = null;

                //ファイルの種類を設定します。 
                ofd.Filter =
                    "csvファイル(*.csv),encファイル(*.enc)|*.csv;*.enc|すべてのファイル(*.*)|*.*";
                // The filter offers .csv and .enc together plus an all-files entry, so a file with
                // any extension can still be chosen; the extension check below rejects the rest.
                ofd.FileName = string.Empty;
                
                //ダイアログを表示する 
                result = ofd.ShowDialog();

                // Any result other than OK, such as Cancel, ends here without touching the current
                // row list.
                if (result.Equals(DialogResult.OK) == false)
                {
                    return false;
                }

                //選択したファイル名を取得
                filePath = ofd.FileName;
                // Only the bare file name is kept for FileInclude; the directory is derived
                // separately further down.
                selFileName = Path.GetFileName(filePath);
                //拡張子判定
                int extensionIndex = selFileName.LastIndexOf(".");
                // Takes everything from the last dot on. For example, 'batch.v2.csv' gives '.csv',
                // while a name with no dot gives an empty string that fails the check below.
                extension = extensionIndex < 0 ? string.Empty : selFileName.Substring(extensionIndex);

                // The comparison is case-sensitive and the non-short-circuit & evaluates both
                // sides. A file named 'APPL.CSV' yields '.CSV' and is rejected with ML001E, just
                // like a '.txt' file.
                if (!extension.Equals(".csv") & !extension.Equals(".enc"))
                {
                    MsgUtil.MsgSelect("ML001E", "ファイル拡張子");
                    return false;
                }

                //マウスカーソル化
                Cursor.Current = Cursors.WaitCursor;

                //ファイル選択をファイル入力を実行
                fileDir = System.IO.Path.GetDirectoryName(filePath) + System.IO.Path.DirectorySeparatorChar;
                // The directory computed just above ends in a separator because FileInclude joins
                // directory and name by plain concatenation. For a selection 'D:\work\appl.csv',
                // it passes 'D:\work\' and 'appl.csv'. GetappList starts empty for the ref
                // parameter.
                GetappList = new ArrayList();
                // The shared list is cleared before the import, so a rejected file leaves
                // AryKibouApplList empty rather than holding the rows of an earlier import.
                this.KibouApplGTAA0101.AryKibouApplList 
                    = new ArrayList();
                // FileInclude shows its own messages to the user, so a false result is simply
                // passed on.
                if (!this.FileInclude(fileDir, selFileName
                    , ref GetappList))
                {
                    return false;
                }

                // ArrayList.Clone makes a shallow copy: the new list holds the same row Hashtable
                // instances that GetappList held.
                this.KibouApplGTAA0101.AryKibouApplList 
                    = (ArrayList)GetappList.Clone();
                GetappList = null;

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from FileInclude, such as file access errors, arrive here after
                // FileInclude has already logged them, so they are logged a second time at this
                // level.
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                throw;
            }
            finally
            {
                //ログ出力
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }
        /// <summary>
        /// 取込ファイルの読込とチェック
        /// </summary>
        /// <param name="strFileDirectory">フォルダ</param>
        /// <param name="strReadFileName">ファイル名</param>
        /// <param name="kibouApplList">取込明細リスト</param>
        /// <returns>
        /// true： 正常
        /// false： エラー
        /// </returns>
        private bool FileInclude(string strFileDirectory, string strReadFileName
            , ref ArrayList kibouApplList)
        {
            // Works in three stages: collect candidate files, locate and read the chosen one
            // (decrypting an .enc file to CSV first), then validate the header and rows. Each
            // failure shows a message and returns false. Rows are appended to kibouApplList as
            // they pass, so a false result can leave a prefix of the file there, which the caller
            // discards.
            try
            {
                //ログ出力
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, "MethodStart");

                //カーソル変更
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // readFiles lists candidate paths. enctmpFile records every decrypted path for
                // later deletion, and enctmpFileCount is the next free slot in that array.
                string[] readFiles = null;
                int readFilesCount = 0;
                // blHeadChk tells whether the loop has reached the chosen file, blHeadRead whether
                // a header line with seven fields was read, and blHeadErr whether any header rule
                // failed.
                bool blHeadChk = true;
                bool blHeadRead = false;
                bool blHeadErr = false;
                string strDecryptFileName = null;

                //ヘッダ部
                string tmpLFormId = null;
                // The seven header columns in file order: form ID, version, dealer code, total row
                // count, status, device ID and timestamp. The header rules require the last two to
                // be blank.
                string tmpLVersion = null;
                string tmpLDealerCd = null;
                string tmpLTotalCount = null;
                string tmpLStatus = null;
                string tmpLpcDevice = null;
                string tmpLPcNowDate = null;

                string[] fileLines = null;
                string[] items = null;
                string[] enctmpFile = null;
                int enctmpFileCount = 0;

                //明細部
                string tmpLrecordNumber = string.Empty;
                // Detail column values are overwritten for every row. All of them are strings, so
                // numeric rules work on the text and call int.Parse only after a digits-only test.
                string tmpLCarTypeCd = string.Empty;
                string tmpLPtypeDiv = string.Empty;
                string tmpLUse = string.Empty;
                string tmpLPkind = string.Empty;
                string tmpLPlateSize = string.Empty;
                string tmpLSerialSpecno = string.Empty;
                string tmpLChassisno = string.Empty;
                string tmpLUserName = string.Empty;
                string tmpLPlatePlaceName = string.Empty;
                string tmpLUsePositionBases = string.Empty;
                string tmpLOldPlatePlaceName = string.Empty;
                string tmpLOldGroupno = string.Empty;
                string tmpLOldKanachar = string.Empty;
                string tmpLOldSerialSpecno = string.Empty;
                string tmpLApplname = string.Empty;
                string tmpLContactTelno = string.Empty;
                string tmpLOsstypeAppl = string.Empty;
                string tmpLContribution = string.Empty;
                string tmpLContributor = string.Empty;
                string tmpLContributorAddressY = string.Empty;
                string tmpLContributorAddress = string.Empty;
                string tmpLContributionGroupDiv = string.Empty;
                string tmpLContributionCertificateNo = string.Empty;
                string tmpMailadress = string.Empty;
                string tmpLProcstatus = string.Empty;

                string extenstion = string.Empty;
                string strErrorMessage = string.Empty;
                // Both plain and decrypted files are read as UTF-8.
                Encoding enc = Encoding.GetEncoding("UTF-8");

                Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, "ファイルリスト取得"
                            , string.Empty);

                strErrorMessage = string.Empty;
                extenstion = string.Empty;
                // Precondition: a non-empty name must contain a dot, otherwise LastIndexOf returns
                // -1 and Substring throws. btnFileIncludeClick only passes names ending in .csv or
                // .enc. An empty name leaves the extension empty and takes the .enc path.
                if (strReadFileName.Equals(string.Empty) == false)
                {
                    extenstion = strReadFileName.Substring(strReadFileName.LastIndexOf("."));
                }

                if (extenstion.Equals(".csv"))
                {
                    // In CSV mode the file name itself is the search pattern, so only the chosen
                    // file in the top directory is found.
                    readFiles = Directory.GetFiles(strFileDirectory, strReadFileName, SearchOption.TopDirectoryOnly);
                }
                else
                {
                    // In .enc mode every .enc file in the directory is listed. The loop below
                    // skips entries until it meets the chosen name, so only that file is decrypted
                    // and read.
                    readFiles = Directory.GetFiles(strFileDirectory, "*.enc", SearchOption.TopDirectoryOnly);
                }

                // チェック対象ファイルが存在する時にのみ実施
                if (readFiles == null)
                {
                    readFilesCount = 0;
                }
                else
                {
                    // Sorting fixes the visiting order. When the name is empty, the first file in
                    // this order is the one read.
                    readFilesCount = readFiles.Length;
                    Array.Sort(readFiles);
                    // The cleanup array gets one slot per listed file, which bounds how many
                    // decrypted paths the loop can record.
                    if (!extenstion.Equals(".csv"))
                        enctmpFile = new string[readFilesCount];
                }

                // Zero matching files, for example when the chosen file was removed after the
                // dialog closed, ends the import with ML003E before anything is read.
                if (readFilesCount < 1)
                {
                    Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                MethodBase.GetCurrentMethod().Name, "ファイル存在なし"
                                , string.Empty);

                    MsgUtil.MsgSelect("ML003E", "ファイル復号化");
                    return false;
                }

                // This inner try/finally makes decrypted files disappear on every exit path,
                // including the early returns and exceptions of the validation below.
                try
                {
                    // Decrypted output is placed under a tmp folder below the application's
                    // startup directory when it cannot go beside the .enc file.
                    string startupPath = Application.StartupPath;

                    Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                MethodBase.GetCurrentMethod().Name, "ファイルコピー"
                                , string.Empty);

                    // With an empty name the first file visited is read; with a name, files are
                    // skipped until that exact name is met. For example, if a.enc, b.enc and c.enc
                    // are listed and b.enc was chosen, a.enc is skipped and b.enc is read.
                    if (string.Equals(strReadFileName, string.Empty))
                    {
                        blHeadChk = true;
                    }
                    else
                    {
                        blHeadChk = false;
                    }

                    // At most one file is read: the loop breaks right after a header line is
                    // parsed, so the header and all detail rows below come from that single file.
                    foreach (string readFile in readFiles)
                    {
                        //フォルダにあるファイルのファイル名を切り取り
                        string file = Path.GetFileName(readFile);

                        //初期化
                        strDecryptFileName = string.Empty;
                        // Header values are reset for each visited entry, so a skipped entry
                        // leaves nothing behind.
                        tmpLFormId = string.Empty;
                        tmpLVersion = string.Empty;
                        tmpLDealerCd = string.Empty;
                        tmpLTotalCount = string.Empty;
                        tmpLStatus = string.Empty;
                        tmpLpcDevice = string.Empty;
                        tmpLPcNowDate = string.Empty;
                        fileLines = null;
                        items = null;

                        // The match is exact and case-sensitive, using the name without its
                        // directory.
                        if (string.Equals(file, strReadFileName))
                        {
                            blHeadChk = true;
                        }

                        if (blHeadChk == true)
                        {
                            //読込ファイルのパスを取得
                            string targetFile = null;
                            if (extenstion.Equals(".csv"))
                            {
                                // CSV mode reads the chosen file where it is, and nothing is
                                // created or deleted.
                                targetFile = strFileDirectory + file;
                            }
                            else
                            {
                                //復号化する
                                strDecryptFileName = file.Replace(".enc", ".csv");
                                // Replace swaps every occurrence, so 'x.enc' becomes 'x.csv' and
                                // 'x.enc.enc' becomes 'x.csv.csv'. The decrypted file is first
                                // planned beside the .enc file.
                                targetFile = strFileDirectory + strDecryptFileName;
                                // If a CSV with that name already exists there, output is
                                // redirected to the tmp folder, so the existing file is neither
                                // overwritten nor deleted by the cleanup.
                                if (File.Exists(targetFile))
                                {
                                    // The tmp folder is created only when a redirect is needed.
                                    if (!Directory.Exists(startupPath + "\\tmp\\"))
                                        Directory.CreateDirectory(startupPath + "\\tmp\\");
                                    targetFile = startupPath + "\\tmp\\" + strDecryptFileName;
                                }
                                // CryptoUtil.DecriptAesEcb writes the plain text of readFile to
                                // targetFile using the literal key string passed here. A false
                                // result stops the import with ML003E, and no line of the file is
                                // read.
                                if (CryptoUtil.DecriptAesEcb("YOUR_AES_KEY", readFile, targetFile) == false)
                                {
                                    Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                                MethodBase.GetCurrentMethod().Name, "復号化エラー"
                                                , string.Empty);

                                    MsgUtil.MsgSelect("ML003E", "ファイル復号化");
                                    return false;
                                }
                                //削除用
                                enctmpFile.SetValue(targetFile, enctmpFileCount);
                                // The path is recorded only after a successful decryption, and the
                                // finally block deletes it later whether it lies beside the .enc
                                // file or in tmp.
                                enctmpFileCount++;
                            }

                            //ファイル読込
                            fileLines = System.IO.File.ReadAllLines(targetFile, enc);

                            Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                        MethodBase.GetCurrentMethod().Name, "ファイル読込" + targetFile
                                        , string.Empty);

                            // An empty file has no header line and is rejected with the
                            // header-format message.
                            if (fileLines == null || fileLines.Length.Equals(0))
                            {
                                MsgUtil.MsgSelect("ML001E", "ヘッダ部のファイル形式");
                                //読み取れない場合は処理終了
                                return false;
                            }

                            // The header is split on every comma with no quote handling, so seven
                            // fields means exactly six commas. A value that contains a comma
                            // changes the count and fails this check.
                            items = fileLines[0].Split(new char[] { ',' });
                            if (!items.Length.Equals(7))
                            {
                                MsgUtil.MsgSelect("ML001E", "ヘッダ部のファイル形式");
                                Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                            MethodBase.GetCurrentMethod().Name, "ヘッダ部のファイル形式エラー"
                                            , string.Empty);
                                //読み取れない場合は処理終了
                                return false;
                            }

                            // Reaching this point means the chosen file had a well-formed header,
                            // which lets the check after the loop tell "read" from "never found".
                            blHeadRead = true;
                            tmpLFormId = items[0];
                            // Only the version is trimmed, so ' 3 ' still passes the version rule.
                            // The other header fields are compared exactly as written, so ' A41'
                            // with a leading space fails the form ID rule.
                            tmpLVersion = items[1].Trim();
                            tmpLDealerCd = items[2];
                            tmpLTotalCount = items[3];
                            tmpLStatus = items[4];
                            tmpLpcDevice = items[5];
                            tmpLPcNowDate = items[6];
                            // Ends the scan; fileLines keeps every line of this file for the row
                            // loop.
                            break;
                        }
                    }

                    // False here means no listed entry matched the chosen name, so no file was
                    // read.
                    if (!blHeadRead)
                    {
                        MsgUtil.MsgSelect("ML001E", "ヘッダ部のファイル形式");
                        Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                    MethodBase.GetCurrentMethod().Name, "読込ファイルなし"
                                    , string.Empty);
                        return false;
                    }

                    Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                MethodBase.GetCurrentMethod().Name, "ファイル読込"
                                , string.Empty);

                    //ステータスが処理済みの場合
                    if (tmpLStatus.Equals("1") || tmpLStatus.Equals("2") || tmpLStatus.Equals("9"))
                    {
                        // Status 1, 2 or 9 alone produces ML012E, and all other header rules are
                        // skipped for such a file.
                        strErrorMessage = MsgUtil.GetMessageString("ML012E");
                        // blHeadErr, not the message text, decides below whether the header is
                        // rejected.
                        blHeadErr = true;
                    }
                    else
                    {
                        //エラーチェック
                        if (tmpLFormId.Equals("A41") == false)
                        {
                            // The form ID must be exactly 'A41'. Later header messages are
                            // appended after a line break instead of replacing this one, so the
                            // user sees every header problem at once.
                            strErrorMessage = MsgUtil.GetMessageString("ML001E", "帳票ID");
                            blHeadErr = true;
                        }
                        // The trimmed version must equal '3' exactly, so '3.0' and '03' both fail.
                        if (!tmpLVersion.Equals("3"))
                        {
                            if (strErrorMessage.Equals(string.Empty))
                                strErrorMessage = MsgUtil.GetMessageString("ML001E", "バージョン");
                            else
                                strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "バージョン");
                            blHeadErr = true;
                        }
                        // A non-empty dealer code must be six ASCII digits. Removing every digit
                        // must leave nothing, and the length must then be six.
                        if (!tmpLDealerCd.Equals(string.Empty))
                        {
                            //"0"-"9"チェック
                            if (!Regex.Replace(tmpLDealerCd, "[0-9]", string.Empty).Equals(string.Empty))
                            {
                                // The [0-9] class matches only ASCII digits, so full-width digits
                                // survive the removal and fail here. '12a456' also fails here.
                                if (strErrorMessage.Equals(string.Empty))
                                    strErrorMessage = MsgUtil.GetMessageString("ML001E", "ディーラコード");
                                else
                                    strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "ディーラコード");
                                blHeadErr = true;
                            }
                            //レングスチェック
                            else if (tmpLDealerCd.Length != 6)
                            {
                                // This length rule is an else-if branch, so a code that already
                                // failed the digit rule gets one message, not two. '12345' fails
                                // here.
                                if (strErrorMessage.Equals(string.Empty))
                                    strErrorMessage = MsgUtil.GetMessageString("ML001E", "ディーラコード");
                                else
                                    strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "ディーラコード");
                                blHeadErr = true;
                            }
                        }
                        else if (tmpLDealerCd.Equals(string.Empty) & AppLauncher.ClsAplSet.ChooseFlg.Equals("0"))
                        {
                            // An empty dealer code is rejected only when
                            // AppLauncher.ClsAplSet.ChooseFlg is '0'. The row rules below also use
                            // an empty dealer code to decide whether some fields are required.
                            if (strErrorMessage.Equals(string.Empty))
                                strErrorMessage = MsgUtil.GetMessageString("ML001E", "ディーラコード");
                            else
                                strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "ディーラコード");
                            blHeadErr = true;
                        }

                        // The total row count must be digits only, between 1 and 1000, and equal
                        // to the number of lines after the header.
                        if (!tmpLTotalCount.Equals(string.Empty))
                        {
                            //"0"-"9"チェック
                            if (!Regex.Replace(tmpLTotalCount, "[0-9]", string.Empty).Equals(string.Empty))
                            {
                                if (strErrorMessage.Equals(string.Empty))
                                    strErrorMessage = MsgUtil.GetMessageString("ML001E", "件数");
                                else
                                    strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "件数");
                                blHeadErr = true;
                            }
                            //件数の範囲チェック
                            else if (int.Parse(tmpLTotalCount) < 1 | int.Parse(tmpLTotalCount) > 1000)
                            {
                                // '0' and '1001' fail the range rule. '0005' passes the digit and
                                // range rules because int.Parse accepts leading zeros.
                                if (strErrorMessage.Equals(string.Empty))
                                    strErrorMessage = MsgUtil.GetMessageString("ML001E", "件数");
                                else
                                    strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "件数");
                                blHeadErr = true;
                            }
                            //件数と明細行数の一致チェック
                            else if (!int.Parse(tmpLTotalCount).Equals(fileLines.Length - 1))
                            {
                                // For example, a header plus three detail lines gives
                                // fileLines.Length 4, so the count must be '3'. A blank line
                                // inside the file counts as a line. A digit string too long for
                                // int makes int.Parse throw, which the outer catch logs and
                                // rethrows.
                                if (strErrorMessage.Equals(string.Empty))
                                    strErrorMessage = MsgUtil.GetMessageString("ML004E");
                                else
                                    strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML004E");
                                blHeadErr = true;
                            }
                        }
                        else
                        {
                            // An empty count is always an error; unlike the dealer code, no flag
                            // makes it optional.
                            if (strErrorMessage.Equals(string.Empty))
                                strErrorMessage = MsgUtil.GetMessageString("ML001E", "件数");
                            else
                                strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "件数");
                            blHeadErr = true;
                        }
                        //ステータスチェック
                        if (!tmpLStatus.Equals("0"))
                        {
                            // Every status other than '0' fails here. Statuses 1, 2 and 9 never
                            // reach this branch because they were handled above.
                            if (strErrorMessage.Equals(string.Empty))
                                strErrorMessage = MsgUtil.GetMessageString("ML001E", "ステータス");
                            else
                                strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "ステータス");
                            blHeadErr = true;
                        }
                        // The device ID must be empty or whitespace only; any visible character
                        // fails.
                        if (!tmpLpcDevice.Trim().Equals(string.Empty))
                        {
                            if (strErrorMessage.Equals(string.Empty))
                                strErrorMessage = MsgUtil.GetMessageString("ML001E", "実施端末ID");
                            else
                                strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "実施端末ID");
                            blHeadErr = true;
                        }
                        // The timestamp follows the same blank-only rule as the device ID.
                        if (!tmpLPcNowDate.Trim().Equals(string.Empty))
                        {
                            if (strErrorMessage.Equals(string.Empty))
                                strErrorMessage = MsgUtil.GetMessageString("ML001E", "実施日時");
                            else
                                strErrorMessage = strErrorMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "実施日時");
                            blHeadErr = true;
                        }
                    }

                    //エラーメッセージがある場合
                    if (blHeadErr == true)
                    {
                        //エラーメッセージがある場合、エラー表示
                        Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                MethodBase.GetCurrentMethod().Name, "ヘッダーエラー表示"
                                , string.Empty);
                        // All collected header messages are shown in one modal box, and the import
                        // stops before any detail row is examined.
                        DialogResult result = MessageBox.Show(strErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        // Line breaks become '/' so the whole message fits on one log line. The
                        // button the user pressed is logged next to it.
                        strErrorMessage = Regex.Replace(strErrorMessage, Environment.NewLine, "/");
                        Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                    MethodBase.GetCurrentMethod().Name, strErrorMessage);

                        Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                        MethodBase.GetCurrentMethod().Name, strErrorMessage, result.ToString());

                        return false;
                    }

                    Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, "ヘッダ部チェックOK"
                            , string.Empty);

                    // initRowCount is the one-based ordinal of the detail row. It appears in every
                    // row message and is also the record number the row must carry.
                    int initRowCount = 0;

                    //明細行
                    for (int disRow = 1; disRow <= fileLines.Length - 1; disRow++)
                    {
                        initRowCount++;
                        // Detail lines are split on commas in the same way as the header, so field
                        // values cannot contain commas.
                        items = fileLines[disRow].Split(new char[] { ',' });

                        // Exactly thirty fields are required. A wrong count stops the import at
                        // that row, with its ordinal in the message, before any field rule runs.
                        if (!items.Length.Equals(30))
                        {
                            MsgUtil.MsgSelect("ML001E", "データ部のファイル形式（" + initRowCount.ToString() + "行目）");

                            Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                        MethodBase.GetCurrentMethod().Name, strErrorMessage
                                        , string.Empty);

                            return false;
                        }

                        // Only columns 0 to 23, 26 and 29 are read. Columns 24, 25, 27 and 28 only
                        // need to exist for the field count.
                        tmpLrecordNumber = items[0];
                        tmpLCarTypeCd = items[1];
                        tmpLPtypeDiv = items[2];
                        tmpLUse = items[3];
                        tmpLPkind = items[4];
                        tmpLPlateSize = items[5];
                        tmpLSerialSpecno = items[6];
                        tmpLChassisno = items[7];
                        tmpLUserName = items[8];
                        tmpLPlatePlaceName = items[9];
                        tmpLUsePositionBases = items[10];
                        tmpLOldPlatePlaceName = items[11];
                        // The old group number is the only detail field that is trimmed; every
                        // other field keeps surrounding spaces and is validated as written.
                        tmpLOldGroupno = items[12].Trim();
                        tmpLOldKanachar = items[13];
                        tmpLOldSerialSpecno = items[14];
                        tmpLApplname = items[15];
                        tmpLContactTelno = items[16];
                        tmpLOsstypeAppl = items[17];
                        tmpLContribution = items[18];
                        tmpLContributor = items[19];
                        tmpLContributorAddressY = items[20];
                        tmpLContributorAddress = items[21];
                        tmpLContributionGroupDiv = items[22];
                        tmpLContributionCertificateNo = items[23];
                        tmpMailadress = items[26];
                        // Column 29 holds the processing result, which is checked at the end of
                        // the row.
                        tmpLProcstatus = items[29];

                        //明細チェックエラー
                        bool isError = false;
                        // strMessage collects every problem found in this row, separated by line
                        // breaks, and isError records whether there was at least one. Each rule
                        // below either starts the text or appends to it.
                        string strMessage = string.Empty;

                        #region レコード
                        //レコード
                        if (string.IsNullOrEmpty(tmpLrecordNumber))
                        {
                            // The record number must be present, digits only, between 1 and 1000,
                            // and equal to the row ordinal. Each branch of this chain adds the
                            // same message, and only the first failing branch runs.
                            strMessage = MsgUtil.GetMessageString("ML001E", "レコード番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (!Regex.Replace(tmpLrecordNumber, "[0-9]", string.Empty).Equals(string.Empty))
                        {
                            // Removing ASCII digits must leave nothing, so '1a' or full-width
                            // digits fail before int.Parse runs.
                            strMessage = MsgUtil.GetMessageString("ML001E", "レコード番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (int.Parse(tmpLrecordNumber) < 1 | int.Parse(tmpLrecordNumber) > 1000)
                        {
                            // The 1 to 1000 range mirrors the limit on the header count.
                            strMessage = MsgUtil.GetMessageString("ML001E", "レコード番号（" + initRowCount.ToString() + "行目）");
                            isError = true;                                                    
                        }
                        else if (int.Parse(tmpLrecordNumber) != initRowCount)
                        {
                            // For example, the third detail line must carry '3', so rows that are
                            // reordered or skip a number fail here.
                            strMessage = MsgUtil.GetMessageString("ML001E", "レコード番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        #endregion

                        #region 自動車種別
                        //自動車種別
                        if (CodeUtil.GetValue(CodeConst.CZ076, tmpLCarTypeCd).Equals(string.Empty))
                        {
                            // A car type is accepted only when CodeUtil.GetValue finds a value for
                            // it in table CZ076; an empty result is treated as an unknown code.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "自動車種別（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車種別（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        #endregion

                        #region 車種分類
                        //車種分類
                        if (tmpLCarTypeCd.Equals(CodeConst.CZ076_REG))
                        {
                            // The classification table depends on the car type: CJ001 for
                            // CZ076_REG and CJ002 for CZ076_CAR. Any other car type code skips the
                            // classification rule entirely.
                            if (CodeUtil.GetValue(CodeConst.CJ001, tmpLPtypeDiv).Equals(string.Empty))
                            {
                                if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "車種分類（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車種分類（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        else if (tmpLCarTypeCd.Equals(CodeConst.CZ076_CAR))
                        {
                            // For CAR rows, a classification that is valid only in CJ001 fails,
                            // because only CJ002 is consulted.
                            if (CodeUtil.GetValue(CodeConst.CJ002, tmpLPtypeDiv).Equals(string.Empty))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "車種分類（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車種分類（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        #endregion

                        #region 用途
                        //用途
                        if (CodeUtil.GetValue(CodeConst.CJ003, tmpLUse).Equals(string.Empty))
                        {
                            // The use must be a CJ003 code. On top of that, a REG row classified
                            // as big special or construction may not use CJ003_RENTAL, and a CAR
                            // row must use CJ003_MYCAR.
                            if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "用途（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "用途（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpLCarTypeCd.Equals(CodeConst.CZ076_REG))
                        {
                            // For example, a REG row with classification CJ001_CONSTRUCT and use
                            // CJ003_RENTAL fails. The same classification with any other valid use
                            // passes.
                            if ((tmpLPtypeDiv.Equals(CodeConst.CJ001_BIG_SPECIAL) | tmpLPtypeDiv.Equals(CodeConst.CJ001_CONSTRUCT)) & tmpLUse.Equals(CodeConst.CJ003_RENTAL))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "用途（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "用途（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        else if (tmpLCarTypeCd.Equals(CodeConst.CZ076_CAR))
                        {
                            // Any CJ003 code other than CJ003_MYCAR fails for CAR rows, even when
                            // it is valid for REG rows.
                            if (!tmpLUse.Equals(CodeConst.CJ003_MYCAR))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "用途（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "用途（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        #endregion

                        #region 標板種類
                        //標板種類
                        if (CodeUtil.GetValue(CodeConst.CZ010, tmpLPkind).Equals(string.Empty))
                        {
                            // The plate kind must be a CZ010 code; an unknown code gets one
                            // message and skips the exclusions below.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "標板種類（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板種類（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpLPkind.Equals(CodeConst.CZ010_RUGBY_CO) || tmpLPkind.Equals(CodeConst.CZ010_RUGBY_NOT_CO))
                        {
                            // Both rugby kinds, with and without the _CO suffix, are refused for
                            // import even though they are known codes.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "標板種類（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板種類（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpLPkind.Equals(CodeConst.CZ010_OLYPARA_CO) || tmpLPkind.Equals(CodeConst.CZ010_OLYPARA_NOT_CO) || tmpLPkind.Equals(CodeConst.CZ010_OLYMPIC_CO)
                            || tmpLPkind.Equals(CodeConst.CZ010_OLYMPIC_NOT_CO) || tmpLPkind.Equals(CodeConst.CZ010_PARALYMPIC_CO) || tmpLPkind.Equals(CodeConst.CZ010_PARALYMPIC_NOT_CO))
                        {
                            // The six Olympic, Paralympic and combined kinds, each with and
                            // without _CO, are refused in the same way as the rugby kinds.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "標板種類（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板種類（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        #endregion

                        #region 標板サイズ区分
                        //標板サイズ区分
                        if (CodeUtil.GetValue(CodeConst.CZ014, tmpLPlateSize).Equals(string.Empty))
                        {
                            // Plate size must be a CZ014 code other than CZ014_NO_TARGET,
                            // CZ014_SMALL1 or CZ014_SMALL2, and must then pass
                            // CheckPlateSizeDivAndPtypeDiv.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "標板の大きさと枚数（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の大きさと枚数（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpLPlateSize.Equals(CodeConst.CZ014_NO_TARGET) || tmpLPlateSize.Equals(CodeConst.CZ014_SMALL1) || tmpLPlateSize.Equals(CodeConst.CZ014_SMALL2))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "標板の大きさと枚数（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の大きさと枚数（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (!this.CheckPlateSizeDivAndPtypeDiv(tmpLCarTypeCd, tmpLPtypeDiv, tmpLPlateSize))
                        {
                            // CheckPlateSizeDivAndPtypeDiv is reached only for a known size
                            // outside the three excluded codes. For a CAR row, anything except
                            // CZ014_MIDDLE1 or CZ014_MIDDLE2 fails here.
                            if (strMessage.Equals(string.Empty))
                            {
                                strMessage = MsgUtil.GetMessageString("ML001E", "標板の大きさと枚数（" + initRowCount.ToString() + "行目）");
                            }
                            else
                            {
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板の大きさと枚数（" + initRowCount.ToString() + "行目）");
                            }
                            isError = true;
                        }
                        #endregion

                        #region 希望番号
                        //希望番号　先頭0は入力出来ない
                        if (tmpLSerialSpecno.Equals(string.Empty))
                        {
                            // The preferred number is required and must be digits only, with no
                            // leading zero, within 1 to 9999. '0123' fails on the leading zero and
                            // '12345' on the range.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "希望番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "希望番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (!Regex.Replace(tmpLSerialSpecno, "[0-9]", string.Empty).Equals(string.Empty))
                        {
                            // Signs and spaces fail here too, so '-5' and ' 5' are rejected before
                            // any parsing.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "希望番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "希望番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpLSerialSpecno.Substring(0, 1).Equals("0"))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "希望番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "希望番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (int.Parse(tmpLSerialSpecno) < 1 | int.Parse(tmpLSerialSpecno) > 9999)
                        {
                            // A digit string too long for int makes int.Parse throw instead of
                            // adding a message; the exception reaches the outer catch.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "希望番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "希望番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        #endregion

                        #region 車台番号
                        // The chassis number must be 2 to 23 characters, contain no half-width
                        // space, not be all digits when three characters or fewer, and use only A
                        // to Z, 0 to 9, underscore, slash and hyphen.
                        if (tmpLChassisno.Equals(string.Empty))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpLChassisno.Length < 2)
                        {
                            // A single character such as 'A' fails here because the minimum is
                            // two.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpLChassisno.Length > 23)
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpLChassisno.IndexOf(' ') >= 0)
                        {
                            // Only the half-width space is tested here; other characters outside
                            // the allowed set are caught by the last rule.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpLChassisno.Length <= 3 & Regex.Replace(tmpLChassisno, "[0-9]", string.Empty).Equals(string.Empty))
                        {
                            // '123' fails here, while '12A' and '1234' pass this rule; & evaluates
                            // both sides, but the result is the same as with &&.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (!Regex.Replace(tmpLChassisno, "[A-Z_0-9/-]", string.Empty).Equals(string.Empty))
                        {
                            // Lowercase letters are outside the class, so 'ab12' fails here even
                            // though it passed the length rules.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "車台番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        #endregion

                        #region 車両使用者
                        // Names are measured in text elements through StringInfo, so a surrogate
                        // pair or a base character with combining marks counts as one character
                        // toward the limit.
                        StringInfo tmpUserNameString = new StringInfo(tmpLUserName);
                        // The user name is required, at most 30 text elements, must not be flagged
                        // by CommonCheck.CheckWidthIncluded with FullHalfFlg.Half, and must not
                        // start with the ideographic space U+3000.
                        if (tmpLUserName.Equals(string.Empty))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpUserNameString.LengthInTextElements > 30)
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (CommonCheck.CheckWidthIncluded(tmpLUserName, CommonCheck.FullHalfFlg.Half))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpUserNameString.SubstringByTextElements(0, 1).Equals(((char)0x3000).ToString()))
                        {
                            // SubstringByTextElements would throw on an empty string. The
                            // leading-character test only runs on a non-empty name, because the
                            // empty case comes first in the chain.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        #endregion

                        #region 標板地名
                        // The plate place name is required, at most four text elements, and must
                        // pass the same width rule.
                        StringInfo tmpPlatePlaceNameString = new StringInfo(tmpLPlatePlaceName);
                        if (tmpLPlatePlaceName.Equals(string.Empty))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "標板地名（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板地名（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpPlatePlaceNameString.LengthInTextElements > 4)
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "標板地名（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板地名（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (CommonCheck.CheckWidthIncluded(tmpLPlatePlaceName, CommonCheck.FullHalfFlg.Half))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "標板地名（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板地名（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (tmpLPlatePlaceName.IndexOf('　') >= 0)
                        {
                            // A full-width space anywhere in the place name fails, not only at the
                            // start as with the user name.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "標板地名（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "標板地名（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        #endregion

                        #region 使用場所
                        StringInfo tmpUsePositionBasesString = new StringInfo(tmpLUsePositionBases);
                        // The base location may be empty only when the header carries a dealer
                        // code. When present, it is limited to 15 text elements and the width
                        // rule.
                        if (tmpLUsePositionBases.Equals(string.Empty))
                        {
                            // tmpLDealerCd comes from the header, so this exemption applies to
                            // every row of the file or to none.
                            if (tmpLDealerCd.Equals(string.Empty))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }

                        }
                        else if (tmpUsePositionBasesString.LengthInTextElements > 15)
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (CommonCheck.CheckWidthIncluded(tmpLUsePositionBases, CommonCheck.FullHalfFlg.Half))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "使用の本拠の位置（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        #endregion

                        #region 自動車検査証に記載されている登録番号・車両番号
                        // The four old-plate columns (place name, group number, kana and serial)
                        // are checked in turn. isOldPlateNoError skips the remaining parts once
                        // one part fails, so a row gets at most one message for this group.
                        bool isOldPlateNoError = false;
                        StringInfo tmpOldPlatePlaceNameString = new StringInfo(tmpLOldPlatePlaceName);
                        // An empty old place name is allowed here; the completeness rule further
                        // down decides whether it was needed.
                        if (!tmpLOldPlatePlaceName.Equals(string.Empty))
                        {
                            // A non-empty old place name must be at most four text elements, pass
                            // the width rule and contain no full-width space.
                            if (tmpOldPlatePlaceNameString.LengthInTextElements > 4)
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                isError = true;
                                isOldPlateNoError = true;
                            }
                            else if (CommonCheck.CheckWidthIncluded(tmpLOldPlatePlaceName, CommonCheck.FullHalfFlg.Half))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                isError = true;
                                isOldPlateNoError = true;
                            }
                            else if (tmpLOldPlatePlaceName.IndexOf('　') >= 0)
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                isError = true;
                                isOldPlateNoError = true;
                            }
                            else if (tmpLCarTypeCd.Equals(CodeConst.CZ076_REG) & (tmpLOldPlatePlaceName.Equals("茨城") | tmpLOldPlatePlaceName.Equals("埼玉")))
                            {
                                // For REG rows the literal place names 茨城 and 埼玉 are refused.
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                isError = true;
                                isOldPlateNoError = true;
                            }
                            else if (tmpLOldPlatePlaceName.Equals("愛媛旧"))
                            {
                                // 愛媛旧 is refused for every car type, not just REG.
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                isError = true;
                                isOldPlateNoError = true;
                            }
                        }

                        if (isOldPlateNoError == false)
                        {
                            // A non-empty group number, already trimmed, must be at most three
                            // characters from A to Z, 0 to 9 and underscore, and must start with a
                            // digit.
                            if (!tmpLOldGroupno.Equals(string.Empty))
                            {
                                if (tmpLOldGroupno.Length > 3)
                                {
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    isOldPlateNoError = true;
                                }
                                else if (!Regex.Replace(tmpLOldGroupno, "[A-Z_0-9]", string.Empty).Equals(string.Empty))
                                {
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    isOldPlateNoError = true;
                                }
                                else if (!Regex.Replace(tmpLOldGroupno.Substring(0, 1), "[0-9]", string.Empty).Equals(string.Empty))
                                {
                                    // A leading letter or underscore fails, so 'A12' and '_12' are
                                    // rejected.
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    isOldPlateNoError = true;
                                }
                                else if (tmpLOldGroupno.Length >= 2 && Regex.Replace(tmpLOldGroupno.Substring(1), "[A-Z]", string.Empty).Equals(string.Empty))
                                {
                                    // When every character after the first is a letter, the group
                                    // number must be exactly three long. '5A' fails and '5AB'
                                    // passes, while '50A' and '500' pass because their tails are
                                    // not all letters.
                                    if (tmpLOldGroupno.Length != 3)
                                    {
                                        if (strMessage.Equals(string.Empty))
                                            strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                        else
                                            strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                        isError = true;
                                        isOldPlateNoError = true;
                                    }
                                }
                            }
                        }

                        if (isOldPlateNoError == false)
                        {
                            if (!tmpLOldKanachar.Equals(string.Empty))
                            {
                                // The kana must be exactly one text element and appear in the
                                // literal list of permitted characters.
                                StringInfo tmpOldKanacharString = new StringInfo(tmpLOldKanachar);
                                // IndexOf searches for a substring, so without this one-element
                                // rule a pair of neighbouring list characters would also be found.
                                if (tmpOldKanacharString.LengthInTextElements != 1)
                                {
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    isOldPlateNoError = true;
                                }
                                else if ("あいうえかきくけこさすせそたちつてとなにぬねのはひふほまみむめもやゆよらりるれろわをＡＢＥＨＫＭＹ".IndexOf(tmpLOldKanachar) < 0)
                                {
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    isOldPlateNoError = true;
                                }
                            }
                        }

                        if (isOldPlateNoError == false)
                        {
                            // The old serial follows the same rule as the preferred number: digits
                            // only, no leading zero, 1 to 9999.
                            if (!tmpLOldSerialSpecno.Equals(string.Empty))
                            {
                                if (!Regex.Replace(tmpLOldSerialSpecno, "[0-9]", string.Empty).Equals(string.Empty))
                                {
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    isOldPlateNoError = true;
                                }
                                else if (tmpLOldSerialSpecno.Substring(0, 1).Equals("0"))
                                {
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    isOldPlateNoError = true;
                                }
                                else if (int.Parse(tmpLOldSerialSpecno) < 1 | int.Parse(tmpLOldSerialSpecno) > 9999)
                                {
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    isOldPlateNoError = true;
                                }
                            }
                        }

                        if (isOldPlateNoError == false)
                        {
                            // If any old-plate column is filled, all four must be filled. For
                            // example, a place name and serial without group number or kana fail,
                            // and all four empty passes.
                            if (!tmpLOldPlatePlaceName.Equals(string.Empty) ||
                                !tmpLOldGroupno.Equals(string.Empty) ||
                                !tmpLOldKanachar.Equals(string.Empty) ||
                                !tmpLOldSerialSpecno.Equals(string.Empty))
                            {
                                // This rule is skipped once an earlier old-plate part failed,
                                // which keeps the single-message behaviour of the group.
                                if (tmpLOldPlatePlaceName.Equals(string.Empty) ||
                                    tmpLOldGroupno.Equals(string.Empty) ||
                                    tmpLOldKanachar.Equals(string.Empty) ||
                                    tmpLOldSerialSpecno.Equals(string.Empty))
                                {
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "自動車検査証に記載されている登録番号・車両番号（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                }
                            }
                        }
                        #endregion

                        #region 申込者情報
                        StringInfo tmpApplnameString = new StringInfo(tmpLApplname);
                        // The applicant name may be empty only when the header has a dealer code.
                        // A given name is limited to 30 text elements and the width rule, with no
                        // check on the leading character.
                        if (tmpLApplname.Equals(string.Empty))
                        {
                            if (tmpLDealerCd.Equals(string.Empty))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "申込者氏名（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申込者氏名（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        else if (tmpApplnameString.LengthInTextElements > 30)
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "申込者氏名（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申込者氏名（" + initRowCount.ToString() + "行目）");
                            isError = true;                                        
                        }
                        else if (CommonCheck.CheckWidthIncluded(tmpLApplname, CommonCheck.FullHalfFlg.Half))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "申込者氏名（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申込者氏名（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }

                        // The contact telephone has the same dealer-code exemption when empty. A
                        // given number is at most 20 characters of digits, slash and hyphen.
                        if (tmpLContactTelno.Equals(string.Empty))
                        {
                            if (tmpLDealerCd.Equals(string.Empty))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "連絡先電話番号（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "連絡先電話番号（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        else if (tmpLContactTelno.Length > 20)
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "連絡先電話番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "連絡先電話番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (!Regex.Replace(tmpLContactTelno, "[0-9/-]", string.Empty).Equals(string.Empty))
                        {
                            // '012-345-6789' passes, while '(012)345' fails on the parentheses and
                            // full-width digits fail the ASCII class.
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "連絡先電話番号（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "連絡先電話番号（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        #endregion

                        #region ＯＳＳ限定型式申込
                        // The OSS flag must be a CZ111 code. When it equals CZ111_OSS, every
                        // old-plate column must be empty, so such a row cannot also carry a
                        // previous registration number.
                        if (CodeUtil.GetValue(CodeConst.CZ111, tmpLOsstypeAppl).Equals(string.Empty))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "OSS限定型式申込（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "OSS限定型式申込（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                            //OSS限定型式申込が"1"ある場合
                        else if (tmpLOsstypeAppl.Equals(CodeConst.CZ111_OSS))
                        {
                            if (!tmpLOldGroupno.Equals(string.Empty) ||
                                !tmpLOldKanachar.Equals(string.Empty) ||
                                !tmpLOldSerialSpecno.Equals(string.Empty) ||
                                !tmpLOldPlatePlaceName.Equals(string.Empty))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "OSS限定型式申込（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "OSS限定型式申込（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        #endregion

                        #region 寄付金
                        StringInfo tmpContributorString = new StringInfo(tmpLContributor);
                        // Each contribution field is checked here for format only; whether the
                        // combination is consistent is left to InputCheck.ContributionCheck below.
                        if (!tmpLContribution.Equals(string.Empty))
                        {
                            // A contribution amount, when present, is at most seven digits with no
                            // leading zero, so the largest accepted text is '9999999' and '0500'
                            // fails.
                            if (tmpLContribution.Length > 7)
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                            else if (!Regex.Replace(tmpLContribution, "[0-9]", string.Empty).Equals(string.Empty))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                            else if (tmpLContribution.Substring(0, 1).Equals("0"))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }                                        
                        }
                        // A contributor name, when present, is limited to 30 text elements, must
                        // pass the width rule and must not start with U+3000.
                        if (!tmpLContributor.Equals(string.Empty))
                        {
                            if (tmpContributorString.LengthInTextElements > 30)
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                            else if (CommonCheck.CheckWidthIncluded(tmpLContributor, CommonCheck.FullHalfFlg.Half))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                            else if (tmpContributorString.SubstringByTextElements(0, 1).Equals(((Char)0x3000).ToString()))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        // A postal code, when present, must be exactly seven ASCII digits, so
                        // '123-4567' fails on its length.
                        if (!tmpLContributorAddressY.Equals(string.Empty))
                        {
                            if (tmpLContributorAddressY.Length != 7)
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付者住所(郵便番号)（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者住所(郵便番号)（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                            else if (!Regex.Replace(tmpLContributorAddressY, "[0-9]", string.Empty).Equals(string.Empty))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付者住所(郵便番号)（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者住所(郵便番号)（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        StringInfo tmpLContributorAddressString = new StringInfo(tmpLContributorAddress);
                        // A contributor address, when present, is limited to 100 text elements,
                        // must pass the width rule and must not start with U+3000.
                        if (!tmpLContributorAddress.Equals(string.Empty))
                        {
                            if (tmpLContributorAddressString.LengthInTextElements > 100)
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                            else if (CommonCheck.CheckWidthIncluded(tmpLContributorAddress, CommonCheck.FullHalfFlg.Half))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                            else if (tmpLContributorAddressString.SubstringByTextElements(0, 1).Equals(((Char)0x3000).ToString()))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        // A contribution destination, when present, must be a CZ288 code other
                        // than CZ288_NOT_CONTRIBUTION, CZ288_RUGBY and CZ288_OLYPARA.
                        if (!tmpLContributionGroupDiv.Equals(string.Empty))
                        {
                            if (CodeUtil.GetValue(CodeConst.CZ288, tmpLContributionGroupDiv).Equals(string.Empty))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                            else if (tmpLContributionGroupDiv.Equals(CodeConst.CZ288_NOT_CONTRIBUTION) || tmpLContributionGroupDiv.Equals(CodeConst.CZ288_RUGBY)
                                || tmpLContributionGroupDiv.Equals(CodeConst.CZ288_OLYPARA))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        // A certificate number, when present, must be exactly ten ASCII digits;
                        // the length rule runs first, so '12345' gets its message from the length
                        // rule.
                        if (!tmpLContributionCertificateNo.Equals(string.Empty))
                        {
                            if (tmpLContributionCertificateNo.Length != 10)
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                            else if (!Regex.Replace(tmpLContributionCertificateNo, "[0-9]", string.Empty).Equals(string.Empty))
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }
                        #endregion

                        #region メールアドレス
                        if (!tmpMailadress.Equals(string.Empty))
                        {
                            // An e-mail address is optional and limited to 50 characters. It must
                            // match the pattern: a letter or digit first, then characters from the
                            // class, one @, then a domain part of class characters.
                            if (tmpMailadress.Length > 50)
                            {
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "連絡先メールアドレス（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "連絡先メールアドレス（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                            else if (Regex.IsMatch(tmpMailadress, @"^[0-9a-zA-Z][0-9a-zA-Z\\.\\_\\-]*@[0-9a-zA-Z\\.\\_\\-]+$", RegexOptions.IgnoreCase))
                            {
                                // The pattern is a verbatim string, so its doubled backslashes put
                                // a literal backslash into both character classes and an address
                                // such as 'a\b@x' matches. This separate test rejects any
                                // backslash.
                                if (tmpMailadress.IndexOf(@"\") >= 0)
                                {
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "連絡先メールアドレス（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "連絡先メールアドレス（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                }
                            }
                            else
                            {
                                // A failed match, such as a missing @, a second @ or a leading
                                // dot, adds the same address message.
                                if (strMessage.Equals(string.Empty))
                                    strMessage = MsgUtil.GetMessageString("ML001E", "連絡先メールアドレス（" + initRowCount.ToString() + "行目）");
                                else
                                    strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "連絡先メールアドレス（" + initRowCount.ToString() + "行目）");
                                isError = true;
                            }
                        }      
                        #endregion

                        #region 申込結果
                        // The result column must be a CA010 code and must equal CA010_UNSETTLED,
                        // so a row already marked with any other result stops the import.
                        if (CodeUtil.GetValue(CodeConst.CA010, tmpLProcstatus).Equals(string.Empty))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "申込結果（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申込結果（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        else if (!tmpLProcstatus.Equals(CodeConst.CA010_UNSETTLED))
                        {
                            if (strMessage.Equals(string.Empty))
                                strMessage = MsgUtil.GetMessageString("ML001E", "申込結果（" + initRowCount.ToString() + "行目）");
                            else
                                strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "申込結果（" + initRowCount.ToString() + "行目）");
                            isError = true;
                        }
                        #endregion
                        
                        #region 寄付金情報チェック
                        // The combined contribution check runs only when every earlier rule
                        // passed, so its message never duplicates a format error already reported
                        // for the row.
                        if (!isError)
                        {
                            // ContributionCheck receives '1', the plate kind and the six
                            // contribution fields, and returns a CZ296 code. Each code listed
                            // below maps to a field label. A code not listed adds nothing, so the
                            // row counts as valid.
                            InputCheck inputCheck = new InputCheck();
                            //寄付金情報チェック
                            switch (inputCheck.ContributionCheck("1", tmpLPkind
                                                                    , tmpLContribution
                                                                    , tmpLContributor
                                                                    , tmpLContributorAddressY
                                                                    , tmpLContributorAddress
                                                                    , tmpLContributionGroupDiv
                                                                    , tmpLContributionCertificateNo))
                            {
                                // Several codes share a label; the required, NO, MAX, MIN and UNIT
                                // results all name the contribution amount.
                                case CodeConst.CZ296_CONTRIBUTION_REQUIRED_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NO_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NAME_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_ADDR_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_GROUP_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NO_NAME_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NO_ZIP_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付者住所(郵便番号)（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者住所(郵便番号)（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NO_ADDR_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_NO_GROUP_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                // CZ296_CONTRIBUTION_NO_ANY_ERROR is the only result that names
                                // the certificate number.
                                case CodeConst.CZ296_CONTRIBUTION_NO_ANY_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金受領証明書番号（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_MAX_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_MIN_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_UNIT_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付金（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_ANY_NAME_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の氏名又は名称（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_ANY_ZIP_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付者住所(郵便番号)（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者住所(郵便番号)（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_ANY_ADDR_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付者の住所（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                case CodeConst.CZ296_CONTRIBUTION_ANY_GROUP_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                                // CZ296_CONTRIBUTION_TARGET_PKIND_ERROR is reported under the
                                // destination label.
                                case CodeConst.CZ296_CONTRIBUTION_TARGET_PKIND_ERROR:
                                    if (strMessage.Equals(string.Empty))
                                        strMessage = MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                    else
                                        strMessage = strMessage + Environment.NewLine + MsgUtil.GetMessageString("ML001E", "寄付先（" + initRowCount.ToString() + "行目）");
                                    isError = true;
                                    break;
                            }
                        }
                        #endregion

                        // A failing row stops the import. Its messages are shown together and
                        // logged on one line with '/' separators, and false is returned, so later
                        // rows are never checked.
                        if (isError)
                        {
                            Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                        MethodBase.GetCurrentMethod().Name, "ファイル存在チェック　" + "エラーメッセージ表示"
                                        , string.Empty);

                            DialogResult result = MessageBox.Show(strMessage, string.Empty,
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            strMessage = Regex.Replace(strMessage, Environment.NewLine, "/");

                            Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                        MethodBase.GetCurrentMethod().Name, strMessage);

                            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                                MethodBase.GetCurrentMethod().Name, strMessage, result.ToString());
                            return false;
                        }
                        else
                        {
                            //明細取込
                            if (tmpLStatus.Equals("0") & tmpLProcstatus.Equals(CodeConst.CA010_UNSETTLED))
                            {
                                // Each accepted row becomes a Hashtable with fixed keys, including
                                // DEALERCD from the header, so every row carries the file's dealer
                                // code. PTYPE holds the car type column and CARTYPE holds the
                                // classification column.
                                Hashtable tmphashtable = new Hashtable();
                                tmphashtable.Add("DEALERCD", tmpLDealerCd);
                                tmphashtable.Add("NO", tmpLrecordNumber);
                                tmphashtable.Add("PTYPE", tmpLCarTypeCd);
                                tmphashtable.Add("CARTYPE", tmpLPtypeDiv);
                                tmphashtable.Add("USE", tmpLUse);
                                tmphashtable.Add("PKIND", tmpLPkind);
                                tmphashtable.Add("PLATESIZE", tmpLPlateSize);
                                tmphashtable.Add("SERIALSPECNO", tmpLSerialSpecno);
                                tmphashtable.Add("CHASSISNO", tmpLChassisno);
                                tmphashtable.Add("USERNAME", tmpLUserName);
                                tmphashtable.Add("PLATEPLACENAME", tmpLPlatePlaceName);
                                tmphashtable.Add("USEPOSITIONBASES", tmpLUsePositionBases);
                                tmphashtable.Add("OLDPLATEPLACENAME", tmpLOldPlatePlaceName);
                                tmphashtable.Add("OLDGROUPNO", tmpLOldGroupno);
                                tmphashtable.Add("OLDKANACHAR", tmpLOldKanachar);
                                tmphashtable.Add("OLDSERIALSPECNO", tmpLOldSerialSpecno);
                                tmphashtable.Add("APPLNAME", tmpLApplname);
                                tmphashtable.Add("CONTACTTELNO", tmpLContactTelno);
                                tmphashtable.Add("MAILADDRESS", tmpMailadress);
                                tmphashtable.Add("OSSTYPEAPPL", tmpLOsstypeAppl);
                                tmphashtable.Add("CONTRIBUTION", tmpLContribution);
                                tmphashtable.Add("CONTRIBUTOR", tmpLContributor);
                                tmphashtable.Add("CONTRIBUTOR_Y_ADDRESS", tmpLContributorAddressY);
                                tmphashtable.Add("CONTRIBUTOR_ADDRESS", tmpLContributorAddress);
                                tmphashtable.Add("CONTRIBUTION_GROUP_DIV", tmpLContributionGroupDiv);
                                tmphashtable.Add("CONTRIBUTION_CERTIFICATE_NO", tmpLContributionCertificateNo);
                                tmphashtable.Add("PROCSTATUS", tmpLProcstatus);
                                // Rows are appended in file order, so a row's index in the list
                                // equals its record number minus one.
                                kibouApplList.Add(tmphashtable);
                            }
                        }
                    }
                }
                finally
                {
                    // Cleanup runs in .enc mode only, where decryption may have produced files.
                    // Each recorded path is deleted if it still exists.
                    if (!extenstion.Equals(".csv"))
                    {
                        //復号化した一時ファイルを削除
                        if (enctmpFile != null)
                            foreach (string tmpFile in enctmpFile)
                            {
                                // After the recorded files are deleted, the whole tmp folder under
                                // the startup directory is removed recursively, including anything
                                // else it contains.
                                if ((tmpFile != null) && !tmpFile.Equals(string.Empty))
                                    if (File.Exists(tmpFile))
                                        File.Delete(tmpFile);
                            }
                        
                        //一時ワーク削除
                        if (Directory.Exists(Application.StartupPath + "\\tmp\\"))
                            Directory.Delete(Application.StartupPath + "\\tmp\\", true);
                    }
                }
                // Reached only when every row passed, so kibouApplList then holds all rows of the
                // file.
                Logger.Debug(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                             MethodBase.GetCurrentMethod().Name, "ファイル読込 終了"
                             , string.Empty);

                // true tells btnFileIncludeClick to copy the collected rows into AryKibouApplList.
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions such as an int.Parse overflow or a file access error end up here. By
                // this time the inner finally has already removed the decrypted files.
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, ex.Message);
                throw;
            }
            finally
            {
                // Restores the default cursor on every exit, including the early returns that
                // follow message boxes.
                System.Windows.Forms.Cursor.Current = Cursors.Default;

                //ログ出力
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 標板サイズ区分と車種が一致しているかどうか判断する。
        /// </summary>
        /// <param name="strCarTypeCd">自動車種別</param>
        /// <param name="strPtypeDiv">車種分類</param>
        /// <param name="strPlateSizeDiv">標板サイズ区分</param>
        /// <returns>
        /// true： 一致している
        /// false： 一致していない
        /// </returns>
        private bool CheckPlateSizeDivAndPtypeDiv(string strCarTypeCd, string strPtypeDiv, string strPlateSizeDiv)
        {
            // Returns false for only two kinds of combination. One is a REG row classified as
            // normal ride, small freight, small ride, big special or construction with a size
            // other than CZ014_MIDDLE1 or CZ014_MIDDLE2; the other is a CAR row with any other
            // size. Everything else passes, and == compares string values.
            bool blResult = true;

            // 自動車種別が登録車
            if (strCarTypeCd.Equals(CodeConst.CZ076_REG))
            {
                //　車種分類が普通乗用・小型貨物・小型乗用・大型特殊・建設用 かつ　標板サイズ区分が中板以外
                if (((strPtypeDiv == CodeConst.CJ001_NORMAL_RIDE)
                    || (strPtypeDiv == CodeConst.CJ001_SMALL_FREIGHT)
                    || (strPtypeDiv == CodeConst.CJ001_SMALL_RIDE)
                    || (strPtypeDiv == CodeConst.CJ001_BIG_SPECIAL)
                    || (strPtypeDiv == CodeConst.CJ001_CONSTRUCT))
                    && (((!strPlateSizeDiv.Equals(CodeConst.CZ014_MIDDLE1)) && (!strPlateSizeDiv.Equals(CodeConst.CZ014_MIDDLE2)))))
                {
                    // For example, a REG row classified CJ001_SMALL_RIDE with size CZ014_MIDDLE1
                    // passes, while the same row with any other size code fails. REG
                    // classifications outside the five listed are not restricted here.
                    blResult = false;
                }
            }
            // 自動車種別が軽自動車
            else if (strCarTypeCd.Equals(CodeConst.CZ076_CAR))
            {
                // 標板サイズ区分が中板以外
                if ((!strPlateSizeDiv.Equals(CodeConst.CZ014_MIDDLE1)) && (!strPlateSizeDiv.Equals(CodeConst.CZ014_MIDDLE2)))
                {
                    // CAR rows are limited to the two middle sizes whatever their classification
                    // is.
                    blResult = false;
                }
            }

            return blResult;
        }
        #endregion
    }
}
