/*
 * Dialog for building information and calculation conditions. Load copies values from BuildInfo,
 * CalcParam and, when set, ImportDoc into the controls. OK validates each text box through
 * FormUtilities.Validator, using the box's Tag as the rule name, and writes nothing back unless
 * every field passes. BuildInfo and CalcParam must be assigned before the form is shown, since
 * Load dereferences them without a null check.
 */
using System;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 物件情報・計算条件（インポート時は「インポート条件」）の画面。
	/// OK のときだけ入力値を BuildInfo・CalcParam・ImportDoc に書き込む。
	/// </summary>
	public partial class BuildingCalculationForm : Form
	{
		/// <summary>物件情報</summary>
		public BuildingInfo BuildInfo { get; set; }

		/// <summary>計算条件</summary>
		public CalculationParameter CalcParam { get; set; }

		/// <summary>インポート文書（インポート一覧から開くとき）</summary>
		internal ImportDocument ImportDoc { get; set; }

		public BuildingCalculationForm()
		{
			InitializeComponent();
		}

		private void BuildingCalculationForm_Load(object sender, EventArgs e)
		{
			textName.Text = BuildInfo.Name;
			dateTimeDate.Value = BuildInfo.Date;

			textGamma1_2.Text = CalcParam.Route.GammaRoute1_2.ToString("0.00");
			textGamma2.Text = CalcParam.Route.GammaRoute2.ToString("0.00");
			textGamma3.Text = CalcParam.Route.GammaRoute3.ToString("0.00");

			// 多雪区域のときだけ α を使う
			textAlpha1.Text = CalcParam.ShortLoad.SnowAlpha1NoCheck.ToString("0.00");
			textAlpha2.Text = CalcParam.ShortLoad.SnowAlpha2NoCheck.ToString("0.00");
			// The α boxes are filled even when the group is disabled, and OK still validates them
			// and writes them back.
			groupSnow.Enabled = CalcParam.ShortLoad.IsSnowAlphaAvailable;

			groupImport.Visible = ImportDoc != null;
			if (ImportDoc != null)
			{
				Text = "インポート条件";
				checkUnitKGF.Checked = ImportDoc.IsUnitKGF;
				textStandardGravity.Text = ImportDoc.StandardGravity.ToString();
				// The chained assignment enables or disables the kgf check box and the gravity box
				// together.
				textStandardGravity.Enabled = checkUnitKGF.Enabled = ImportDoc.CanEditStandardGravity;
				if (ImportDoc.ImportWarnings != null)
					listWarnings.Items.AddRange(ImportDoc.ImportWarnings.ToArray());
			}
		}

		/// <summary>
		/// 入力欄の値をバリデータ（Tag の名前）で確かめて値を返す。失敗時はメッセージを出して null。
		/// </summary>
		private object ValidateText(Control control)
		{
			object value = control.Text;
			string message;
			// The text is passed by ref as an object, so the validator can replace it with a
			// converted value; that value is what the caller receives.
			if (!FormUtilities.Validator((string)control.Tag, ref value, out message))
			{
				MessageBox.Show(message, Properties.Resources.ValidateTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				control.Focus();
				return null;
			}
			return value;
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			// Every field is validated before the null check. Several failures therefore each show
			// their own warning, and focus ends on the last failed box.
			var name = ValidateText(textName);
			var gamma1_2 = ValidateText(textGamma1_2);
			var gamma2 = ValidateText(textGamma2);
			var gamma3 = ValidateText(textGamma3);
			var alpha1 = ValidateText(textAlpha1);
			var alpha2 = ValidateText(textAlpha2);
			// Without ImportDoc the gravity box is not validated; a boxed 0 keeps the null check
			// from failing and is never written anywhere.
			var gravity = ImportDoc != null ? ValidateText(textStandardGravity) : 0m;
			if (name == null || gamma1_2 == null || gamma2 == null || gamma3 == null || alpha1 == null || alpha2 == null || gravity == null)
				return;

			BuildInfo.Name = (string)name;
			// .Date drops the time part of the picker value.
			BuildInfo.Date = dateTimeDate.Value.Date;
			CalcParam.Route.GammaRoute1_2 = Convert.ToDecimal(gamma1_2);
			CalcParam.Route.GammaRoute2 = Convert.ToDecimal(gamma2);
			CalcParam.Route.GammaRoute3 = Convert.ToDecimal(gamma3);
			CalcParam.ShortLoad.SnowAlpha1NoCheck = Convert.ToDecimal(alpha1);
			CalcParam.ShortLoad.SnowAlpha2NoCheck = Convert.ToDecimal(alpha2);
			if (ImportDoc != null)
			{
				ImportDoc.IsUnitKGF = checkUnitKGF.Checked;
				ImportDoc.StandardGravity = Convert.ToDecimal(gravity);
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
