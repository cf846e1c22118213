/*
 * Bundles what is needed to draw one text item with System.Drawing: a Font and a SolidBrush built
 * in the constructor, the trimmed text, a position and a visibility flag. The two shorter
 * constructors chain to the full one with size 9 and Verdana, and the first of them also makes the
 * item visible.
 */
using System.Drawing;

namespace Selvavel.HibaseNeo.Models {
	/// <summary>pdfファイルで表示する・しないを選択的に指定可能にしたクラス</summary>
	public class DrawUnit {
		/// <summary>フォントサイズ</summary>
		public int FontSize { get; set; }
		/// <summary>フォント名</summary>
		public string FontFamily { get; set; }
		/// <summary>１文字に対して１文字だけ文字列を設ける</summary>
		public string Text { get; set; }
		/// <summary>表示・非表示の状態を取得</summary>
		public bool IsAvailable { get; private set; }
		/// <summary>フォントブラシ</summary>
		public SolidBrush Brush { get; set; }
		/// <summary>フォント本体</summary>
		public Font DrawFont { get; private set; }
		/// <summary>描画座標</summary>
		public PointF Location { get; set; }
		public DrawUnit(string drawText, Color fontColor, PointF drawLocation)
			: this(true, 9, drawText, "Verdana", fontColor, drawLocation) { }
		public DrawUnit(bool isAvailable, string drawText, Color fontColor, PointF drawLocation)
			: this(isAvailable, 9, drawText, "Verdana", fontColor, drawLocation) { }
		public DrawUnit(bool isAvailable, int fontSize, string drawText, string fontFamily, Color fontColor, PointF drawLocation) {
			IsAvailable = isAvailable;
			// Later assignments to FontSize leave DrawFont as it is built here.
			DrawFont = new Font(fontFamily, fontSize);
			FontSize = fontSize;
			Brush = new SolidBrush(fontColor);
			// Null or empty text leaves Text null, and any other text is trimmed.
			if (!string.IsNullOrEmpty(drawText)) Text = drawText.Trim();
			Location = drawLocation;
		}
	}
}
