/*
 * Turns message IDs into display text and shows that text in Windows message boxes, logging the
 * text and the user's answer. InitMessage has to run once first: it splits every "ID=text" entry
 * of toolMessages at '=' into the static messageHash, which GetMessageString reads for all
 * callers. GetMessageString fills the {0}–{2} placeholders and turns <br> into line breaks. Each
 * Msg* family wraps it in a message box whose buttons come from GetMessageBoxButtonStyle and whose
 * icon and default button are fixed per family. MsgSelect picks a family from the ID's last
 * letter, and every shorter overload fills the missing arguments with empty strings and true.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message
{
    /// <summary>
    /// メッセージ制御（static）
    /// </summary>
    public class MsgUtil
    {
        /// <summary>
        /// The private constructor blocks instances; everything here is used through static
        /// members.
        /// </summary>
        private MsgUtil() { }

        /// <summary>
        /// メッセージ用のハッシュテーブル
        /// </summary>
        private static Hashtable messageHash = new Hashtable();

        /// <summary>
        /// レコード区切り文字
        /// </summary>
        private static char[] DelimiterRec = DelimRec.ToCharArray();

        /// <summary>
        /// Brタグの文字列
        /// </summary>
        private const string RETURN_BR = "<br>";

        /// <summary>
        /// レコード区切り文字
        /// </summary>
        private const string DelimRec = "=";

        /// <summary>
        /// メッセージテーブルのバイト数
        /// </summary>
        private const int CountPerRecordByte = 44;

        /// <summary>
        /// メッセージテーブル
        /// </summary>
        private static string[] toolMessages
            = new string[] { 
           "ML001E=「{0}」が正しくありません。",
           "ML002E=申込が入力されていません。",
           "ML003E={0}でエラーが発生しました。",
           "ML004E=ヘッダ情報の「件数」とデータ件数が一致していません。",
           "ML005C=削除します。よろしいですか？",
           "ML006C=ディーラコードが入力されていません。よろしいですか？",
           "ML007E=申込件数が1000件を超えています。",
           "ML008E=「自動車検査証に記載されている登録番号・車両番号」は全て入力してください。",
           "ML009E=OSS申請の場合、自動車種別「登録自動車」を選択してください。",
           "ML010E=OSS申請の場合、「自動車検査証に記載されている登録番号・車両番号」は入力できません。",
		   "ML011C=入力された内容を破棄してメインメニューに戻ります。よろしいですか？",
		   "ML012E=受付済みのファイルは取り込めません。",
		   "ML015E=寄付金は1,000円以上、1,000,000円以下、100円単位で入力してください。",
           "MZ001E={0}入力必須項目です。",
           "MZ002E={0}当システムでは使用できない文字が含まれています。",
           "MZ003E={0}全角カタカナと全角スペースのみ有効です。",
           "MZ004E={0}半角英数のみ有効です。",
           "MZ005E={0}半角英字の大文字と半角数字のみ有効です。",
           "MZ006E={0}半角数字のみ有効です。",
           "MZ007E={0}電話番号の形式が不正です。",
           "MZ008E={0}メールアドレスの形式が不正です。",
           "MZ009E={0}携帯電話・PHSのメールアドレスは使用できません。",
           "MZ010E={0}携帯電話のメールアドレスのみ有効です。",
           "MZ011E={0}半角英字の大文字と半角数字、半角ハイフンのみ有効です。",
           "MZ012E={0}車台番号の形式が不正です。",
           "MZ013E={0}{1}文字で入力してください。",
           "MZ014E={0}{1}文字以下で入力してください。",
           "MZ015E={0}{1}文字以上{2}文字以下で入力してください。",
           "MZ016I=取り扱いしておりません。",
           "MZ017I=※交付手数料と入金額の差額は、交付可能期間内に<br>　希望番号予約センター窓口へお越しいただいた際に、<br>　返還または徴収させていただきます。<br>",
           "MZ018I=<br>※交付手数料と入金額の差額は、窓口でのお手続き時に、返還または徴収させていただきます。<br>",
           "MZ019E=開始ページが終了ページを超えているため印刷できません。",
           "MZ020C=帳票の保存を行います。よろしいですか？", 
           "MZ021I=帳票の保存が完了しました。",
           "MZ022E=媒体が複数セットされています。<br>すべて取り外した後、使用する媒体のみ再度セットしてください。",
           "MZ023E=媒体を認識できません。<br>すでにセットしている場合は、一度取り外した後、<br>再度セットしてください。",
           "MZ024E=表示器でエラーが発生しました。電源または、接続状態を確認してください。",
           "MZ025E=印刷中にエラーが発生しました。プリンタを確認してください。",
           "MZ026E={0}の取扱はありません。",
           "MZ027E=在庫がマイナスとなっている商品があります。<br>商品受払画面にて在庫を確認してください。",
           "MZ028E=在庫が不足しています。",
           "MZ029E=このツールは評価版です。<br>使用可能期限を過ぎていますので、正式版を使用してください。",
		   "MA166E=「寄付金受領証明書番号」を入力する場合、「寄付金」は入力できません。",
		   "MA167E=「標板の種類」が{0}の場合、寄付情報は入力必須項目です。",
		   "MA168E= 寄付者情報を入力してください。",
		   "MA169E=「寄付金」の金額に誤りがあります。",
		   "MA170E= 寄付が不要な申込の場合、「寄付金受領証明書番号」は入力できません。",
		   "MA176E=「公用車」を設定する場合、寄付者情報は入力できません。",
		   "MA177E=「寄付金受領証明書番号」を入力する場合、「公用車」は設定できません。",
		   "MA207E=「寄付先」を設定してください。",
		   "MA208E=「寄付金受領証明書番号」を入力する場合、「寄付先」は設定できません。",
		   "MA212E=「寄付金」は{0}円以下を入力してください。",
		   "MA213E=「寄付金」は{0}円以上を入力してください。",
		   "MA214E=「寄付金」は{0}円単位で入力してください。",
		   "MA215E=「公用車」を設定する場合、「寄付金」は入力できません。",
		   "MA216E= 寄付が不要な申込の場合、「公用車」は設定できません。",
		   "MA217E=「寄付金受領証明書番号」を入力する場合、「寄付者の郵便番号」及び「寄付者の住所」は入力できません。",
		   "MA218E=「寄付金受領証明書番号」を入力する場合、「寄付者の氏名又は名称」は入力必須項目です。",
		   "MA220E= 「公用車」を設定する場合、「寄付先」は設定できません。",
		   "MA221E= 寄付を設定しない場合、寄付者情報は設定できません。",
		   "MA222E= 寄付を設定しない場合、「寄付先」は設定できません。",
		   "MA224E=「標板の種類」が{0}の場合、「寄付先」が{1}では申込できません。"};

        /// <summary>
        /// メッセージを用意する
        /// </summary>
        public static void InitMessage()
        {
            // Must run once before any GetMessageString or Msg* call. The table is static, so one
            // call serves the whole process, and a second call fails because the first ID is
            // already present.
            Logger.Debug(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                "start");

            // Duplicate IDs, malformed lines and logging failures inside the loop all end up in
            // the catch below.
            try
            {
                string key;
                string value;

                // Walks toolMessages in declared order; a duplicate is detected against every
                // entry added so far, including entries from earlier calls.
                foreach (string msgLine in toolMessages)
                {
                    // break, not continue: a blank or whitespace-only entry ends loading, and no
                    // entry after it is added.
                    if (msgLine.Trim() == "")
                        break;

                    // Splits at every '=', e.g. "ML005C=削除します。よろしいですか？" gives ["ML005C",
                    // "削除します。よろしいですか？"]. Only the first two pieces are used, so any text after a
                    // second '=' in an entry is dropped.
                    string[] record = msgLine.Split(DelimiterRec);

                    // The key is the text before the first '=', untrimmed, so callers must pass
                    // the ID exactly as written, case included.
                    key = record[0] ?? "";
                    // The value is not trimmed, so "MA168E= 寄付者情報を入力してください。" keeps its leading
                    // space. An entry with no '=' splits into one element, so record[1] throws
                    // IndexOutOfRangeException, which the catch rethrows.
                    value = record[1] ?? "";

                    // An existing ID is rejected rather than overwritten, so loading stops at the
                    // first repeated ID.
                    if (messageHash.ContainsKey(key))
                    {
                        Logger.Debug(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                            System.Reflection.MethodBase.GetCurrentMethod().Name,
                            "既にMessageIDが存在する：" + key);

                        throw new ArgumentException("既にMessageIDが存在する：" + key);
                    }

                    messageHash.Add(key, value);
                }
            }
            catch (Exception ex)
            {
                // GetCurrentMethod still names InitMessage here. Entries added before the failure
                // stay in messageHash, so later lookups of those IDs still succeed.
                Logger.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                "例外発生",
                ex.StackTrace);
                // Rethrows as a plain Exception whose message carries the original message and
                // stack trace. The original type and InnerException are not kept, so callers
                // cannot catch ArgumentException from here.
                throw new Exception(ex.Message + "\n" + ex.StackTrace);
            }

            // Reached only when the loop finished without an exception.
            Logger.Debug(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
               System.Reflection.MethodBase.GetCurrentMethod().Name,
               "end ok");
        }

        /// <summary>
        /// パラメータ付のメッセージを取得
        /// </summary>
        /// <param name="msgid"></param>
        /// <returns></returns>
        public static string GetMessageString(string msgid)
        {
            // Passes "" for the first parameter, so a template with {0} shows nothing there:
            // GetMessageString("MZ001E") gives "入力必須項目です。".
            return GetMessageString(msgid, "");
        }

        /// <summary>
        /// パラメータ付のメッセージを取得
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <returns></returns>
        public static string GetMessageString(string msgid, string param1)
        {
            // The second and third placeholders become empty; GetMessageString("ML001E", "車台番号")
            // gives "「車台番号」が正しくありません。".
            return GetMessageString(msgid, param1, "");
        }

        /// <summary>
        /// パラメータ付のメッセージを取得
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static string GetMessageString(string msgid, string param1, string param2)
        {
            // Third placeholder empty; enough for two-slot templates such as MZ013E or MZ014E.
            return GetMessageString(msgid, param1, param2, "");
        }

        /// <summary>
        /// パラメータ付のメッセージを取得
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <returns></returns>
        public static string GetMessageString(string msgid, string param1, string param2, string param3)
        {
            // true means the text comes from the table, not from joining the parameters.
            return GetMessageString(msgid, param1, param2, param3, true);
        }

        /// <summary>
        /// パラメータ付のメッセージを取得
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="getMsgFlg"></param>
        /// <returns></returns>
        public static string GetMessageString(string msgid, string param1, string param2, string param3, bool getMsgFlg)
        {
            // Checked even when getMsgFlg is false, so the ID must exist in the table (and
            // InitMessage must have run) although its text is then unused. Hashtable.ContainsKey
            // throws ArgumentNullException for a null msgid.
            if (!messageHash.ContainsKey(msgid))
            {
                Logger.Debug(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    "メッセージIDに対応する文字列が存在しない：" + msgid);

                throw new ArgumentException("メッセージIDに対応する文字列が存在しない：" + msgid);
            }

            string buf = "";

            // Table branch: the stored text is used as a String.Format template.
            if (getMsgFlg)
            {
                // Concatenating with "" turns the stored object into a string.
                buf = "" + messageHash[msgid];
                // Exactly three arguments, so {0}–{2} are filled and any {3} or higher throws
                // FormatException. Unused arguments are ignored and null arguments show as empty.
                // Example: MZ015E with "氏名", "1", "10" gives "氏名1文字以上10文字以下で入力してください。"
                buf = String.Format(buf, param1, param2, param3);
            }
            else
            {
                // Caller-text branch: the table text is ignored and the three parameters are
                // joined in order, with null parts counted as empty.
                buf = param1 + param2 + param3;
            }

            // Runs for both branches, so caller-supplied <br> is converted as well. The match is
            // case-sensitive and exact, so only lowercase "<br>" is replaced. Example: MZ022E
            // becomes two lines split at its <br>.
            return buf.Replace(RETURN_BR, Environment.NewLine);
        }

        public static DialogResult MsgSelect(string msgid)
        {
            // MsgSelect overloads fill missing parameters with string.Empty before dispatching.
            return MsgSelect(msgid, string.Empty);
        }

        public static DialogResult MsgSelect(string msgid, string param1)
        {
            return MsgSelect(msgid, param1, string.Empty);
        }

        public static DialogResult MsgSelect(string msgid, string param1, string param2)
        {
            return MsgSelect(msgid, param1, param2, string.Empty);
        }

        public static DialogResult MsgSelect(string msgid, string param1, string param2, string param3)
        {
            // true: the text is looked up in the table.
            return MsgSelect(msgid, param1, param2, param3, true);
        }

        public static DialogResult MsgSelect(string msgid, string param1, string param2, string param3, bool msgGetFlg)
        {
            // Stays None when no suffix matches; in that case no box is shown and nothing is
            // logged.
            DialogResult ret = DialogResult.None;

            // Dispatches on the last character of the ID, matched case-sensitively, so "ml005c"
            // falls to default. An empty ID makes Substring(-1, 1) throw
            // ArgumentOutOfRangeException, and a null ID throws NullReferenceException.
            switch (msgid.Substring(msgid.Length - 1, 1))
            {
                // The IDs in toolMessages end only in E, C or I, e.g. MZ021I goes here and gets an
                // OK box.
                case "I":   // 確認
                    ret = MsgInfo(msgid, param1, param2, param3, msgGetFlg);
                    break;

                // With the table as shown, no ID ends in W, S, Z or T. These branches therefore
                // need matching entries added to toolMessages first, otherwise GetMessageString
                // throws when msgGetFlg is true.
                case "W":   // 警告
                    ret = MsgWarn(msgid, param1, param2, param3, msgGetFlg);
                    break;

                // S and E fall through to the same error box.
                case "S":   // エラー
                case "E":   // エラー
                    ret = MsgError(msgid, param1, param2, param3, msgGetFlg);
                    break;

                // e.g. ML005C shows Yes/No with No preselected, so callers test the result for
                // DialogResult.Yes.
                case "C":   // 確認（OK、キャンセル）
                    ret = MsgQuestion(msgid, param1, param2, param3, msgGetFlg);
                    break;

                // Retry/Cancel buttons with a warning icon and Cancel preselected.
                case "Z":   // 警告确认
                    ret = MsgQuestionContinue(msgid, param1, param2, param3, msgGetFlg);
                    break;

                // Yes/No/Cancel buttons with Cancel preselected.
                case "T": //えらべる申請：ファイル取込時確認メッセージ
                    ret = MsgQuestionTakeIn(msgid, param1, param2, param3, msgGetFlg);
                    break;

                // MsgWarnQuestion and MsgQuestionDefaultYes are never chosen here and must be
                // called directly.
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// メーセージ－（確認）
        /// </summary>
        /// <param name="msgid"></param>
        public static DialogResult MsgInfo(string msgid)
        {
            // Shows the stored text with any {n} placeholders left blank.
            return MsgInfo(msgid, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <returns></returns>
        public static DialogResult MsgInfo(string msgid, string param1)
        {
            // Fills only {0}; the later placeholders render empty.
            return MsgInfo(msgid, param1, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static DialogResult MsgInfo(string msgid, string param1, string param2)
        {
            // Third placeholder left empty.
            return MsgInfo(msgid, param1, param2, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <returns></returns>
        public static DialogResult MsgInfo(string msgid, string param1, string param2, string param3)
        {
            // true: the text is looked up in the table by msgid.
            return MsgInfo(msgid, param1, param2, param3, true);
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="msgGetFlg"></param>
        /// <returns></returns>
        public static DialogResult MsgInfo(string msgid, string param1, string param2, string param3, bool msgGetFlg)
        {
            // The text is built first, so an unknown ID throws before anything is logged or shown.
            string msg = GetMessageString(msgid, param1, param2, param3, msgGetFlg);

            // Logs the ID and final text at Info level before the box appears.
            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid,
                msg);

            // Empty caption and an OK button from GetMessageBoxButtonStyle. MessageBox.Show blocks
            // the calling thread until the user dismisses the box.
            DialogResult ret = MessageBox.Show(msg, "", GetMessageBoxButtonStyle(MsgType.Info), MessageBoxIcon.Information);

            // Logs the user's answer at Info level; every family logs its answer this way,
            // whatever level it used for the text.
            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid, ret.ToString());

            return ret;
        }

        /// <summary>
        /// メーセージ－（制約）
        /// </summary>
        /// <param name="msgid"></param>
        public static DialogResult MsgWarn(string msgid)
        {
            // Warning box, no parameters filled.
            return MsgWarn(msgid, "");
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <returns></returns>
        public static DialogResult MsgWarn(string msgid, string param1)
        {
            // Only {0} is filled.
            return MsgWarn(msgid, param1, "");
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static DialogResult MsgWarn(string msgid, string param1, string param2)
        {
            // Fills {0} and {1}.
            return MsgWarn(msgid, param1, param2, "");
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <returns></returns>
        public static DialogResult MsgWarn(string msgid, string param1, string param2, string param3)
        {
            // Table lookup enabled.
            return MsgWarn(msgid, param1, param2, param3, true);
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="msgGetFlg"></param>
        /// <returns></returns>
        public static DialogResult MsgWarn(string msgid, string param1, string param2, string param3, bool msgGetFlg)
        {
            // A missing ID throws here before the warning is logged.
            string msg = GetMessageString(msgid, param1, param2, param3, msgGetFlg);

            // Logs the text at Warn level rather than Info.
            Logger.Warn(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid,
                msg);

            // OK button with a warning icon; the only button is OK.
            DialogResult ret = MessageBox.Show(msg, "", GetMessageBoxButtonStyle(MsgType.Warn), MessageBoxIcon.Warning);

            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid, ret.ToString());

            return ret;
        }

        /// <summary>
        /// メーセージ－（エラー）
        /// </summary>
        /// <param name="msgid"></param>
        public static DialogResult MsgError(string msgid)
        {
            // Error box, reached through MsgSelect for IDs ending in E or S.
            return MsgError(msgid, "");
        }

        /// <summary>
        /// パラメータ付きエラーメッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <returns></returns>
        public static DialogResult MsgError(string msgid, string param1)
        {
            // e.g. MsgError("ML003E", "印刷") fills {0} with "印刷".
            return MsgError(msgid, param1, "");
        }

        /// <summary>
        /// パラメータ付きエラーメッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static DialogResult MsgError(string msgid, string param1, string param2)
        {
            // Fills two placeholders, e.g. for MZ014E: field label and maximum length.
            return MsgError(msgid, param1, param2, "");
        }

        /// <summary>
        /// パラメータ付きエラーメッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <returns></returns>
        public static DialogResult MsgError(string msgid, string param1, string param2, string param3)
        {
            // Table lookup enabled.
            return MsgError(msgid, param1, param2, param3, true);
        }

        /// <summary>
        /// パラメータ付きエラーメッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="msgGetFlg"></param>
        /// <returns></returns>
        public static DialogResult MsgError(string msgid, string param1, string param2, string param3, bool msgGetFlg)
        {
            // Same order as the other families: build the text, log it, show the box, log the
            // answer.
            string msg = GetMessageString(msgid, param1, param2, param3, msgGetFlg);

            // Logs the text at Error level.
            Logger.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid,
                msg);

            // OK button with an error icon.
            DialogResult ret = MessageBox.Show(msg, "", GetMessageBoxButtonStyle(MsgType.Error), MessageBoxIcon.Error);

            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid, ret.ToString());

            return ret;
        }

        /// <summary>
        /// メーセージ－（制約確認）
        /// </summary>
        /// <param name="msgid"></param>
        public static DialogResult MsgWarnQuestion(string msgid)
        {
            // Yes/No warning box; not reachable from MsgSelect.
            return MsgWarnQuestion(msgid, "");
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <returns></returns>
        public static DialogResult MsgWarnQuestion(string msgid, string param1)
        {
            // Only {0} is filled.
            return MsgWarnQuestion(msgid, param1, "");
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static DialogResult MsgWarnQuestion(string msgid, string param1, string param2)
        {
            // Fills {0} and {1}.
            return MsgWarnQuestion(msgid, param1, param2, "");
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <returns></returns>
        public static DialogResult MsgWarnQuestion(string msgid, string param1, string param2, string param3)
        {
            // Table lookup enabled.
            return MsgWarnQuestion(msgid, param1, param2, param3, true);
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="msgGetFlg"></param>
        /// <returns></returns>
        public static DialogResult MsgWarnQuestion(string msgid, string param1, string param2, string param3, bool msgGetFlg)
        {
            // An unknown ID throws before anything is shown.
            string msg = GetMessageString(msgid, param1, param2, param3, msgGetFlg);

            // Logged at Warn level, like MsgWarn.
            Logger.Warn(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid,
                msg);

            // Button2 preselects No, so pressing Enter answers No.
            DialogResult ret = MessageBox.Show(msg, "", GetMessageBoxButtonStyle(MsgType.WarnQuestion), MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid, ret.ToString());

            return ret;
        }

        /// <summary>
        /// メーセージ－（質問）
        /// </summary>
        /// <param name="msgid"></param>
        public static DialogResult MsgQuestion(string msgid)
        {
            // Used by MsgSelect for IDs ending in C, e.g. ML011C.
            return MsgQuestion(msgid, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestion(string msgid, string param1)
        {
            // Only {0} is filled.
            return MsgQuestion(msgid, param1, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestion(string msgid, string param1, string param2)
        {
            // Fills {0} and {1}.
            return MsgQuestion(msgid, param1, param2, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestion(string msgid, string param1, string param2, string param3)
        {
            // Table lookup enabled.
            return MsgQuestion(msgid, param1, param2, param3, true);
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="msgGetFlg"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestion(string msgid, string param1, string param2, string param3, bool msgGetFlg)
        {
            // An unknown ID throws here.
            string msg = GetMessageString(msgid, param1, param2, param3, msgGetFlg);

            // Question text logged at Info level.
            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid,
                msg);

            // Same Yes/No buttons and No default as MsgWarnQuestion, but with a question icon
            // instead of a warning icon.
            DialogResult ret = MessageBox.Show(msg, "", GetMessageBoxButtonStyle(MsgType.Question), MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid, ret.ToString());

            return ret;
        }

        /// <summary>
        /// メーセージ－（確認継続）
        /// </summary>
        /// <param name="msgid"></param>
        public static DialogResult MsgQuestionContinue(string msgid)
        {
            // Retry/Cancel variant, chosen by MsgSelect for a Z suffix.
            return MsgQuestionContinue(msgid, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionContinue(string msgid, string param1)
        {
            // Only {0} is filled.
            return MsgQuestionContinue(msgid, param1, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionContinue(string msgid, string param1, string param2)
        {
            // Fills {0} and {1}.
            return MsgQuestionContinue(msgid, param1, param2, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionContinue(string msgid, string param1, string param2, string param3)
        {
            // Table lookup enabled.
            return MsgQuestionContinue(msgid, param1, param2, param3, true);
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="msgGetFlg"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionContinue(string msgid, string param1, string param2, string param3, bool msgGetFlg)
        {
            // An unknown ID throws before anything is logged.
            string msg = GetMessageString(msgid, param1, param2, param3, msgGetFlg);

            // Logged at Info even though the box shows a warning icon.
            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid,
                msg);

            // Retry/Cancel buttons; Button2 preselects Cancel, so callers test for
            // DialogResult.Retry to continue.
            DialogResult ret = MessageBox.Show(msg, "", GetMessageBoxButtonStyle(MsgType.QuestionContinue), MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid, ret.ToString());

            return ret;
        }

        /// <summary>
        /// メーセージ－（制約続行確認）
        /// </summary>
        /// <param name="msgid"></param>
        public static DialogResult MsgQuestionTakeIn(string msgid)
        {
            // Yes/No/Cancel variant, chosen by MsgSelect for a T suffix.
            return MsgQuestionTakeIn(msgid, "");
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionTakeIn(string msgid, string param1)
        {
            // Only {0} is filled.
            return MsgQuestionTakeIn(msgid, param1, "");
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionTakeIn(string msgid, string param1, string param2)
        {
            // Fills {0} and {1}.
            return MsgQuestionTakeIn(msgid, param1, param2, "");
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionTakeIn(string msgid, string param1, string param2, string param3)
        {
            // Table lookup enabled.
            return MsgQuestionTakeIn(msgid, param1, param2, param3, true);
        }

        /// <summary>
        /// パラメータ付き警告メッセージを表示する
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="msgGetFlg"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionTakeIn(string msgid, string param1, string param2, string param3, bool msgGetFlg)
        {
            // An unknown ID throws here.
            string msg = GetMessageString(msgid, param1, param2, param3, msgGetFlg);

            // Logged at Info level.
            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid,
                msg);

            // Three buttons; Button3 preselects Cancel, so Enter neither accepts nor declines.
            DialogResult ret = MessageBox.Show(msg, "", GetMessageBoxButtonStyle(MsgType.QuestionTakeIn), MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);

            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid, ret.ToString());

            return ret;
        }

        /// <summary>
        /// メーセージ－（質問）
        /// デフォルトでYesボタンが設定される。
        /// </summary>
        /// <param name="msgid"></param>
        public static DialogResult MsgQuestionDefaultYes(string msgid)
        {
            // The only family with Yes preselected; not reachable from MsgSelect.
            return MsgQuestionDefaultYes(msgid, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する。
        /// デフォルトでYesボタンが設定される。
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionDefaultYes(string msgid, string param1)
        {
            // Only {0} is filled.
            return MsgQuestionDefaultYes(msgid, param1, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する。
        /// デフォルトでYesボタンが設定される。
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionDefaultYes(string msgid, string param1, string param2)
        {
            // Fills {0} and {1}.
            return MsgQuestionDefaultYes(msgid, param1, param2, "");
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する。
        /// デフォルトでYesボタンが設定される。
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionDefaultYes(string msgid, string param1, string param2, string param3)
        {
            // Table lookup enabled.
            return MsgQuestionDefaultYes(msgid, param1, param2, param3, true);
        }

        /// <summary>
        /// パラメータ付き確認メッセージを表示する。
        /// デフォルトでYesボタンが設定される。
        /// </summary>
        /// <param name="msgid"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="msgGetFlg"></param>
        /// <returns></returns>
        public static DialogResult MsgQuestionDefaultYes(string msgid, string param1, string param2, string param3, bool msgGetFlg)
        {
            // An unknown ID throws before anything is shown.
            string msg = GetMessageString(msgid, param1, param2, param3, msgGetFlg);

            // Logged at Info level.
            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid,
                msg);

            // Button1 preselects Yes, so pressing Enter confirms. This is the only difference from
            // MsgQuestion.
            DialogResult ret = MessageBox.Show(msg, "", GetMessageBoxButtonStyle(MsgType.QuestionDefaultYes), MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            Logger.Info(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                msgid, ret.ToString());

            return ret;
        }

        /// <summary>
        /// メッセージのタイプから、表示するボタンを制御する。
        /// </summary>
        /// <param name="mtype"></param>
        /// <returns></returns>
        private static MessageBoxButtons GetMessageBoxButtonStyle(MsgType mtype)
        {
            // OK is the fallback for any MsgType value not listed below.
            MessageBoxButtons ret = MessageBoxButtons.OK;

            switch (mtype)
            {
                // Info, Warn and Error all get a single OK button.
                case MsgType.Info:
                    ret = MessageBoxButtons.OK;
                    break;
                case MsgType.Warn:
                    ret = MessageBoxButtons.OK;
                    break;
                case MsgType.Error:
                    ret = MessageBoxButtons.OK;
                    break;
                // WarnQuestion, Question and QuestionDefaultYes share Yes/No; their default
                // buttons are set by the callers.
                case MsgType.WarnQuestion:
                    ret = MessageBoxButtons.YesNo;
                    break;
                case MsgType.Question:
                    ret = MessageBoxButtons.YesNo;
                    break;
                // Only QuestionContinue uses Retry/Cancel.
                case MsgType.QuestionContinue:
                    ret = MessageBoxButtons.RetryCancel;
                    break;
                // Only QuestionTakeIn has three buttons, which is why its caller can pass Button3
                // as the default.
                case MsgType.QuestionTakeIn:
                    ret = MessageBoxButtons.YesNoCancel;
                    break;
                case MsgType.QuestionDefaultYes:
                    ret = MessageBoxButtons.YesNo;
                    break;
            }
            // The buttons returned here must match the default-button index each caller passes,
            // e.g. Button3 needs three buttons.
            return ret;
        }
    }
}
