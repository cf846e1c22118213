/*
 * Models a column's brace settings as two BraceAxis objects, one for the X direction and one for
 * Y. Callers reach an axis by direction, or a single brace by direction and side. ColumnAngle
 * wraps a rotation pattern and converts implicitly to and from the pattern enum and an angle
 * value.
 */
using System;

using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
	/// <summary>
	/// ブレース情報
	/// </summary>
	[Serializable]
	public class BraceSpec : AbsoluteColumnDatumItem
	{
		////////////////////////////////////////////////////////////////////
		// プロパティ
		////////////////////////////////////////////////////////////////////

		public BraceAxis this[BraceDirXY dirXY]
		{
			// Any direction other than X maps to slot 1, the Y axis.
			get { return VarBrace[dirXY == BraceDirXY.X ? 0 : 1]; }
			// The assignment expression yields the stored axis, and its parent is then set to this
			// spec, so a replaced axis is linked back to its owner.
			set { (VarBrace[dirXY == BraceDirXY.X ? 0 : 1] = value).parent = this; }
		}
		public BraceSingle this[BraceDirXY dirXY, BraceDirLR dirLR]
		{
			get { return VarBrace[dirXY == BraceDirXY.X ? 0 : 1][dirLR]; }
		}

		public bool IsJointable { get { return Root.Base.Method.IsPossibleConnectBrace; } }

		////////////////////////////////////////////////////////////////////
		// コンストラクタ
		////////////////////////////////////////////////////////////////////

		public BraceSpec()
		{
			// Both slots are filled at construction, each axis created with this spec passed in.
			VarBrace = new BraceAxis[] { new BraceAxis(this), new BraceAxis(this) };
		}

		////////////////////////////////////////////////////////////////////
		// 変数・定数など
		////////////////////////////////////////////////////////////////////

		BraceAxis[] VarBrace;
	}

	[Serializable]
	public class ColumnAngle : AbsoluteColumnDatumItem
	{
		public ColumnAngle() { }
		public ColumnAngle(ColumnAnglePattern angle) : this() { Angle = angle; }
		public ColumnAnglePattern Angle { get; set; }
		/// <summary>
		/// Topple is true for the 90 and 270 patterns and reverse for 180 and 270, so the 270
		/// pattern is both toppled and reversed.
		/// </summary>
		public bool IsTopple { get { return Angle == ColumnAnglePattern.Angle90 || Angle == ColumnAnglePattern.Angle270; } }
		public bool IsReverse { get { return Angle == ColumnAnglePattern.Angle180 || Angle == ColumnAnglePattern.Angle270; } }


		public static implicit operator ColumnAnglePattern(ColumnAngle value)
		{
			return value.Angle;
		}
		public static implicit operator ColumnAngle(ColumnAnglePattern value)
		{
			return new ColumnAngle { Angle = value };
		}
		public static implicit operator MathExtend.AngleValue(ColumnAngle value)
		{
			// The degree is the pattern's underlying numeric value cast to decimal.
			return new MathExtend.AngleValue { Degree = (decimal)value.Angle };
		}
	}
}
