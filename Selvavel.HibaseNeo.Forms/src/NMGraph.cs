/*
 * A custom WinForms control that paints an N–M interaction chart from a GraphDataResult. OnPaint
 * first gathers every point it will draw for the visible consideration kinds and uses them to fix
 * the scale. It then draws the axes and labels. After that, for each visible kind, it draws
 * strength polylines, dashed territory and border lines, zone names and stress dots in that kind's
 * colour. IsVisible filters the kinds using State and CalcParam, and KindColor picks each colour.
 * The properties are plain auto-properties read only at paint time, so setting one does not
 * repaint the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
	/// <summary>
	/// NM相関図：計算エンジンの GraphDataResult（点は X=M, Y=N）から、表示する検討ごとに
	/// 柱の耐力線・柱脚の耐力（テリトリー）線とゾーン・補強筋線・設計応力点を描く。
	/// </summary>
	public class NMGraph : Control
	{
		/// <summary>計算条件</summary>
		[Browsable(false)]
		public CalculationParameter CalcParam { get; set; }

		/// <summary>凡例に書く方向名（X方向、Y方向）</summary>
		public string Direction { get; set; }

		/// <summary>NM曲線の計算結果</summary>
		[Browsable(false)]
		public GraphDataResult Graph { get; set; }

		/// <summary>白黒で描く</summary>
		public bool Mono { get; set; }

		/// <summary>印刷用（背景を塗らない）</summary>
		public bool PrintMode { get; set; }

		/// <summary>表示する検討（長期・短期・終局）</summary>
		[Browsable(false)]
		public DispState State { get; set; }

		public NMGraph()
		{
			// ResizeRedraw matters because the scale is derived from Width and Height on every
			// paint.
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		/// <summary>検討ごとの線の色</summary>
		private Color KindColor(ConsiderationKind kind)
		{
			if (Mono)
				return Color.Black;
			// Any kind other than Long and Short, including Ultimate, gets the ultimate colour.
			switch (kind)
			{
				case ConsiderationKind.Long:
					return Properties.Settings.Default.colorLongDark;
				case ConsiderationKind.Short:
					return Properties.Settings.Default.colorShortDark;
				default:
					return Properties.Settings.Default.colorUltimateDark;
			}
		}

		private bool IsVisible(ConsiderationKind kind)
		{
			// Without a State, every kind is shown.
			if (State == null)
				return true;
			// ルート1-1では終局の検討はない
			if (kind == ConsiderationKind.Ultimate && CalcParam != null && CalcParam.IsUltimateNotAvailable)
				return false;
			// Otherwise the per-kind flag in State decides, after Ultimate has already been
			// excluded whenever CalcParam marks it unavailable.
			return State.ConsiderationKind[kind];
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var g = e.Graphics;
			if (!PrintMode)
				g.Clear(BackColor);
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			// Kinds come in enum declaration order, which is also the paint order, so later kinds
			// draw over earlier ones.
			var kinds = ((ConsiderationKind[])Enum.GetValues(typeof(ConsiderationKind))).Where(IsVisible).ToArray();
			// 柱の耐力線は柱性能を表示するときだけ描く
			var column = State == null || State.ColumnPerformance;

			// 表示範囲：描く点すべてを含む（原点を含む）
			var points = new List<TwoDirVar<decimal>>();
			// points only sizes the scale, so anything drawn below but not added here can fall
			// outside the plot area. Column strength is counted only when it will be drawn.
			if (Graph != null)
			{
				foreach (var kind in kinds)
				{
					var data = Graph[kind];
					if (column)
						points.AddRange(data.List_ColStrength);
					points.AddRange(data.List_PedestalStrength);
					points.AddRange(data.List_Stress);
					// Each segment contributes both of its end points, line.X and line.Y.
					foreach (var line in data.List_TerritoryLine.Concat(data.List_BorderLine))
					{
						points.Add(line.X);
						points.Add(line.Y);
					}
				}
			}
			// maxM and maxN are at least 1, so an empty or all-zero graph does not divide by zero.
			// minM is at most 0, so the origin is always in range. Example: M from -50 to 200 and
			// |N| up to 300 give minM -50, maxM 200 and maxN 300.
			var maxM = Math.Max(1.0, points.Select(p => Math.Abs((double)p.X)).DefaultIfEmpty(0).Max());
			var maxN = Math.Max(1.0, points.Select(p => Math.Abs((double)p.Y)).DefaultIfEmpty(0).Max());
			var minM = Math.Min(0.0, points.Select(p => (double)p.X).DefaultIfEmpty(0).Min());

			// The area leaves one margin at the left, right and bottom and two at the top, where
			// the direction name goes. Max(1, ...) keeps the size positive on a tiny control.
			var margin = Math.Max(8, Font.Height);
			var area = new RectangleF(margin, margin * 2, Math.Max(1, Width - margin * 2), Math.Max(1, Height - margin * 3));
			// 横軸 M（左端は負のMがあるときだけ）、縦軸 N（上が圧縮正）
			var mRange = (maxM - minM) * 1.1;
			// With the example above, mRange is 275, so M = 200 lands about 91% across, leaving
			// headroom at the right. N = 0 sits at the middle, and ±330 (maxN × 1.1) reach the top
			// and bottom edges, with positive N upward.
			Func<TwoDirVar<decimal>, PointF> map = p => new PointF(
				(float)(area.Left + ((double)p.X - minM) / mRange * area.Width),
				(float)(area.Top + area.Height / 2 - (double)p.Y / (maxN * 1.1) * area.Height / 2));

			var foreColor = Mono ? Color.Black : ForeColor;
			using (var axisPen = new Pen(Color.Gray))
			using (var textBrush = new SolidBrush(foreColor))
			{
				// The axes cross at the mapped origin and are drawn even when Graph is null.
				var origin = map(new TwoDirVar<decimal>(0, 0));
				g.DrawLine(axisPen, area.Left, origin.Y, area.Right, origin.Y);
				g.DrawLine(axisPen, origin.X, area.Top, origin.X, area.Bottom);
				g.DrawString("N", Font, textBrush, origin.X + 2, area.Top);
				g.DrawString("M", Font, textBrush, area.Right - Font.Height, origin.Y + 2);
				if (!string.IsNullOrEmpty(Direction))
					g.DrawString(Direction, Font, textBrush, 2, 2);
			}
			if (Graph == null)
				return;

			foreach (var kind in kinds)
			{
				var data = Graph[kind];
				var color = KindColor(kind);
				using (var strengthPen = new Pen(color, 2))
				using (var linePen = new Pen(color) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
				using (var brush = new SolidBrush(color))
				{
					// 柱の耐力線
					if (column && data.List_ColStrength.Count > 1)
						g.DrawLines(strengthPen, data.List_ColStrength.Select(map).ToArray());
					// ベース主筋の耐力線
					if (data.List_PedestalStrength.Count > 1)
						g.DrawLines(strengthPen, data.List_PedestalStrength.Select(map).ToArray());
					// 柱脚のテリトリー線・補強筋線
					foreach (var line in data.List_TerritoryLine.Concat(data.List_BorderLine))
						g.DrawLine(linePen, map(line.X), map(line.Y));
					// ゾーン名
					foreach (var zone in data.List_TerritoryZone)
						g.DrawString(FormUtilities.GetZoneName(zone.EnumValue), Font, brush, map(zone.TwoDirVarValue));
					foreach (var zone in data.List_BorderZone)
						g.DrawString(FormUtilities.GetReinforceArrangeZoneName(zone.EnumValue), Font, brush, map(zone.TwoDirVarValue));
					// 設計応力点
					foreach (var point in data.List_Stress)
					{
						// A 6-pixel dot centred on the mapped stress point.
						var p = map(point);
						g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
					}
				}
			}
		}
	}
}
