namespace RenriLor.old {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen 
    // またはオプションの Visual Studio 統合を使用して生成されました。
    // メンバーを追加または削除するには .ResX ファイルを編集し、次に /str オプションとともに 
    // ResGen を実行し、ファイルを再生成するか、VS プロジェクトをビルドして下さい。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FontManagerResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FontManagerResource() {
        }
        
        /// <summary>
        ///   このクラスで使われているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RenriLor.old.FontManagerResource", typeof(FontManagerResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Str_FontVista {
            get {
                return ResourceManager.GetString("Str_FontVista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Str_FontXP {
            get {
                return ResourceManager.GetString("Str_FontXP", resourceCulture);
            }
        }
    }
}
