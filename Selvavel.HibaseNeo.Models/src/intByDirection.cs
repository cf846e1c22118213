using System;
using Utilities=BRARERIX.Common.Utilities.Utilities;

namespace Selvavel.HibaseNeo.Models {
	/// <summary>配列：方向別（{+x,+y}の2要素格納用）</summary>
	[Serializable]
	public class intByDirection : ICloneable {
		/// <summary>方向判定</summary>
		private int[] ValJudge;
		/// <summary>内部の配列を作ります。</summary>
		/// <param name="num"><see cref="System.Array.CreateInstance(System.Type,int)"/>と同様</param>
		public intByDirection(int num) { ValJudge=new int[num]; }
		/// <summary>内部の配列を作ります。</summary>
		public intByDirection(int num,int x,int y):this(0) { ValJudge=new int[num]; this[StressDir.X]=x; this[StressDir.Y]=y; }
		/// <summary>歪み方向(varDir)の値の保持・参照</summary>
		public int this[StressDir direction] { get { return ValJudge[(int)direction]; } set { ValJudge[(int)direction]=value; } }
		/// <summary>歪み方向(varDir)の値の保持・参照</summary>
		public int X { get { return ValJudge[(int)StressDir.X]; } set { ValJudge[(int)StressDir.X]=value; } }
		/// <summary>歪み方向(varDir)の値の保持・参照</summary>
		public int Y { get { return ValJudge[(int)StressDir.Y]; } set { ValJudge[(int)StressDir.Y]=value; } }
		/// <summary>インスタンスの複製</summary>
		public Object Clone() { return Utilities.DeepCopyBySerialize((object)this); }
	}
}
