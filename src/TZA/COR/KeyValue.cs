using System;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// Key-Valueデータクラス
	/// </summary>
	[Serializable]
	public class KeyValue
	{
		/// <summary>
		/// Both fields start as empty strings, so Key and Value never return null unless null is
		/// assigned. Being Serializable, these two fields are what gets serialized.
		/// </summary>
		private string key = "";
		private string value = "";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public KeyValue()
		{
		}

		/// <summary>
		///コンストラクタ
		/// </summary>
		/// <param name="key"></param>
		/// <param name="value"></param>
		public KeyValue(string key, string value)
		{
			this.key = key;
			this.value = value;
		}

		/// <summary>
		/// キーを設定・取得する。
		/// </summary>
		public string Key
		{
			set
			{
				this.key = value;
			}
			get
			{
				return this.key;
			}
		}
		/// <summary>
		/// 値を設定・取得する。
		/// </summary>
		public string Value
		{
			set
			{
				this.value = value;
			}
			get
			{
				return this.value;
			}
		}
	}
}
