namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TAA.Properties
{
    /// <summary>
    /// ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TAA.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
        /// 現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>寄附金の最大値</summary>
        internal static string CONTRIBUTION_MAX
        {
            get
            {
                return ResourceManager.GetString("CONTRIBUTION_MAX", resourceCulture);
            }
        }

        /// <summary>寄附金の最小値</summary>
        internal static string CONTRIBUTION_MIN
        {
            get
            {
                return ResourceManager.GetString("CONTRIBUTION_MIN", resourceCulture);
            }
        }

        /// <summary>寄附金の単位</summary>
        internal static string CONTRIBUTION_UNIT
        {
            get
            {
                return ResourceManager.GetString("CONTRIBUTION_UNIT", resourceCulture);
            }
        }

        /// <summary>ログファイルサイズの上限(MB)</summary>
        internal static string LOG_FILESIZE
        {
            get
            {
                return ResourceManager.GetString("LOG_FILESIZE", resourceCulture);
            }
        }

        /// <summary>ログレベル</summary>
        internal static string LOG_LEVEL
        {
            get
            {
                return ResourceManager.GetString("LOG_LEVEL", resourceCulture);
            }
        }

        /// <summary>ログファイル名プリフィックス</summary>
        internal static string LOG_PREFIX
        {
            get
            {
                return ResourceManager.GetString("LOG_PREFIX", resourceCulture);
            }
        }

        /// <summary>ログファイル世代数</summary>
        internal static string LOG_ROTATE
        {
            get
            {
                return ResourceManager.GetString("LOG_ROTATE", resourceCulture);
            }
        }

        /// <summary>申込ユーザフラグ</summary>
        internal static string PRJ_CHOOSE_FLG
        {
            get
            {
                return ResourceManager.GetString("PRJ_CHOOSE_FLG", resourceCulture);
            }
        }

        /// <summary>プリンタアニメーション画像</summary>
        internal static global::System.Drawing.Bitmap プリンタアニメ
        {
            get
            {
                object obj = ResourceManager.GetObject("プリンタアニメ", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
