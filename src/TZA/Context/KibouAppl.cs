using System.Collections;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Context
{
	/// <summary>
	/// 希望ナンバー表申込情報リストクラス。
	/// </summary>
	public class KibouAppl
    {
        /// <summary>underlying storage for property 'AryKibouApplList'</summary>
        private ArrayList m_aryKibouApplList;

        /// <summary>
        /// 希望ナンバー表申込情報リスト（希望ナンバー表申込情報）
        /// </summary>
        public ArrayList AryKibouApplList
        {
            // Returns the stored list itself, not a copy. The field has no initialiser, so this is
            // null until set.
            get { return m_aryKibouApplList; }
            set { m_aryKibouApplList = value; }
        }

    }
}
