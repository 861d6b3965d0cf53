/*
 * Writes the configuration file on behalf of a launcher screen and wraps that write in start,
 * error and end log entries; any failure is logged and then rethrown, so the caller still handles
 * it.
 */
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.Launcher.Biz
{
    public class BizGTAA0102
    {
        /// <summary>
        /// The body is empty, so calling it has no effect.
        /// </summary>
        internal void ScreenInit()
        {

        }
        internal void writeConfigIni()
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                ConfigFileUtil configFileUtil = new ConfigFileUtil();
                configFileUtil.writeConfigFile();
            }
            catch (IOException ioEx)
            {
                // Both handlers log only the exception message and then rethrow, so the failure
                // still reaches the caller.
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ioEx.Message);
                throw ioEx;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                // Runs whether the write succeeds or fails, so each MethodStart entry gets a
                // matching MethodEnd.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }
    }
}
