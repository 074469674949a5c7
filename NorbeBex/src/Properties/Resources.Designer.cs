namespace NorbeBex.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NorbeBex.Properties.Resources", typeof(Resources).Assembly);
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
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_APC_100 {
            get {
                object obj = ResourceManager.GetObject("btn_APC_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_connect {
            get {
                object obj = ResourceManager.GetObject("btn_connect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_connect_100 {
            get {
                object obj = ResourceManager.GetObject("btn_connect_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_D_Ip_100 {
            get {
                object obj = ResourceManager.GetObject("btn_D_Ip_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_D_Wifi_100 {
            get {
                object obj = ResourceManager.GetObject("btn_D_Wifi_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_D_Wps_100 {
            get {
                object obj = ResourceManager.GetObject("btn_D_Wps_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_delete {
            get {
                object obj = ResourceManager.GetObject("btn_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_detail {
            get {
                object obj = ResourceManager.GetObject("btn_detail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_diag {
            get {
                object obj = ResourceManager.GetObject("btn_diag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_diagnosis {
            get {
                object obj = ResourceManager.GetObject("btn_diagnosis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_DRC_100 {
            get {
                object obj = ResourceManager.GetObject("btn_DRC_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_info {
            get {
                object obj = ResourceManager.GetObject("btn_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_ipadress {
            get {
                object obj = ResourceManager.GetObject("btn_ipadress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_mobile {
            get {
                object obj = ResourceManager.GetObject("btn_mobile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_restore {
            get {
                object obj = ResourceManager.GetObject("btn_restore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_wifi {
            get {
                object obj = ResourceManager.GetObject("btn_wifi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_wifiMode_100 {
            get {
                object obj = ResourceManager.GetObject("btn_wifiMode_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap btn_wizard {
            get {
                object obj = ResourceManager.GetObject("btn_wizard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide_DiagNG {
            get {
                object obj = ResourceManager.GetObject("guide_DiagNG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide_DiagNG_100 {
            get {
                object obj = ResourceManager.GetObject("guide_DiagNG_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide_DiagOK {
            get {
                object obj = ResourceManager.GetObject("guide_DiagOK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide_DiagOK_100 {
            get {
                object obj = ResourceManager.GetObject("guide_DiagOK_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide_DiagWarn {
            get {
                object obj = ResourceManager.GetObject("guide_DiagWarn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide_DiagWarn_100 {
            get {
                object obj = ResourceManager.GetObject("guide_DiagWarn_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide_PfDiagNG {
            get {
                object obj = ResourceManager.GetObject("guide_PfDiagNG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide_PfDiagNoConf {
            get {
                object obj = ResourceManager.GetObject("guide_PfDiagNoConf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide_PfDiagOK {
            get {
                object obj = ResourceManager.GetObject("guide_PfDiagOK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide_PfDiagWN {
            get {
                object obj = ResourceManager.GetObject("guide_PfDiagWN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide01 {
            get {
                object obj = ResourceManager.GetObject("guide01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide01_100 {
            get {
                object obj = ResourceManager.GetObject("guide01_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide02 {
            get {
                object obj = ResourceManager.GetObject("guide02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide03 {
            get {
                object obj = ResourceManager.GetObject("guide03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide03_SSCA {
            get {
                object obj = ResourceManager.GetObject("guide03_SSCA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide04_APC {
            get {
                object obj = ResourceManager.GetObject("guide04_APC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide04_DRC {
            get {
                object obj = ResourceManager.GetObject("guide04_DRC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide05_APC {
            get {
                object obj = ResourceManager.GetObject("guide05_APC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide05_APC_2 {
            get {
                object obj = ResourceManager.GetObject("guide05_APC_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide05_DRC {
            get {
                object obj = ResourceManager.GetObject("guide05_DRC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide05_DRC_2 {
            get {
                object obj = ResourceManager.GetObject("guide05_DRC_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide06_DRC {
            get {
                object obj = ResourceManager.GetObject("guide06_DRC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide06_DRC_2 {
            get {
                object obj = ResourceManager.GetObject("guide06_DRC_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide11 {
            get {
                object obj = ResourceManager.GetObject("guide11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide11_100 {
            get {
                object obj = ResourceManager.GetObject("guide11_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide12 {
            get {
                object obj = ResourceManager.GetObject("guide12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide12_100 {
            get {
                object obj = ResourceManager.GetObject("guide12_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide13_100 {
            get {
                object obj = ResourceManager.GetObject("guide13_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide21 {
            get {
                object obj = ResourceManager.GetObject("guide21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide21_D_100 {
            get {
                object obj = ResourceManager.GetObject("guide21_D_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide21_D_500 {
            get {
                object obj = ResourceManager.GetObject("guide21_D_500", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide22 {
            get {
                object obj = ResourceManager.GetObject("guide22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide22_D_100 {
            get {
                object obj = ResourceManager.GetObject("guide22_D_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide22_D_500 {
            get {
                object obj = ResourceManager.GetObject("guide22_D_500", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide23_D_100 {
            get {
                object obj = ResourceManager.GetObject("guide23_D_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide24_D_100 {
            get {
                object obj = ResourceManager.GetObject("guide24_D_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide41 {
            get {
                object obj = ResourceManager.GetObject("guide41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide42 {
            get {
                object obj = ResourceManager.GetObject("guide42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide51_100 {
            get {
                object obj = ResourceManager.GetObject("guide51_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide51_D_100 {
            get {
                object obj = ResourceManager.GetObject("guide51_D_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide52 {
            get {
                object obj = ResourceManager.GetObject("guide52", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide52_100 {
            get {
                object obj = ResourceManager.GetObject("guide52_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide61 {
            get {
                object obj = ResourceManager.GetObject("guide61", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide61_100 {
            get {
                object obj = ResourceManager.GetObject("guide61_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide61_D_100 {
            get {
                object obj = ResourceManager.GetObject("guide61_D_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide62_100 {
            get {
                object obj = ResourceManager.GetObject("guide62_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide62g {
            get {
                object obj = ResourceManager.GetObject("guide62g", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide62p {
            get {
                object obj = ResourceManager.GetObject("guide62p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide63_100 {
            get {
                object obj = ResourceManager.GetObject("guide63_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide63_D_100 {
            get {
                object obj = ResourceManager.GetObject("guide63_D_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide73 {
            get {
                object obj = ResourceManager.GetObject("guide73", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide73_100 {
            get {
                object obj = ResourceManager.GetObject("guide73_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide73_D_100 {
            get {
                object obj = ResourceManager.GetObject("guide73_D_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide74 {
            get {
                object obj = ResourceManager.GetObject("guide74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide75 {
            get {
                object obj = ResourceManager.GetObject("guide75", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide75_100 {
            get {
                object obj = ResourceManager.GetObject("guide75_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide76 {
            get {
                object obj = ResourceManager.GetObject("guide76", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide76_100 {
            get {
                object obj = ResourceManager.GetObject("guide76_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide76_D_100 {
            get {
                object obj = ResourceManager.GetObject("guide76_D_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide77 {
            get {
                object obj = ResourceManager.GetObject("guide77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide77_100 {
            get {
                object obj = ResourceManager.GetObject("guide77_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap guide77_D_100 {
            get {
                object obj = ResourceManager.GetObject("guide77_D_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_APC_100 {
            get {
                object obj = ResourceManager.GetObject("ico_APC_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_arrow {
            get {
                object obj = ResourceManager.GetObject("ico_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_Auto_100 {
            get {
                object obj = ResourceManager.GetObject("ico_Auto_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_certificate {
            get {
                object obj = ResourceManager.GetObject("ico_certificate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_change {
            get {
                object obj = ResourceManager.GetObject("ico_change", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_done {
            get {
                object obj = ResourceManager.GetObject("ico_done", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_DRC_100 {
            get {
                object obj = ResourceManager.GetObject("ico_DRC_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_help {
            get {
                object obj = ResourceManager.GetObject("ico_help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_info {
            get {
                object obj = ResourceManager.GetObject("ico_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_macadr1 {
            get {
                object obj = ResourceManager.GetObject("ico_macadr1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_pf_con {
            get {
                object obj = ResourceManager.GetObject("ico_pf_con", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_pf_discon {
            get {
                object obj = ResourceManager.GetObject("ico_pf_discon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_securityKey_wep {
            get {
                object obj = ResourceManager.GetObject("ico_securityKey_wep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_securityKey_wpa {
            get {
                object obj = ResourceManager.GetObject("ico_securityKey_wpa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_signal_1 {
            get {
                object obj = ResourceManager.GetObject("ico_signal_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_signal_2 {
            get {
                object obj = ResourceManager.GetObject("ico_signal_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_signal_3 {
            get {
                object obj = ResourceManager.GetObject("ico_signal_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_signal_4 {
            get {
                object obj = ResourceManager.GetObject("ico_signal_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi1 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi1_100 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi1_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi2 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi2_100 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi2_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi3_1 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi3_1_100 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi3_1_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi3_2 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi3_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi3_2_100 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi3_2_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi3_3 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi3_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi3_3_100 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi3_3_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi4 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_tl_wifi5_100 {
            get {
                object obj = ResourceManager.GetObject("ico_tl_wifi5_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_wait {
            get {
                object obj = ResourceManager.GetObject("ico_wait", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_wps {
            get {
                object obj = ResourceManager.GetObject("ico_wps", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ico_wps_s {
            get {
                object obj = ResourceManager.GetObject("ico_wps_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_connectUsb {
            get {
                object obj = ResourceManager.GetObject("icon_connectUsb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_connectWifi {
            get {
                object obj = ResourceManager.GetObject("icon_connectWifi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string IDS_AUTHINTYPE01 {
            get {
                return ResourceManager.GetString("IDS_AUTHINTYPE01", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHINTYPE02 {
            get {
                return ResourceManager.GetString("IDS_AUTHINTYPE02", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHINTYPE03 {
            get {
                return ResourceManager.GetString("IDS_AUTHINTYPE03", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHINTYPE04 {
            get {
                return ResourceManager.GetString("IDS_AUTHINTYPE04", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHINTYPE05 {
            get {
                return ResourceManager.GetString("IDS_AUTHINTYPE05", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHINTYPE06 {
            get {
                return ResourceManager.GetString("IDS_AUTHINTYPE06", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHINTYPE07 {
            get {
                return ResourceManager.GetString("IDS_AUTHINTYPE07", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHINTYPE08 {
            get {
                return ResourceManager.GetString("IDS_AUTHINTYPE08", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHTYPE {
            get {
                return ResourceManager.GetString("IDS_AUTHTYPE", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHTYPE01 {
            get {
                return ResourceManager.GetString("IDS_AUTHTYPE01", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHTYPE02 {
            get {
                return ResourceManager.GetString("IDS_AUTHTYPE02", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHTYPE03 {
            get {
                return ResourceManager.GetString("IDS_AUTHTYPE03", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHTYPE04 {
            get {
                return ResourceManager.GetString("IDS_AUTHTYPE04", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHTYPE05 {
            get {
                return ResourceManager.GetString("IDS_AUTHTYPE05", resourceCulture);
            }
        }
        
        internal static string IDS_AUTHTYPE06 {
            get {
                return ResourceManager.GetString("IDS_AUTHTYPE06", resourceCulture);
            }
        }
        
        internal static string IDS_BACK {
            get {
                return ResourceManager.GetString("IDS_BACK", resourceCulture);
            }
        }
        
        internal static string IDS_CANCEL {
            get {
                return ResourceManager.GetString("IDS_CANCEL", resourceCulture);
            }
        }
        
        internal static string IDS_CERTCA {
            get {
                return ResourceManager.GetString("IDS_CERTCA", resourceCulture);
            }
        }
        
        internal static string IDS_CERTCL {
            get {
                return ResourceManager.GetString("IDS_CERTCL", resourceCulture);
            }
        }
        
        internal static string IDS_CERTEND {
            get {
                return ResourceManager.GetString("IDS_CERTEND", resourceCulture);
            }
        }
        
        internal static string IDS_CERTFILE01 {
            get {
                return ResourceManager.GetString("IDS_CERTFILE01", resourceCulture);
            }
        }
        
        internal static string IDS_CERTFILE02 {
            get {
                return ResourceManager.GetString("IDS_CERTFILE02", resourceCulture);
            }
        }
        
        internal static string IDS_CERTISS {
            get {
                return ResourceManager.GetString("IDS_CERTISS", resourceCulture);
            }
        }
        
        internal static string IDS_CERTKEY {
            get {
                return ResourceManager.GetString("IDS_CERTKEY", resourceCulture);
            }
        }
        
        internal static string IDS_CERTNAME {
            get {
                return ResourceManager.GetString("IDS_CERTNAME", resourceCulture);
            }
        }
        
        internal static string IDS_CERTNOREGIST {
            get {
                return ResourceManager.GetString("IDS_CERTNOREGIST", resourceCulture);
            }
        }
        
        internal static string IDS_CERTREGIST {
            get {
                return ResourceManager.GetString("IDS_CERTREGIST", resourceCulture);
            }
        }
        
        internal static string IDS_CERTSER {
            get {
                return ResourceManager.GetString("IDS_CERTSER", resourceCulture);
            }
        }
        
        internal static string IDS_CERTSIG {
            get {
                return ResourceManager.GetString("IDS_CERTSIG", resourceCulture);
            }
        }
        
        internal static string IDS_CERTSTR {
            get {
                return ResourceManager.GetString("IDS_CERTSTR", resourceCulture);
            }
        }
        
        internal static string IDS_CERTSUB {
            get {
                return ResourceManager.GetString("IDS_CERTSUB", resourceCulture);
            }
        }
        
        internal static string IDS_CERTVALID {
            get {
                return ResourceManager.GetString("IDS_CERTVALID", resourceCulture);
            }
        }
        
        internal static string IDS_CERTVER {
            get {
                return ResourceManager.GetString("IDS_CERTVER", resourceCulture);
            }
        }
        
        internal static string IDS_CHNLTYPE01 {
            get {
                return ResourceManager.GetString("IDS_CHNLTYPE01", resourceCulture);
            }
        }
        
        internal static string IDS_CODETYPE {
            get {
                return ResourceManager.GetString("IDS_CODETYPE", resourceCulture);
            }
        }
        
        internal static string IDS_CODETYPE01 {
            get {
                return ResourceManager.GetString("IDS_CODETYPE01", resourceCulture);
            }
        }
        
        internal static string IDS_CODETYPE02 {
            get {
                return ResourceManager.GetString("IDS_CODETYPE02", resourceCulture);
            }
        }
        
        internal static string IDS_CODETYPE03 {
            get {
                return ResourceManager.GetString("IDS_CODETYPE03", resourceCulture);
            }
        }
        
        internal static string IDS_CODETYPE04 {
            get {
                return ResourceManager.GetString("IDS_CODETYPE04", resourceCulture);
            }
        }
        
        internal static string IDS_CODETYPE05 {
            get {
                return ResourceManager.GetString("IDS_CODETYPE05", resourceCulture);
            }
        }
        
        internal static string IDS_COLON {
            get {
                return ResourceManager.GetString("IDS_COLON", resourceCulture);
            }
        }
        
        internal static string IDS_CONNECT {
            get {
                return ResourceManager.GetString("IDS_CONNECT", resourceCulture);
            }
        }
        
        internal static string IDS_CONNECTION {
            get {
                return ResourceManager.GetString("IDS_CONNECTION", resourceCulture);
            }
        }
        
        internal static string IDS_CONNTYPE {
            get {
                return ResourceManager.GetString("IDS_CONNTYPE", resourceCulture);
            }
        }
        
        internal static string IDS_DEFGATEWAY {
            get {
                return ResourceManager.GetString("IDS_DEFGATEWAY", resourceCulture);
            }
        }
        
        internal static string IDS_DELETE {
            get {
                return ResourceManager.GetString("IDS_DELETE", resourceCulture);
            }
        }
        
        internal static string IDS_DETAIL {
            get {
                return ResourceManager.GetString("IDS_DETAIL", resourceCulture);
            }
        }
        
        internal static string IDS_DHCPSV {
            get {
                return ResourceManager.GetString("IDS_DHCPSV", resourceCulture);
            }
        }
        
        internal static string IDS_DHCPSV01 {
            get {
                return ResourceManager.GetString("IDS_DHCPSV01", resourceCulture);
            }
        }
        
        internal static string IDS_DHCPSV02 {
            get {
                return ResourceManager.GetString("IDS_DHCPSV02", resourceCulture);
            }
        }
        
        internal static string IDS_DIAG_MSG01 {
            get {
                return ResourceManager.GetString("IDS_DIAG_MSG01", resourceCulture);
            }
        }
        
        internal static string IDS_DIAG_NW {
            get {
                return ResourceManager.GetString("IDS_DIAG_NW", resourceCulture);
            }
        }
        
        internal static string IDS_DIAG_TITLE {
            get {
                return ResourceManager.GetString("IDS_DIAG_TITLE", resourceCulture);
            }
        }
        
        internal static string IDS_DIAGNOSIS {
            get {
                return ResourceManager.GetString("IDS_DIAGNOSIS", resourceCulture);
            }
        }
        
        internal static string IDS_DISCONTINUE {
            get {
                return ResourceManager.GetString("IDS_DISCONTINUE", resourceCulture);
            }
        }
        
        internal static string IDS_DISTINATION {
            get {
                return ResourceManager.GetString("IDS_DISTINATION", resourceCulture);
            }
        }
        
        internal static string IDS_FORMTITLE {
            get {
                return ResourceManager.GetString("IDS_FORMTITLE", resourceCulture);
            }
        }
        
        internal static string IDS_GAI_SEC_01 {
            get {
                return ResourceManager.GetString("IDS_GAI_SEC_01", resourceCulture);
            }
        }
        
        internal static string IDS_GAI_SEC_02 {
            get {
                return ResourceManager.GetString("IDS_GAI_SEC_02", resourceCulture);
            }
        }
        
        internal static string IDS_IPADDRESS {
            get {
                return ResourceManager.GetString("IDS_IPADDRESS", resourceCulture);
            }
        }
        
        internal static string IDS_IPGETTYPE {
            get {
                return ResourceManager.GetString("IDS_IPGETTYPE", resourceCulture);
            }
        }
        
        internal static string IDS_IPGETTYPE01 {
            get {
                return ResourceManager.GetString("IDS_IPGETTYPE01", resourceCulture);
            }
        }
        
        internal static string IDS_IPGETTYPE02 {
            get {
                return ResourceManager.GetString("IDS_IPGETTYPE02", resourceCulture);
            }
        }
        
        internal static string IDS_LANCANNEL {
            get {
                return ResourceManager.GetString("IDS_LANCANNEL", resourceCulture);
            }
        }
        
        internal static string IDS_LANCONMODE {
            get {
                return ResourceManager.GetString("IDS_LANCONMODE", resourceCulture);
            }
        }
        
        internal static string IDS_LANCONMODE01 {
            get {
                return ResourceManager.GetString("IDS_LANCONMODE01", resourceCulture);
            }
        }
        
        internal static string IDS_LANCONMODE02 {
            get {
                return ResourceManager.GetString("IDS_LANCONMODE02", resourceCulture);
            }
        }
        
        internal static string IDS_LANRUNMODE {
            get {
                return ResourceManager.GetString("IDS_LANRUNMODE", resourceCulture);
            }
        }
        
        internal static string IDS_LANRUNMODE01 {
            get {
                return ResourceManager.GetString("IDS_LANRUNMODE01", resourceCulture);
            }
        }
        
        internal static string IDS_LANRUNMODE02 {
            get {
                return ResourceManager.GetString("IDS_LANRUNMODE02", resourceCulture);
            }
        }
        
        internal static string IDS_LANRUNMODE03 {
            get {
                return ResourceManager.GetString("IDS_LANRUNMODE03", resourceCulture);
            }
        }
        
        internal static string IDS_LANSETTYPE01 {
            get {
                return ResourceManager.GetString("IDS_LANSETTYPE01", resourceCulture);
            }
        }
        
        internal static string IDS_LANSETTYPE02 {
            get {
                return ResourceManager.GetString("IDS_LANSETTYPE02", resourceCulture);
            }
        }
        
        internal static string IDS_LANSETTYPE03 {
            get {
                return ResourceManager.GetString("IDS_LANSETTYPE03", resourceCulture);
            }
        }
        
        internal static string IDS_LANSETTYPE04 {
            get {
                return ResourceManager.GetString("IDS_LANSETTYPE04", resourceCulture);
            }
        }
        
        internal static string IDS_LANSTATUS {
            get {
                return ResourceManager.GetString("IDS_LANSTATUS", resourceCulture);
            }
        }
        
        internal static string IDS_LANSTATUS_OFF {
            get {
                return ResourceManager.GetString("IDS_LANSTATUS_OFF", resourceCulture);
            }
        }
        
        internal static string IDS_LANSTATUS_ON {
            get {
                return ResourceManager.GetString("IDS_LANSTATUS_ON", resourceCulture);
            }
        }
        
        internal static string IDS_LANWAVE {
            get {
                return ResourceManager.GetString("IDS_LANWAVE", resourceCulture);
            }
        }
        
        internal static string IDS_LANWAVE01 {
            get {
                return ResourceManager.GetString("IDS_LANWAVE01", resourceCulture);
            }
        }
        
        internal static string IDS_LANWAVE02 {
            get {
                return ResourceManager.GetString("IDS_LANWAVE02", resourceCulture);
            }
        }
        
        internal static string IDS_LANWAVE03 {
            get {
                return ResourceManager.GetString("IDS_LANWAVE03", resourceCulture);
            }
        }
        
        internal static string IDS_LANWAVE04 {
            get {
                return ResourceManager.GetString("IDS_LANWAVE04", resourceCulture);
            }
        }
        
        internal static string IDS_LBLCERT01 {
            get {
                return ResourceManager.GetString("IDS_LBLCERT01", resourceCulture);
            }
        }
        
        internal static string IDS_LBLCERT02 {
            get {
                return ResourceManager.GetString("IDS_LBLCERT02", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT01 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT01", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT02 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT02", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT03 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT03", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT04 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT04", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT05 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT05", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT06 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT06", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT07 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT07", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT08 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT08", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT09 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT09", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT10 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT10", resourceCulture);
            }
        }
        
        internal static string IDS_LBLWAIT11 {
            get {
                return ResourceManager.GetString("IDS_LBLWAIT11", resourceCulture);
            }
        }
        
        internal static string IDS_LEFTMENU04 {
            get {
                return ResourceManager.GetString("IDS_LEFTMENU04", resourceCulture);
            }
        }
        
        internal static string IDS_LEFTMENU05 {
            get {
                return ResourceManager.GetString("IDS_LEFTMENU05", resourceCulture);
            }
        }
        
        internal static string IDS_LEFTMENU06 {
            get {
                return ResourceManager.GetString("IDS_LEFTMENU06", resourceCulture);
            }
        }
        
        internal static string IDS_LEFTMENU07 {
            get {
                return ResourceManager.GetString("IDS_LEFTMENU07", resourceCulture);
            }
        }
        
        internal static string IDS_LEFTMENU08 {
            get {
                return ResourceManager.GetString("IDS_LEFTMENU08", resourceCulture);
            }
        }
        
        internal static string IDS_LEFTMENU09 {
            get {
                return ResourceManager.GetString("IDS_LEFTMENU09", resourceCulture);
            }
        }
        
        internal static string IDS_MACADDRESS {
            get {
                return ResourceManager.GetString("IDS_MACADDRESS", resourceCulture);
            }
        }
        
        internal static string IDS_MENU_TAB01 {
            get {
                return ResourceManager.GetString("IDS_MENU_TAB01", resourceCulture);
            }
        }
        
        internal static string IDS_MENU_TAB02 {
            get {
                return ResourceManager.GetString("IDS_MENU_TAB02", resourceCulture);
            }
        }
        
        internal static string IDS_MENU_TAB03 {
            get {
                return ResourceManager.GetString("IDS_MENU_TAB03", resourceCulture);
            }
        }
        
        internal static string IDS_MENU_TITLE01 {
            get {
                return ResourceManager.GetString("IDS_MENU_TITLE01", resourceCulture);
            }
        }
        
        internal static string IDS_MENU_TITLE02 {
            get {
                return ResourceManager.GetString("IDS_MENU_TITLE02", resourceCulture);
            }
        }
        
        internal static string IDS_MENU_TITLE03 {
            get {
                return ResourceManager.GetString("IDS_MENU_TITLE03", resourceCulture);
            }
        }
        
        internal static string IDS_MENU1_GUIDE2 {
            get {
                return ResourceManager.GetString("IDS_MENU1_GUIDE2", resourceCulture);
            }
        }
        
        internal static string IDS_MENU1_GUIDE2_2 {
            get {
                return ResourceManager.GetString("IDS_MENU1_GUIDE2_2", resourceCulture);
            }
        }
        
        internal static string IDS_MENU1_TITLE2 {
            get {
                return ResourceManager.GetString("IDS_MENU1_TITLE2", resourceCulture);
            }
        }
        
        internal static string IDS_MENU1_TITLE2_2 {
            get {
                return ResourceManager.GetString("IDS_MENU1_TITLE2_2", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_GUIDE1 {
            get {
                return ResourceManager.GetString("IDS_MENU2_GUIDE1", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_GUIDE1_2 {
            get {
                return ResourceManager.GetString("IDS_MENU2_GUIDE1_2", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_GUIDE2 {
            get {
                return ResourceManager.GetString("IDS_MENU2_GUIDE2", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_GUIDE2_2 {
            get {
                return ResourceManager.GetString("IDS_MENU2_GUIDE2_2", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_GUIDE3 {
            get {
                return ResourceManager.GetString("IDS_MENU2_GUIDE3", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_GUIDE4 {
            get {
                return ResourceManager.GetString("IDS_MENU2_GUIDE4", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_TITLE1 {
            get {
                return ResourceManager.GetString("IDS_MENU2_TITLE1", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_TITLE1_2 {
            get {
                return ResourceManager.GetString("IDS_MENU2_TITLE1_2", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_TITLE2 {
            get {
                return ResourceManager.GetString("IDS_MENU2_TITLE2", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_TITLE2_2 {
            get {
                return ResourceManager.GetString("IDS_MENU2_TITLE2_2", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_TITLE3 {
            get {
                return ResourceManager.GetString("IDS_MENU2_TITLE3", resourceCulture);
            }
        }
        
        internal static string IDS_MENU2_TITLE4 {
            get {
                return ResourceManager.GetString("IDS_MENU2_TITLE4", resourceCulture);
            }
        }
        
        internal static string IDS_MENUTITLE_NOMANAGER {
            get {
                return ResourceManager.GetString("IDS_MENUTITLE_NOMANAGER", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0100 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0100", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0109 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0109", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0123 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0123", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0126 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0126", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0127 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0127", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0128 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0128", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0129 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0129", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0130 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0130", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0131 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0131", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0132 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0132", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0133 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0133", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0135 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0135", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0136 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0136", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0137 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0137", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0138 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0138", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0139 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0139", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0140 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0140", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0141 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0141", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0142 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0142", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0143 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0143", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0145 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0145", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0146 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0146", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0147 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0147", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0148 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0148", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0149 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0149", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0150 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0150", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0151 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0151", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0152 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0152", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0153 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0153", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0154 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0154", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0155 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0155", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_C0156 {
            get {
                return ResourceManager.GetString("IDS_MSG_C0156", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_CANCEL {
            get {
                return ResourceManager.GetString("IDS_MSG_CANCEL", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_D0100 {
            get {
                return ResourceManager.GetString("IDS_MSG_D0100", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_D0102 {
            get {
                return ResourceManager.GetString("IDS_MSG_D0102", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_D0103 {
            get {
                return ResourceManager.GetString("IDS_MSG_D0103", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_D0104 {
            get {
                return ResourceManager.GetString("IDS_MSG_D0104", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_D0105 {
            get {
                return ResourceManager.GetString("IDS_MSG_D0105", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0100 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0100", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0101 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0101", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0102 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0102", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0103 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0103", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0104 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0104", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0113 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0113", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0114 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0114", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0115 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0115", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0120 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0120", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0122 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0122", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0123 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0123", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0124 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0124", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0125 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0125", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0126 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0126", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0127 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0127", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0131 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0131", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0143 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0143", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0146 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0146", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0147 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0147", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0149 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0149", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0150 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0150", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0151 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0151", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0152 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0152", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0153 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0153", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0154 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0154", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0155 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0155", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0156 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0156", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0157 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0157", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0158 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0158", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0159 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0159", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0160 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0160", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0161 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0161", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0162 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0162", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0200 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0200", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0203 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0203", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0204 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0204", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0205 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0205", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0206 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0206", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0207 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0207", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0208 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0208", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0209 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0209", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0210 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0210", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0211 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0211", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0212 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0212", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0213 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0213", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0214 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0214", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0300 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0300", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0301 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0301", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0302 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0302", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0303 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0303", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0304 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0304", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0305 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0305", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0306 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0306", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0307 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0307", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0308 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0308", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0309 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0309", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0310 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0310", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0311 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0311", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0312 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0312", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0313 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0313", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0314 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0314", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0315 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0315", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0316 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0316", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0317 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0317", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0318 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0318", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0319 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0319", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0320 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0320", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0321 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0321", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0322 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0322", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0323 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0323", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0325 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0325", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0326 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0326", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_E0327 {
            get {
                return ResourceManager.GetString("IDS_MSG_E0327", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_ERR_09 {
            get {
                return ResourceManager.GetString("IDS_MSG_ERR_09", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_01 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_01", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_02 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_02", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_03 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_03", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_04 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_04", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_05 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_05", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_06 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_06", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_07 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_07", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_08 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_08", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_09 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_09", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_10 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_10", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_11 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_11", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_12 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_12", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_13 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_13", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_14 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_14", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_15 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_15", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_16 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_16", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_17 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_17", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_18 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_18", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_19 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_19", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_20 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_20", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_21 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_21", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_22 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_22", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_23 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_23", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_24 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_24", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_25 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_25", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_26 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_26", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_27 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_27", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_28 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_28", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_29 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_29", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_30 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_30", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_31 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_31", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_32 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_32", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_33 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_33", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_34 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_34", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_35 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_35", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_36 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_36", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_37 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_37", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_38 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_38", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_39 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_39", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_40 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_40", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_NML_41 {
            get {
                return ResourceManager.GetString("IDS_MSG_NML_41", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_SSCA_01 {
            get {
                return ResourceManager.GetString("IDS_MSG_SSCA_01", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_SSCA_02 {
            get {
                return ResourceManager.GetString("IDS_MSG_SSCA_02", resourceCulture);
            }
        }
        
        internal static string IDS_NETWORKNAME {
            get {
                return ResourceManager.GetString("IDS_NETWORKNAME", resourceCulture);
            }
        }
        
        internal static string IDS_NETWORKNAME2 {
            get {
                return ResourceManager.GetString("IDS_NETWORKNAME2", resourceCulture);
            }
        }
        
        internal static string IDS_NO {
            get {
                return ResourceManager.GetString("IDS_NO", resourceCulture);
            }
        }
        
        internal static string IDS_OK {
            get {
                return ResourceManager.GetString("IDS_OK", resourceCulture);
            }
        }
        
        internal static string IDS_OTHER_NW {
            get {
                return ResourceManager.GetString("IDS_OTHER_NW", resourceCulture);
            }
        }
        
        internal static string IDS_OTHER_SCAN {
            get {
                return ResourceManager.GetString("IDS_OTHER_SCAN", resourceCulture);
            }
        }
        
        internal static string IDS_PASSWORD {
            get {
                return ResourceManager.GetString("IDS_PASSWORD", resourceCulture);
            }
        }
        
        internal static string IDS_PNL6_GD1_01 {
            get {
                return ResourceManager.GetString("IDS_PNL6_GD1_01", resourceCulture);
            }
        }
        
        internal static string IDS_PNL6_GD1_02 {
            get {
                return ResourceManager.GetString("IDS_PNL6_GD1_02", resourceCulture);
            }
        }
        
        internal static string IDS_PNL6_NW_01 {
            get {
                return ResourceManager.GetString("IDS_PNL6_NW_01", resourceCulture);
            }
        }
        
        internal static string IDS_PNL6_NW_02 {
            get {
                return ResourceManager.GetString("IDS_PNL6_NW_02", resourceCulture);
            }
        }
        
        internal static string IDS_PNL8_GUIDE_01 {
            get {
                return ResourceManager.GetString("IDS_PNL8_GUIDE_01", resourceCulture);
            }
        }
        
        internal static string IDS_PNL8_GUIDE_02 {
            get {
                return ResourceManager.GetString("IDS_PNL8_GUIDE_02", resourceCulture);
            }
        }
        
        internal static string IDS_RELEASE {
            get {
                return ResourceManager.GetString("IDS_RELEASE", resourceCulture);
            }
        }
        
        internal static string IDS_SCANNAME {
            get {
                return ResourceManager.GetString("IDS_SCANNAME", resourceCulture);
            }
        }
        
        internal static string IDS_SCANSNAP {
            get {
                return ResourceManager.GetString("IDS_SCANSNAP", resourceCulture);
            }
        }
        
        internal static string IDS_SCN_STATUS01 {
            get {
                return ResourceManager.GetString("IDS_SCN_STATUS01", resourceCulture);
            }
        }
        
        internal static string IDS_SCN_STATUS02 {
            get {
                return ResourceManager.GetString("IDS_SCN_STATUS02", resourceCulture);
            }
        }
        
        internal static string IDS_SCN_STATUS03 {
            get {
                return ResourceManager.GetString("IDS_SCN_STATUS03", resourceCulture);
            }
        }
        
        internal static string IDS_SCN_STATUS04 {
            get {
                return ResourceManager.GetString("IDS_SCN_STATUS04", resourceCulture);
            }
        }
        
        internal static string IDS_SCN_STATUS05 {
            get {
                return ResourceManager.GetString("IDS_SCN_STATUS05", resourceCulture);
            }
        }
        
        internal static string IDS_SCN_STATUS06 {
            get {
                return ResourceManager.GetString("IDS_SCN_STATUS06", resourceCulture);
            }
        }
        
        internal static string IDS_SECKEY {
            get {
                return ResourceManager.GetString("IDS_SECKEY", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE {
            get {
                return ResourceManager.GetString("IDS_SECTYPE", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE01 {
            get {
                return ResourceManager.GetString("IDS_SECTYPE01", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE02 {
            get {
                return ResourceManager.GetString("IDS_SECTYPE02", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE03 {
            get {
                return ResourceManager.GetString("IDS_SECTYPE03", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE04 {
            get {
                return ResourceManager.GetString("IDS_SECTYPE04", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE05 {
            get {
                return ResourceManager.GetString("IDS_SECTYPE05", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE06 {
            get {
                return ResourceManager.GetString("IDS_SECTYPE06", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE07 {
            get {
                return ResourceManager.GetString("IDS_SECTYPE07", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE08 {
            get {
                return ResourceManager.GetString("IDS_SECTYPE08", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE09 {
            get {
                return ResourceManager.GetString("IDS_SECTYPE09", resourceCulture);
            }
        }
        
        internal static string IDS_SECTYPE10 {
            get {
                return ResourceManager.GetString("IDS_SECTYPE10", resourceCulture);
            }
        }
        
        internal static string IDS_SEL_AP {
            get {
                return ResourceManager.GetString("IDS_SEL_AP", resourceCulture);
            }
        }
        
        internal static string IDS_SEL_MENU {
            get {
                return ResourceManager.GetString("IDS_SEL_MENU", resourceCulture);
            }
        }
        
        internal static string IDS_SSID {
            get {
                return ResourceManager.GetString("IDS_SSID", resourceCulture);
            }
        }
        
        internal static string IDS_SSIDNOTICE {
            get {
                return ResourceManager.GetString("IDS_SSIDNOTICE", resourceCulture);
            }
        }
        
        internal static string IDS_SSIDNOTICE01 {
            get {
                return ResourceManager.GetString("IDS_SSIDNOTICE01", resourceCulture);
            }
        }
        
        internal static string IDS_SSIDNOTICE02 {
            get {
                return ResourceManager.GetString("IDS_SSIDNOTICE02", resourceCulture);
            }
        }
        
        internal static string IDS_SUBNETMASK {
            get {
                return ResourceManager.GetString("IDS_SUBNETMASK", resourceCulture);
            }
        }
        
        internal static string IDS_VERSION {
            get {
                return ResourceManager.GetString("IDS_VERSION", resourceCulture);
            }
        }
        
        internal static string IDS_WEPSELECT01 {
            get {
                return ResourceManager.GetString("IDS_WEPSELECT01", resourceCulture);
            }
        }
        
        internal static string IDS_WEPSELECT02 {
            get {
                return ResourceManager.GetString("IDS_WEPSELECT02", resourceCulture);
            }
        }
        
        internal static string IDS_WIFIID01 {
            get {
                return ResourceManager.GetString("IDS_WIFIID01", resourceCulture);
            }
        }
        
        internal static string IDS_WIFIID02 {
            get {
                return ResourceManager.GetString("IDS_WIFIID02", resourceCulture);
            }
        }
        
        internal static string IDS_WIFIID03 {
            get {
                return ResourceManager.GetString("IDS_WIFIID03", resourceCulture);
            }
        }
        
        internal static string IDS_WIFIID04 {
            get {
                return ResourceManager.GetString("IDS_WIFIID04", resourceCulture);
            }
        }
        
        internal static string IDS_WIFIID05 {
            get {
                return ResourceManager.GetString("IDS_WIFIID05", resourceCulture);
            }
        }
        
        internal static string IDS_WIFIMODE {
            get {
                return ResourceManager.GetString("IDS_WIFIMODE", resourceCulture);
            }
        }
        
        internal static string IDS_WIFIMODE01 {
            get {
                return ResourceManager.GetString("IDS_WIFIMODE01", resourceCulture);
            }
        }
        
        internal static string IDS_WIFIMODE02 {
            get {
                return ResourceManager.GetString("IDS_WIFIMODE02", resourceCulture);
            }
        }
        
        internal static string IDS_WIFISTATUS {
            get {
                return ResourceManager.GetString("IDS_WIFISTATUS", resourceCulture);
            }
        }
        
        internal static string IDS_WIFISTATUS01 {
            get {
                return ResourceManager.GetString("IDS_WIFISTATUS01", resourceCulture);
            }
        }
        
        internal static string IDS_WIFISTATUS02 {
            get {
                return ResourceManager.GetString("IDS_WIFISTATUS02", resourceCulture);
            }
        }
        
        internal static string IDS_WIFISTATUS03 {
            get {
                return ResourceManager.GetString("IDS_WIFISTATUS03", resourceCulture);
            }
        }
        
        internal static string IDS_WIFISTATUS04 {
            get {
                return ResourceManager.GetString("IDS_WIFISTATUS04", resourceCulture);
            }
        }
        
        internal static string IDS_WIFISTATUS05 {
            get {
                return ResourceManager.GetString("IDS_WIFISTATUS05", resourceCulture);
            }
        }
        
        internal static string IDS_WIZ_F01_01 {
            get {
                return ResourceManager.GetString("IDS_WIZ_F01_01", resourceCulture);
            }
        }
        
        internal static string IDS_WIZ_F01_02 {
            get {
                return ResourceManager.GetString("IDS_WIZ_F01_02", resourceCulture);
            }
        }
        
        internal static string IDS_WIZ_F01_03 {
            get {
                return ResourceManager.GetString("IDS_WIZ_F01_03", resourceCulture);
            }
        }
        
        internal static string IDS_WIZ_F01_04 {
            get {
                return ResourceManager.GetString("IDS_WIZ_F01_04", resourceCulture);
            }
        }
        
        internal static string IDS_WIZ_F01_05 {
            get {
                return ResourceManager.GetString("IDS_WIZ_F01_05", resourceCulture);
            }
        }
        
        internal static string IDS_WPSSTATUS {
            get {
                return ResourceManager.GetString("IDS_WPSSTATUS", resourceCulture);
            }
        }
        
        internal static string IDS_WPSSTATUS01 {
            get {
                return ResourceManager.GetString("IDS_WPSSTATUS01", resourceCulture);
            }
        }
        
        internal static string IDS_WPSSTATUS02 {
            get {
                return ResourceManager.GetString("IDS_WPSSTATUS02", resourceCulture);
            }
        }
        
        internal static string IDS_YES {
            get {
                return ResourceManager.GetString("IDS_YES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon wifi_programicon {
            get {
                object obj = ResourceManager.GetObject("wifi_programicon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wifi_programicon_win {
            get {
                object obj = ResourceManager.GetObject("wifi_programicon_win", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
