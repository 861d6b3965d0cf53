/*
 * Reads and writes the settings file next to the executable through the shared
 * AppLauncher.ClsAplSet object. ClsAplSetInit must run first to fill in the path. includeFile then
 * loads ChooseFlg from the file, and writeConfigFile saves it back.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util
{
    /// <summary>
    /// 設定ファイル（実行ファイルと同じフォルダの ApplyTool.ini、「キー=値」形式）の読み書き
    /// </summary>
    public class ConfigFileUtil
    {
        /// <summary>設定ファイル名</summary>
        private const string C_CONFIG_FILE_NAME = "ApplyTool.ini";

        /// <summary>申込ユーザフラグのキー</summary>
        private const string C_KEY_CHOOSE_FLG = "ChooseFlg";

        /// <summary>
        /// 設定ファイルのパスを申込ツール共通情報に格納する
        /// </summary>
        public void ClsAplSetInit()
        {
            // StartupPath has no trailing separator, so one is added before the file name.
            AppLauncher.ClsAplSet.ConfigFilePath =
                System.Windows.Forms.Application.StartupPath + "\\" + C_CONFIG_FILE_NAME;
        }

        /// <summary>
        /// 設定ファイルがあれば、その値を申込ツール共通情報に読み込む
        /// </summary>
        public void includeFile()
        {
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
            string path = AppLauncher.ClsAplSet.ConfigFilePath;
            // When there is no file, ChooseFlg keeps whatever value it already had.
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                {
                    int index = line.IndexOf('=');
                    // index > 0 skips lines without '=' and lines that start with '='. The key and
                    // value are trimmed, so "ChooseFlg = 1" yields "1". If the key appears several
                    // times, the last line wins.
                    if (index > 0 && line.Substring(0, index).Trim().Equals(C_KEY_CHOOSE_FLG))
                    {
                        AppLauncher.ClsAplSet.ChooseFlg = line.Substring(index + 1).Trim();
                    }
                }
            }
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
        }

        /// <summary>
        /// 申込ツール共通情報の値を設定ファイルに書き込む（ファイルがなければ作成する）
        /// </summary>
        public void writeConfigFile()
        {
            // The whole file is replaced by this single line. A null ChooseFlg is written as
            // "ChooseFlg=".
            File.WriteAllText(AppLauncher.ClsAplSet.ConfigFilePath,
                C_KEY_CHOOSE_FLG + "=" + AppLauncher.ClsAplSet.ChooseFlg + Environment.NewLine, Encoding.UTF8);
        }
    }
}
