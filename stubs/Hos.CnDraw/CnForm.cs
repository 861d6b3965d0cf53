// 帳票ライブラリ Hos.CnDraw の代替（スタブ）です。
// 本物の帳票ライブラリ（描画・印刷エンジン）はここでは入手できないため、PrintUtil が呼ぶメンバーだけを持ち、
// 印刷はページの内容（帳票名、オブジェクト名とその文字列、非表示のレイヤ）をテキストファイルに書き出します。
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Hos.CnDraw
{
    /// <summary>
    /// 帳票１ページ分の帳票オブジェクト
    /// </summary>
    public class CnForm
    {
        private readonly string formName;
        private readonly List<KeyValuePair<string, string>> texts = new List<KeyValuePair<string, string>>();
        private readonly List<string> hiddenLayers = new List<string>();

        /// <summary>
        /// 帳票名を指定して帳票を作成する
        /// </summary>
        /// <param name="formName">帳票名</param>
        public CnForm(string formName)
        {
            this.formName = formName;
        }

        /// <summary>
        /// 帳票上のオブジェクトに文字列を設定する
        /// </summary>
        /// <param name="objectName">オブジェクト名</param>
        /// <param name="text">文字列</param>
        public void SetText(string objectName, string text)
        {
            texts.RemoveAll(t => t.Key == objectName);
            texts.Add(new KeyValuePair<string, string>(objectName, text));
        }

        /// <summary>
        /// レイヤを非表示にする
        /// </summary>
        /// <param name="layerName">レイヤ名</param>
        public void HideLayer(string layerName)
        {
            hiddenLayers.Add(layerName);
        }

        /// <summary>
        /// ページを印刷する（ページの内容をファイルに書き出す）
        /// </summary>
        /// <param name="fileName">出力ファイル</param>
        public void Print(string fileName)
        {
            StringBuilder page = new StringBuilder();
            page.AppendLine("FORM=" + formName);
            foreach (KeyValuePair<string, string> text in texts)
            {
                page.AppendLine(text.Key + "=" + text.Value);
            }
            foreach (string layer in hiddenLayers)
            {
                page.AppendLine("HIDDEN_LAYER=" + layer);
            }
            File.WriteAllText(fileName, page.ToString(), Encoding.UTF8);
        }
    }
}
