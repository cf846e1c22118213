/*
 * A right-aligned text box that reads and writes its text as a decimal. Value parses Text and
 * falls back to DefaultValue, and it writes using FormatString when one is set. OnEnter remembers
 * the current Value, and CancelEdit writes it back and optionally selects all of the text.
 * OnValidating calls CancelEdit when a Validating handler cancels and ValidatingRecovery is true.
 * The range settings (CheckMaximumValue, MaximumValue and the like) are only stored here as
 * designer-visible properties.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace BRARERIX.Common.Utilities.Form {


    /// <summary>
    /// DecimalTextBox
    /// </summary>
    public class DecimalTextBox : TextBox {
        /// <summary>
        /// Set by OnEnter and written back by CancelEdit, so it starts at 0 until the box is first
        /// entered.
        /// </summary>
        protected decimal PreviousValue = 0;

        /// <summary>
        /// 初期化
        /// </summary>
        public DecimalTextBox() {
            TextAlign = HorizontalAlignment.Right;
            // These are set to true here to match their DefaultValue(true) attributes, because
            // auto-properties would otherwise start as false.
            IncludeMaximumValue = true;
            IncludeMinimumValue = true;
            ValidatingRecovery = true;
        }

        /// <summary>
        /// NULLの際に使用する値を取得／設定
        /// </summary>
        [DefaultValue(0)]
        [Category("Data")]
        [Browsable(true)]
        [Description("既定値。")]
        public decimal DefaultValue { get; set; }
        /// <summary>
        /// 上限値を判定するか
        /// </summary>
        [DefaultValue(false)]
        [Category("Data")]
        [Browsable(true)]
        [Description("上限チェックするかどうか。")]
        public bool CheckMaximumValue { get; set; }
        /// <summary>
        /// 上限値以下の場合に有効かどうか
        /// </summary>
        [DefaultValue(true)]
        [Category("Data")]
        [Browsable(true)]
        [Description("上限値は有効値かどうか。")]
        public bool IncludeMaximumValue { get; set; }
        /// <summary>
        /// 上限値の取得／設定
        /// </summary>
        [DefaultValue(0)]
        [Category("Data")]
        [Browsable(true)]
        [Description("上限値。")]
        public decimal MaximumValue { get; set; }
        /// <summary>
        /// 下限値を判定するか
        /// </summary>
        [DefaultValue(false)]
        [Category("Data")]
        [Browsable(true)]
        [Description("下限チェックするかどうか。")]
        public bool CheckMinimumValue { get; set; }
        /// <summary>
        /// 下限値以上の場合に有効かどうか
        /// </summary>
        [DefaultValue(true)]
        [Category("Data")]
        [Browsable(true)]
        [Description("下限値は有効値かどうか。")]
        public bool IncludeMinimumValue { get; set; }
        /// <summary>
        /// 下限値の取得／設定
        /// </summary>
        [DefaultValue(0)]
        [Category("Data")]
        [Browsable(true)]
        [Description("下限値。")]
        public decimal MinimumValue { get; set; }

        /// <summary>
        /// フォーマットの取得／設定
        /// </summary>
        [DefaultValue(null)]
        [Category("Format")]
        [Browsable(true)]
        [Description("書式。")]
        public string FormatString { get; set; }

        /// <summary>
        /// Validatingに失敗した際、以前の値に戻すかどうかの取得／設定
        /// </summary>
        [DefaultValue(true)]
        [Category("Behavior")]
        [Browsable(true)]
        [Description("Validatingに失敗した際に、編集前の値に戻すかどうか。")]
        public bool ValidatingRecovery { get; set; }

        /// <summary>
        /// 値の取得／設定
        /// </summary>
        public decimal Value {
            get {
                decimal value;
                // decimal.TryParse uses the current culture and allows thousands separators. For
                // example, "1,234.5" gives 1234.5 under en-US, while empty or non-numeric text
                // returns DefaultValue.
                if (decimal.TryParse(this.Text, out value)) {
                    return value;
                }
                return DefaultValue;
            }
            set {
                // A null or empty FormatString uses the default decimal text, so 1234.56m gives
                // "1234.56". With "N0" the same value gives "1,235" under en-US.
                if (string.IsNullOrEmpty(FormatString)) {
                    this.Text = value.ToString();
                    return;
                }
                this.Text = value.ToString(this.FormatString);
            }
        }

        protected override void OnEnter(EventArgs e) {
            // The value is captured before base.OnEnter raises Enter, so Enter handlers that
            // change Text do not alter the value that gets restored.
            PreviousValue = Value;
            base.OnEnter(e);
        }

        protected override void OnValidating(CancelEventArgs e) {
            // base.OnValidating raises Validating first, so e.Cancel already holds the handlers'
            // decision.
            base.OnValidating(e);
            if (ValidatingRecovery && e.Cancel) {
                // Focus stays in the box because validation was canceled, and the restored text is
                // selected in full.
                CancelEdit(true);
            }
        }

        /// <summary>
        /// 編集をキャンセルして値を戻す
        /// </summary>
        public virtual void CancelEdit() {
            CancelEdit(true);
        }

        /// <summary>
        /// 編集をキャンセルして値を戻す
        /// </summary>
        /// <param name="selectAll">全選択状態に戻すかどうか</param>
        public virtual void CancelEdit(bool selectAll) {
            // The value goes through the Value setter, so the restored text is written with the
            // current FormatString.
            Value = PreviousValue;
            if (selectAll) {
                this.SelectAll();
            }
        }
    }
}
