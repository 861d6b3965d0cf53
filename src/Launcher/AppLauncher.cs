/*
 * Starts the application. A named mutex stops a second copy from running. Log settings are then
 * read from string resources and the logger is started, messages and codes are loaded into memory,
 * and the user flag is checked and stored. Config values are loaded, and the main form GTAA0101
 * runs until it is closed. The three settings objects are static and are shared through public
 * properties. Any exception during setup or the run is shown as message ML003E and logged, and the
 * finally block always disposes the form, logs the end, clears settings and releases the mutex.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TAA.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using System.Reflection;
using System.Security.Policy;
using Properties = Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TAA.Properties;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher
{
    /// <summary>
    /// Static holder of settings for the whole process; the three fields below are created when the
    /// type is first used and are shared by every caller of the properties.
    /// </summary>
    static class AppLauncher
    {
        #region 定数定義

        /// <summary>画面共通情報</summary>
        private static AplSetting clsAplSet = new AplSetting();

        /// <summary>ログ設定値格納クラス</summary>
        private static LogSetting clsLogSetting = new LogSetting();

        /// <summary>フォーム設定値格納クラス</summary>
        private static FormSetting clsFormSetting = new FormSetting();

        #endregion 定数定義

        #region プロパティ定義

        ///<summary> 申込ツール共通情報格納クラス</summary>
        ///<returns>申込ツール共通情報格納クラス</returns>
        public static AplSetting ClsAplSet
        {
            get
            {
                return clsAplSet;
            }
            // Replacing the instance changes what every later reader sees; Main's finally block
            // sets the backing field to null.
            set
            {
                clsAplSet = value;
            }
        }

        ///<summary> ログ設定値格納クラス</summary>
        ///<returns>ログ設定値格納クラス</returns>
        public static LogSetting ClsLogSetting
        {
            get
            {
                return clsLogSetting;
            }
            // Main's finally block assigns null through this setter, so readers after shutdown get
            // null.
            set
            {
                clsLogSetting = value;
            }
        }

        ///<summary> フォーム設定値格納クラス</summary>
        ///<returns>フォーム設定値格納クラス</returns>
        public static FormSetting ClsFormSetting
        {
            get
            {
                return clsFormSetting;
            }
            set
            {
                clsFormSetting = value;
            }
        }

        #endregion プロパティ定義

        /// <summary>アプリケーションのメイン エントリ ポイントです。</summary>
        [STAThread]
        private static void Main()
        {
            //二重起動禁止
            Mutex mutex = new Mutex(false, System.Windows.Forms.Application.ProductName);
            // WaitOne(0) does not wait: it returns false at once when another process holds the
            // mutex named after ProductName, so this copy closes its handle and exits without
            // showing anything.
            if (!mutex.WaitOne(0, false))
            {
                mutex.Close();
                return;
            }
            //ビジュアル スタイルを有効にする
            System.Windows.Forms.Application.EnableVisualStyles();

            // Must run before any window is created, or WinForms throws InvalidOperationException;
            // false makes controls that support both modes draw text with GDI through
            // TextRenderer.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            ConfigFileUtil configUtil = null;

            try
            {
                //ログ出力基本フォルダ
                clsLogSetting.logOutputPath =
                    System.Windows.Forms.Application.StartupPath
                    + "\\Log\\";
                //ログレベル
                clsLogSetting.logLevel =
                    (Logger.LogLevel)int.Parse(Properties.Resources.LOG_LEVEL.Trim());
                //ログファイル名プリフィックス
                clsLogSetting.logPrefix = Properties.Resources.LOG_PREFIX.Trim();
                //ログファイルサイズの上限(MB) 
                clsLogSetting.logFileSize =
                    int.Parse(Properties.Resources.LOG_FILESIZE.Trim());
                //ログファイル世代数
                clsLogSetting.logRotate =
                    int.Parse(Properties.Resources.LOG_ROTATE.Trim());

                //ログ初期化
                Logger.InitLogger();

                // "処理開始"ログをトレースログに出力する
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                              System.Reflection.MethodBase.GetCurrentMethod().Name, "MethodStart");

                //メッセージのメモリ上展開
                MsgUtil.InitMessage();

                //コードのメモリ上展開
                CodeUtil.InitCode();
                // Only "0" or "1" after trimming is accepted: " 1 " stores "1", while "2" throws
                // and is reported by the catch below.
                if (Properties.Resources.PRJ_CHOOSE_FLG.Trim().Equals("0") | Properties.Resources.PRJ_CHOOSE_FLG.Trim().Equals("1"))
                {
                    ClsAplSet.ChooseFlg = Properties.Resources.PRJ_CHOOSE_FLG.Trim();
                }
                else
                {
                    throw new Exception("申込ユーザフラグ:" + Properties.Resources.PRJ_CHOOSE_FLG + " 設定値エラー");
                }
                //==================================================
                //ここから画面使用時、必要な設定値を取得する処理

                //設定値の格納処理
                configUtil = new ConfigFileUtil();
                configUtil.ClsAplSetInit();

                // Runs after ClsAplSetInit, and both run before the form is built, so what they
                // store is in place when GTAA0101 is constructed.
                configUtil.includeFile();

                //ここまで画面使用時、必要な設定値を取得する処理

                clsGTAA0101 = new GTAA0101();
                // Blocks until the main form closes; the next line runs only on a normal close.
                System.Windows.Forms.Application.Run(clsGTAA0101);
                configUtil = null;
            }
            catch (Exception e)
            {
                // Reached by a bad number in the log resources, by the flag check above, or by
                // anything else thrown inside the try.
                MsgUtil.MsgSelect("ML003E", "申込ツール");
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                System.Reflection.MethodBase.GetCurrentMethod().Name, e.Message);
            }
            finally
            {
                if (clsGTAA0101 != null)
                {
                    clsGTAA0101.Dispose();
                    clsGTAA0101 = null;
                }
                if (configUtil != null)
                {
                    configUtil = null;
                }

                // "処理終了"ログをトレースログに出力する
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName,
                    System.Reflection.MethodBase.GetCurrentMethod().Name, "MethodEnd");

                // Runs on both the normal and the error path; later readers of ClsAplSet and
                // ClsLogSetting get null, while ClsFormSetting is left as it is.
                clsAplSet = null;
                ClsLogSetting = null;
                // Released last, after cleanup, so a new copy can start only when this one has
                // finished. This thread owns the mutex here because the try is entered only after
                // WaitOne succeeded.
                mutex.ReleaseMutex();
                mutex.Close();
            }
        }

        /// <summary> メイン画面 </summary>
        private static GTAA0101 clsGTAA0101 = null;

    }
}
