/*
 * Stores member stresses split by direction. GeneralStressByDirection holds one decimal per
 * StressDir value in an array sized from the count of the enum's names. GeneralStress combines an
 * axial force with two such objects, one for bending moment and one for shear. AbstractStresses
 * keeps one GeneralStress-derived object for each PressDirXY and PressDirLR pair. Both
 * serializable classes deep-copy themselves by serialization in Clone.
 */
using System;
using Utilities=BRARERIX.Common.Utilities.Utilities;

namespace Selvavel.HibaseNeo.Models {
	/// <summary>配列：方向別（{+x,+y}の2要素格納用）</summary>
	[Serializable]
	public class GeneralStressByDirection {
		/// <summary>方向判定</summary>
		private decimal[] ValStress=new decimal[Enum.GetNames(typeof(StressDir)).Length];
		public GeneralStressByDirection() { }
		/// <summary>
		/// For example, (3m, 5m) stores 3 at index (int)StressDir.X and 5 at index
		/// (int)StressDir.Y.
		/// </summary>
		public GeneralStressByDirection(decimal x,decimal y):this() { this[StressDir.X]=x; this[StressDir.Y]=y; }
		/// <summary>歪み方向(varDir)の値の保持・参照</summary>
		public decimal this[StressDir direction] { get { return ValStress[(int)direction]; } set { ValStress[(int)direction]=value; } }
		/// <summary>歪み方向(varDir)の値の保持・参照</summary>
		public decimal X { get { return ValStress[(int)StressDir.X]; } set { ValStress[(int)StressDir.X]=value; } }
		/// <summary>歪み方向(varDir)の値の保持・参照</summary>
		public decimal Y { get { return ValStress[(int)StressDir.Y]; } set { ValStress[(int)StressDir.Y]=value; } }
	}
	/// <summary>
	/// A view bound to one GeneralStress and one direction. Its properties read and write the
	/// parent's BendingMoment and ShearForce at that direction, so every change lands on the
	/// parent.
	/// </summary>
	public class GeneralStressAccessor {
		private GeneralStress Parent;
		private StressDir Direction;
		internal GeneralStressAccessor(GeneralStress parent,StressDir dir) { Parent=parent; Direction=dir; }
		public decimal BendingMoment { get { return Parent.BendingMoment[Direction]; } set { Parent.BendingMoment[Direction]=value; } }
		public decimal ShearForce { get { return Parent.ShearForce[Direction]; } set { Parent.ShearForce[Direction]=value; } }
	}
	[Serializable]
	public class GeneralStress  : AbsoluteColumnDatumItem, ICloneable {
		/// <summary>
		/// Both direction objects are made here because the X/Y convenience properties dereference
		/// them and would throw if either one were null.
		/// </summary>
		public GeneralStress() { BendingMoment=new GeneralStressByDirection(); ShearForce=new GeneralStressByDirection(); }
		public decimal AxialForce { get; set; }
		public GeneralStressByDirection BendingMoment { get; set; }
		public decimal BendingMomentX { get { return BendingMoment.X; } set { BendingMoment.X=value; } }
		public decimal BendingMomentY { get { return BendingMoment.Y; } set { BendingMoment.Y=value; } }
		public GeneralStressByDirection ShearForce { get; set; }
		public decimal ShearForceX { get { return ShearForce.X; } set { ShearForce.X=value; } }
		public decimal ShearForceY { get { return ShearForce.Y; } set { ShearForce.Y=value; } }
		/// <summary>荷重ステップ初期状態のせん断力</summary>
		public decimal ShearForceXInit { get; set; }
		/// <summary>荷重ステップ初期状態のせん断力</summary>
		public decimal ShearForceYInit { get; set; }
		/// <summary>
		/// A new accessor is built on every access, and nothing is cached.
		/// </summary>
		public GeneralStressAccessor this[StressDir dir] { get { return new GeneralStressAccessor(this,dir); } }
		/// <summary>インスタンスの複製</summary>
		public Object Clone() { return Utilities.DeepCopyBySerialize((object)this); }
	}
	[Serializable]
	public abstract class AbstractStresses<t> : AbsoluteColumnDatumItem, ICloneable where t : GeneralStress, new() {
		public t[,] Stress;
		public AbstractStresses() {
			// The array is sized from the counts of enum names, and every cell gets new t(), so a
			// fresh instance has no null cells. Indexing by cast enum values assumes that each
			// enum runs 0, 1 without gaps.
			Stress=new t[Enum.GetNames(typeof(PressDirXY)).Length,Enum.GetNames(typeof(PressDirLR)).Length];
			foreach (int numXY in Enum.GetValues(typeof(PressDirXY))) foreach (int numLR in Enum.GetValues(typeof(PressDirLR)))
					Stress[numXY,numLR]=new t();
		}
		public t this[PressDirXY pressDirXY,PressDirLR pressDirLR] { get { return Stress[(int)pressDirXY,(int)pressDirLR]; } }
		public GeneralStressAccessor this[PressDirXY pressDirXY,PressDirLR pressDirLR,StressDir stressDir] { get { return Stress[(int)pressDirXY,(int)pressDirLR][stressDir]; } }
		/// <summary>
		/// Maps XL to [0,0], XR to [0,1], YL to [1,0] and YR to [1,1]. Any other value throws
		/// ArgumentException.
		/// </summary>
		public t this[PressDir dir] {
			get {
				switch (dir) {
				case PressDir.XL: return Stress[0,0];
				case PressDir.XR: return Stress[0,1];
				case PressDir.YL: return Stress[1,0];
				case PressDir.YR: return Stress[1,1];
				default: throw new ArgumentException();
				}
			}
		}
		/// <summary>
		/// Uses the same mapping but returns a GeneralStressAccessor for the chosen StressDir.
		/// </summary>
		public GeneralStressAccessor this[PressDir dir,StressDir stressDir] {
			get {
				switch (dir) {
				case PressDir.XL: return this[PressDirXY.X,PressDirLR.L][stressDir];
				case PressDir.XR: return this[PressDirXY.X,PressDirLR.R][stressDir];
				case PressDir.YL: return this[PressDirXY.Y,PressDirLR.L][stressDir];
				case PressDir.YR: return this[PressDirXY.Y,PressDirLR.R][stressDir];
				default: throw new ArgumentException();
				}
			}
		}
		/// <summary>
		/// These shortcuts use the same fixed cell positions as the PressDir indexer.
		/// </summary>
		public t XL { get { return Stress[0,0]; } }
		public t XR { get { return Stress[0,1]; } }
		public t YL { get { return Stress[1,0]; } }
		public t YR { get { return Stress[1,1]; } }
		/// <summary>インスタンスの複製</summary>
		public Object Clone() { return Utilities.DeepCopyBySerialize((object)this); }
	}
}
