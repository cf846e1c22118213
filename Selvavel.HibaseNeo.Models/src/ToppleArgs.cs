/*
 * Offers three ITopple views of an X/Y pair. ToppleXY stores the pair itself, ToppleYX swaps the
 * axes of a wrapped ToppleXY, and RotateDecimalForBSBC maps a wrapped decimal pair through a
 * column angle with sign changes. The wrappers hold no values of their own, so their reads and
 * writes act on the wrapped pair.
 */
using System;

namespace Selvavel.HibaseNeo.Models {
	/// <summary>転倒した方向のフィードバック用データ組</summary>
	[Serializable]
	public class ToppleXY<type> : ITopple<type> {
		/// <summary>+X方向</summary>
		public type X { get; set; }
		/// <summary>+Y方向</summary>
		public type Y { get; set; }
		public ToppleXY() { }
		/// <summary> set X and Y values.</summary>
		public ToppleXY(type x, type y) : this() { X = x; Y = y; }
	}
	/// <summary>転倒した方向のフィードバック用データ組のY-X交換</summary>
	public class ToppleYX<type> : ITopple<type> {
		private ToppleXY<type> relation;
		/// <summary>
		/// Writing X through this view sets the wrapped pair's Y, and writing Y sets its X.
		/// </summary>
		public type X { get { return relation.Y; } set { relation.Y = value; } }
		public type Y { get { return relation.X; } set { relation.X = value; } }
		public ToppleYX(ToppleXY<type> relation) { this.relation = relation; }
	}
	/// <summary>転倒した方向のフィードバック用データ組の回転</summary>
	public class RotateDecimalForBSBC : ITopple<decimal> {
		private ToppleXY<decimal> relation;
		private ColumnAnglePattern angle;
		/// <summary>
		/// Angle0 and any unlisted angle read -X. With relation (2, 5), X reads -2 at Angle0, -5 at
		/// Angle90, 2 at Angle180 and 5 at Angle270. Each setter branch undoes its getter, so
		/// reading back gives the value that was set.
		/// </summary>
		public decimal X {
			get {
				switch (angle) {
				case ColumnAnglePattern.Angle0:
				default:   return -relation.X;
				case ColumnAnglePattern.Angle90:  return -relation.Y;
				case ColumnAnglePattern.Angle180: return relation.X;
				case ColumnAnglePattern.Angle270: return relation.Y;
				}
			}
			set {
				switch (angle) {
				case ColumnAnglePattern.Angle0:
				default:   relation.X = -value; break;
				case ColumnAnglePattern.Angle90:  relation.Y = -value; break;
				case ColumnAnglePattern.Angle180: relation.X = value; break;
				case ColumnAnglePattern.Angle270: relation.Y = value; break;
				}
			}
		}
		/// <summary>
		/// With relation (2, 5), Y reads 5 at Angle0 or an unlisted angle, -2 at Angle90, -5 at
		/// Angle180 and 2 at Angle270.
		/// </summary>
		public decimal Y {
			get {
				switch (angle) {
				case ColumnAnglePattern.Angle0:
				default:   return relation.Y;
				case ColumnAnglePattern.Angle90:  return -relation.X;
				case ColumnAnglePattern.Angle180: return -relation.Y;
				case ColumnAnglePattern.Angle270: return relation.X;
				}
			}
			set {
				switch (angle) {
				case ColumnAnglePattern.Angle0:
				default:   relation.Y = value; break;
				case ColumnAnglePattern.Angle90:  relation.X = -value; break;
				case ColumnAnglePattern.Angle180: relation.Y = -value; break;
				case ColumnAnglePattern.Angle270: relation.X = value; break;
				}
			}
		}
		public RotateDecimalForBSBC(ToppleXY<decimal> relation, ColumnAnglePattern angle) {
			this.relation = relation;
			this.angle = angle;
		}
	}
}
