namespace Selvavel.HibaseNeo.Models.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Selvavel.HibaseNeo.Models.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string AnotherPatternNameBSPattern2 {
            get {
                return ResourceManager.GetString("AnotherPatternNameBSPattern2", resourceCulture);
            }
        }
        
        internal static string AnotherPatternNameHogeHoge {
            get {
                return ResourceManager.GetString("AnotherPatternNameHogeHoge", resourceCulture);
            }
        }
        
        internal static string BraceNameFormat {
            get {
                return ResourceManager.GetString("BraceNameFormat", resourceCulture);
            }
        }
        
        internal static string BraceNameL {
            get {
                return ResourceManager.GetString("BraceNameL", resourceCulture);
            }
        }
        
        internal static string BraceNameR {
            get {
                return ResourceManager.GetString("BraceNameR", resourceCulture);
            }
        }
        
        internal static string BraceNameX {
            get {
                return ResourceManager.GetString("BraceNameX", resourceCulture);
            }
        }
        
        internal static string BraceNameY {
            get {
                return ResourceManager.GetString("BraceNameY", resourceCulture);
            }
        }
        
        internal static string BuildingInfoDefaultName {
            get {
                return ResourceManager.GetString("BuildingInfoDefaultName", resourceCulture);
            }
        }
        
        internal static string CanOnBaseHibaseECOThickness {
            get {
                return ResourceManager.GetString("CanOnBaseHibaseECOThickness", resourceCulture);
            }
        }
        
        internal static string CanOnBaseRoundIllegalThickness {
            get {
                return ResourceManager.GetString("CanOnBaseRoundIllegalThickness", resourceCulture);
            }
        }
        
        internal static string CanOnBaseRoundMaxThickness {
            get {
                return ResourceManager.GetString("CanOnBaseRoundMaxThickness", resourceCulture);
            }
        }
        
        internal static string CanOnBaseRoundMinThickness {
            get {
                return ResourceManager.GetString("CanOnBaseRoundMinThickness", resourceCulture);
            }
        }
        
        internal static string CanOnBaseSquareMaxThickness {
            get {
                return ResourceManager.GetString("CanOnBaseSquareMaxThickness", resourceCulture);
            }
        }
        
        internal static string CanOnBaseSquareMinThickness {
            get {
                return ResourceManager.GetString("CanOnBaseSquareMinThickness", resourceCulture);
            }
        }
        
        internal static string CanOnBaseUniversalFlangeThickness {
            get {
                return ResourceManager.GetString("CanOnBaseUniversalFlangeThickness", resourceCulture);
            }
        }
        
        internal static string CanOnBaseUniversalMaxFlangeWidth {
            get {
                return ResourceManager.GetString("CanOnBaseUniversalMaxFlangeWidth", resourceCulture);
            }
        }
        
        internal static string CanOnBaseUniversalMaxOutside {
            get {
                return ResourceManager.GetString("CanOnBaseUniversalMaxOutside", resourceCulture);
            }
        }
        
        internal static string CanOnBaseUniversalMaxThickness {
            get {
                return ResourceManager.GetString("CanOnBaseUniversalMaxThickness", resourceCulture);
            }
        }
        
        internal static string CanOnBaseUniversalMaxWebThickness {
            get {
                return ResourceManager.GetString("CanOnBaseUniversalMaxWebThickness", resourceCulture);
            }
        }
        
        internal static string CanOnBaseUniversalMinInside {
            get {
                return ResourceManager.GetString("CanOnBaseUniversalMinInside", resourceCulture);
            }
        }
        
        internal static string ErrorMasterAnchorBoltMultipleFound {
            get {
                return ResourceManager.GetString("ErrorMasterAnchorBoltMultipleFound", resourceCulture);
            }
        }
        
        internal static string ErrorMasterAnchorBoltNotFound {
            get {
                return ResourceManager.GetString("ErrorMasterAnchorBoltNotFound", resourceCulture);
            }
        }
        
        internal static string ErrorMasterColumnBaseMultipleFound {
            get {
                return ResourceManager.GetString("ErrorMasterColumnBaseMultipleFound", resourceCulture);
            }
        }
        
        internal static string ErrorMasterColumnBaseNotFound {
            get {
                return ResourceManager.GetString("ErrorMasterColumnBaseNotFound", resourceCulture);
            }
        }
        
        internal static string ErrorMasterColumnMultipleFound {
            get {
                return ResourceManager.GetString("ErrorMasterColumnMultipleFound", resourceCulture);
            }
        }
        
        internal static string ErrorMasterColumnNotFound {
            get {
                return ResourceManager.GetString("ErrorMasterColumnNotFound", resourceCulture);
            }
        }
        
        internal static string ErrorMasterError {
            get {
                return ResourceManager.GetString("ErrorMasterError", resourceCulture);
            }
        }
        
        internal static string ErrorMasterIllegalColumnSize {
            get {
                return ResourceManager.GetString("ErrorMasterIllegalColumnSize", resourceCulture);
            }
        }
        
        internal static string FormatAnchorBoltName {
            get {
                return ResourceManager.GetString("FormatAnchorBoltName", resourceCulture);
            }
        }
        
        internal static string RoundColumnSizeFormat {
            get {
                return ResourceManager.GetString("RoundColumnSizeFormat", resourceCulture);
            }
        }
        
        internal static string SnowLoadExceptionAlpha {
            get {
                return ResourceManager.GetString("SnowLoadExceptionAlpha", resourceCulture);
            }
        }
        
        internal static string SquareColumnSizeFormat {
            get {
                return ResourceManager.GetString("SquareColumnSizeFormat", resourceCulture);
            }
        }
        
        internal static string UniversalColumnSizeFormat {
            get {
                return ResourceManager.GetString("UniversalColumnSizeFormat", resourceCulture);
            }
        }
    }
}
