/*
 * A splash window whose version label is overwritten after InitializeComponent, replacing the
 * designer text with the running application's product version.
 */
using System.Windows.Forms;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// 起動中に表示するスプラッシュフォームクラスです（SplashThread が別スレッドで表示します）。
    /// </summary>
    public partial class SplashForm : Form
    {
        /// <summary>
        /// 新しいインスタンスを生成します。
        /// </summary>
        public SplashForm()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
