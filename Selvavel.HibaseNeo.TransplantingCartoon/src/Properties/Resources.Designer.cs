namespace Selvavel.HibaseNeo.TransplantingCartoon.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Selvavel.HibaseNeo.TransplantingCartoon.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべての検索リソースの現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   X に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ArrowX {
            get {
                return ResourceManager.GetString("ArrowX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Y に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ArrowY {
            get {
                return ResourceManager.GetString("ArrowY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配筋　{0}-{3}（{1}×{2}）　フープ {4}-{5}@{6}　定着長 {7} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FoundationDetail {
            get {
                return ResourceManager.GetString("FoundationDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配筋　 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FoundationGuide {
            get {
                return ResourceManager.GetString("FoundationGuide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基礎： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FoundationHeader {
            get {
                return ResourceManager.GetString("FoundationHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   　 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FoundationReserve {
            get {
                return ResourceManager.GetString("FoundationReserve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ⅰ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Zone1 {
            get {
                return ResourceManager.GetString("Zone1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ⅱ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Zone2 {
            get {
                return ResourceManager.GetString("Zone2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ⅲ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Zone3 {
            get {
                return ResourceManager.GetString("Zone3", resourceCulture);
            }
        }
    }
}
