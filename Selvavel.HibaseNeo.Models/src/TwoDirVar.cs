/*
 * Provides small fixed-size containers for directional values. TwoDirVar keeps two slots: the
 * first is reached as Plus, X or L and the second as Minus, Y or R, through properties or enum
 * indexers. Any indexer value other than Plus, X or L selects the second slot. EnumAndTwoDirVar
 * pairs an enum-like value with one TwoDirVar, and FourDirVar is a struct with four slots.
 */
using System;

namespace Selvavel.HibaseNeo.Models {
	/// <summary>パターン配列</summary>
	[Serializable]
	public class TwoDirVar<type> : ICloneable where type : new() {
		/// <summary>パターン配列：数値あるいは文字タイプ</summary>
		private type dir1, dir2;
		/// <summary>2つの値格納オブジェクトを生成</summary>
		public TwoDirVar() {
			// For reference types both slots get a fresh new type(), so they start non-null; for
			// value types the slots keep their defaults.
			if (!typeof(type).IsValueType) {
				dir1 = new type();
				dir2 = new type();
			}
		}
		/// <summary>2つの値格納オブジェクトを生成し<see cref="dir1"/>に1つ目の値をセットします。</summary>
		/// <param name="dir1">１つ目の値</param>
		/// <param name="dir2">２つ目の値</param>
		public TwoDirVar(type dir1, type dir2) { this.dir1 = dir1; this.dir2 = dir2; }
		/// <summary>indexアクセッサ</summary>
		public type this[DirVarDirPlusMinus dir] { get { return dir == DirVarDirPlusMinus.Plus ? dir1 : dir2; } set { if (dir == DirVarDirPlusMinus.Plus) dir1 = value; else dir2 = value; } }
		/// <summary>indexアクセッサ</summary>
		public type this[DirVarDirXY dir] { get { return dir == DirVarDirXY.X ? dir1 : dir2; } set { if (dir == DirVarDirXY.X) dir1 = value; else dir2 = value; } }
		/// <summary>indexアクセッサ</summary>
		public type this[DirVarDirLR dir] { get { return dir == DirVarDirLR.L ? dir1 : dir2; } set { if (dir == DirVarDirLR.L) dir1 = value; else dir2 = value; } }
		/// <summary><paramref name="dir1"/>に相当します。</summary>
		/// <seealso cref="dir1"/>
		public type Plus { get { return dir1; } set { dir1 = value; } }
		/// <summary><paramref name="dir2"/>に相当します。</summary>
		/// <seealso cref="dir2"/>
		public type Minus { get { return dir2; } set { dir2 = value; } }
		/// <summary><paramref name="dir1"/>に相当します。</summary>
		/// <seealso cref="dir1"/>
		public type X { get { return dir1; } set { dir1 = value; } }
		/// <summary><paramref name="dir2"/>に相当します。</summary>
		/// <seealso cref="dir2"/>
		public type Y { get { return dir2; } set { dir2 = value; } }
		/// <summary><paramref name="dir1"/>に相当します。</summary>
		/// <seealso cref="dir1"/>
		public type L { get { return dir1; } set { dir1 = value; } }
		/// <summary><paramref name="dir2"/>に相当します。</summary>
		/// <seealso cref="dir2"/>
		public type R { get { return dir2; } set { dir2 = value; } }
		/// <summary>インスタンスの複製</summary>
		public Object Clone() {
			// Value-type slots are copied straight into a new instance.
			if (typeof(type).IsValueType) return new TwoDirVar<type>() { dir1 = this.dir1, dir2 = this.dir2 };
			else {
				// Reference slots are cloned one by one only when both implement ICloneable, and
				// the clones replace the objects the new instance's constructor made. Otherwise,
				// including when either slot is null, the whole object is deep-copied by
				// serialization.
				ICloneable dir1 = this.dir1 as ICloneable, dir2 = this.dir2 as ICloneable;
				if (dir1 != null && dir2 != null) return new TwoDirVar<type>() { dir1 = (type)dir1.Clone(), dir2 = (type)dir2.Clone() };
				else return BRARERIX.Common.Utilities.Utilities.DeepCopyBySerialize((object)this);
			}
		}
	}
	[Serializable]
	public class EnumAndTwoDirVar<tE, tT> where tE : new() where tT : new() {
		/// <summary>
		/// Both properties are set only when tE and tT are both value types. Otherwise EnumValue
		/// keeps its default and TwoDirVarValue stays null until it is assigned.
		/// </summary>
		public EnumAndTwoDirVar() { if (typeof(tE).IsValueType && typeof(tT).IsValueType) { EnumValue = new tE(); TwoDirVarValue = new TwoDirVar<tT>(); } }
		public tE EnumValue { get; set; }
		public TwoDirVar<tT> TwoDirVarValue { get; set; }
	}
	/// <summary>パターン配列</summary>
	[Serializable]
	public struct FourDirVar<type> : ICloneable {
		/// <summary>パターン配列：数値あるいは文字タイプ</summary>
		private type dir1, dir2, dir3, dir4;
		/// <summary>{Fmax,Resp}:(+x)</summary>
		public type X1 { get { return dir1; } set { dir1 = value; } }
		/// <summary>{Fmax,Resp}:(+y)</summary>
		public type Y1 { get { return dir2; } set { dir2 = value; } }
		/// <summary>{Fmax,Resp}:(-x)</summary>
		public type X2 { get { return dir3; } set { dir3 = value; } }
		/// <summary>{Fmax,Resp}:(-y)</summary>
		public type Y2 { get { return dir4; } set { dir4 = value; } }
		/// <summary>インスタンスの複製</summary>
		public Object Clone() { return new FourDirVar<type>() { dir1 = this.dir1, dir2 = this.dir2, dir3 = this.dir3, dir4 = this.dir4 }; }
	}
}
