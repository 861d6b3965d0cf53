/*
 * Serializable holder that pairs a form name with an array of KeyValue parameters. The constructor
 * and setters store both references exactly as given, with no checks or copying.
 */
using System;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// PageData のまとめの説明です。
	/// </summary>
	[Serializable]
	public class PageData
	{
		private string cnFormName;
		/// <summary>
		/// Stays null after the parameterless constructor until Param is set. Because the array is
		/// not copied, changes the caller makes to its elements show through here.
		/// </summary>
		private KeyValue[] param;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PageData()
		{
		}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="cnFormName"></param>
		/// <param name="param"></param>
		public PageData(string cnFormName, KeyValue[] param)
		{
			this.cnFormName = cnFormName;
			// Null is accepted for either argument.
			this.param = param;
		}

        /// <summary>
        /// CnFormNameを設定・取得する。
        /// </summary>
        public string CnFormName
        {
            get
            {
                return cnFormName;
            }
            set
            {
                cnFormName = value;
            }
        }
        /// <summary>
        /// Paramを設定・取得する。
        /// </summary>
        public KeyValue[] Param
        {
            get
            {
                return param;
            }
            set
            {
                param = value;
            }
        }
    }
}
