/*
 * Lets a report receive print parameters through one settable property.
 */
namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// 印刷パラメータを受け取る帳票
	/// </summary>
	public interface IPrintReport
	{
		PrintParameter PrintParameter { get; set; }
	}
}
