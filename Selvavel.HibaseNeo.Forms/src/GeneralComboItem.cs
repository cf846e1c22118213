/*
 * Pairs a stored value with the text a combo box shows for it; the constructor fills both settable
 * properties.
 */
namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// コンボボックスの項目（値と表示文字列）
    /// </summary>
    /// <remarks>DisplayMember = "Display", ValueMember = "Value" で結び付ける。</remarks>
    public class GeneralComboItem
    {
        public GeneralComboItem(object value, string display)
        {
            Value = value;
            Display = display;
        }

        public object Value { get; set; }

        public string Display { get; set; }
    }
}
