/*
 * Serves as the root of the column data tree and owns one child object per category. Each category
 * setter relinks the new child with this datum as both root and parent, and the constructor and
 * OnDeserialization relink the whole tree, so every descendant's Root resolves to this object.
 * Non-serialized state is rebuilt on deserialization, and data saved without ColumnStress is
 * filled from InputStress. The remaining methods check the section against master limits and pick
 * or wrap X/Y values according to Angle.IsTopple.
 */
using System;
using BRARERIX.Common.Utilities;
using Selvavel.HibaseNeo.Models.Properties;

namespace Selvavel.HibaseNeo.Models
{
	/// <summary>
	/// 柱データのうち、お客様が直接変更を加えた値のみで構成されたクラス。
	/// 総合計算機や他形式の柱データからデータを流し込み作成する他、
	/// プログラムが独自に作成・変更してはいけない。
	/// </summary>
	[global::System.Serializable]
	public class ColumnDatum : AbsoluteColumnDatumItem, ICloneable, System.Runtime.Serialization.IDeserializationCallback
	{
		#region 内部カテゴリを取得するプロパティ

		[ParentLink]
		public ColumnCalculationParam CalcParam
		{
			get { return valCalcParam; }
			set
			{
				valCalcParam = value;
				// Passing this as both root and parent also walks the new object's ParentLink
				// properties, so its whole subtree reads this datum as Root; without it, Root on
				// the new object would throw.
				valCalcParam.SetRelation(this, this);
			}
		}
		/// <summary>
		/// Field initializers run before the constructor body, so these default children already
		/// exist when the constructor's SetRelation walks them.
		/// </summary>
		private ColumnCalculationParam valCalcParam = new ColumnCalculationParam();

		[ParentLink]
		public ColumnSpec Column
		{
			get { return valColumn; }
			set
			{
				valColumn = value;
				valColumn.SetRelation(this, this);
			}
		}
		private ColumnSpec valColumn = new ColumnSpec();

		[ParentLink]
		public BraceSpec Brace
		{
			get { return valBrace; }
			set
			{
				valBrace = value;
				valBrace.SetRelation(this, this);
			}
		}
		private BraceSpec valBrace = new BraceSpec();

		[ParentLink]
		public ColumnAngle Angle
		{
			get { return valAngle; }
			set
			{
				valAngle = value;
				valAngle.SetRelation(this, this);
			}
		}
		private ColumnAngle valAngle = new ColumnAngle();

		[ParentLink]
		public ColumnBaseSpec Base
		{
			get { return valBase; }
			set
			{
				valBase = value;
				valBase.SetRelation(this, this);
			}
		}
		private ColumnBaseSpec valBase = new ColumnBaseSpec();

		[ParentLink]
		public ColumnFoundationSpec Foundation
		{
			get { return valFoundation; }
			set
			{
				valFoundation = value;
				valFoundation.SetRelation(this, this);
			}
		}
		private ColumnFoundationSpec valFoundation = new ColumnFoundationSpec();

		[ParentLink]
		public InputStressParam InputStress
		{
			get { return valInputStress; }
			set
			{
				valInputStress = value;
				valInputStress.SetRelation(this, this);
			}
		}
		private InputStressParam valInputStress = new InputStressParam();

		[ParentLink]
		public PinBaseParam PinBase
		{
			get { return valPinBase; }
			set
			{
				valPinBase = value;
				valPinBase.SetRelation(this, this);
			}
		}
		private PinBaseParam valPinBase = new PinBaseParam();

		#endregion

		#region その他プロパティ

		/// <summary>次世代クエリ取得時の通りの位置（長さなし）</summary>
		public int AxisX { get; set; }

		/// <summary>次世代クエリ取得時の通りの位置（長さなし）</summary>
		public int AxisY { get; set; }

		/// <summary>自動計算時にブレース仕様が不正と認識されたかどうか</summary>
		public bool BraceError { get; set; }

		/// <summary>次世代クエリからブレース形状の上下高さの乖離を取得した場合（上側=>1、下側=>-1）、0以外となります。</summary>
		public bool BraceVerticalBiasZNotZero { get; set; }

		/// <summary>次世代クエリからブレースの平面偏心を取得しているかどうか</summary>
		public bool HasBraceDataInCSV { get; set; }

		/// <summary>ブレースの有無</summary>
		public bool HasBrace { get; set; }

		/// <summary>大偏心有無</summary>
		public bool HasDeviation { get; set; }

		/// <summary>C軸</summary>
		public string Caxis { get; set; }

		/// <summary>保有耐力以外や断面変更時計算結果の更新フラグ</summary>
		public bool HasReCalculated { get; set; }

		/// <summary>基礎部材名称</summary>
		public string BpName { get; set; }

		/// <summary>柱断面のサイズ</summary>
		public AbstractColumnSize Size { get { return this.Column.Size; } }

		/// <summary>適用する強度の下限（柱材料のF値。クリアベースの各MIN許容最小値と照合）</summary>
		public decimal ApplicableBoltStrengthMinColumn { get { return this.Column.Material.F; } }


		// 実際に取得した総合計算機、次世代クエリ（バージョン変更用）
		public SoftType SoftType { get; set; }


		/// <summary>
		/// 取得した層応力
		/// </summary>
		[ParentLink]
		public InputStressParam ColumnStress
		{
			get { return valColumnStress; }
			set
			{
				valColumnStress = value;
				valColumnStress.SetRelation(this, this);
			}
		}
		/// <summary>
		/// OptionalField lets data saved without this field load; the field then stays null and
		/// OnDeserialization fills it.
		/// </summary>
		[System.Runtime.Serialization.OptionalField(VersionAdded = 2)]
		private InputStressParam valColumnStress = new InputStressParam();

		public bool IsDoubleAsix
		{
			get { return isDoubleAsix; }
			set { isDoubleAsix = value; }
		}
		/// <summary>
		/// IsDoubleAsix and Alpha2 are not serialized, so after deserialization they hold their
		/// defaults, false and 0.
		/// </summary>
		[NonSerialized]
		private bool isDoubleAsix;

		public decimal Alpha2
		{
			get { return alpha2; }
			set { alpha2 = value; }
		}
		[NonSerialized]
		decimal alpha2;

		[ParentLink]
		public CalculationResult CalcResult
		{
			get { return valResult; }
			set
			{
				valResult = value;
				// Only InputStress is relinked here; the new result object itself gets no
				// SetRelation call.
				InputStress.SetRelation(this, this);
			}
		}
		[NonSerialized]
		CalculationResult valResult;

		#endregion

		public ColumnDatum()
		{
			// Links the whole default-constructed child tree to this root. valResult is
			// NonSerialized, so it is created here and again after deserialization.
			this.SetRelation(this, this);
			if (valResult == null) {
				valResult = new CalculationResult();
			}
		}
		public object Clone()
		{
			return Utilities.DeepCopyBySerialize(this);
		}


		/// <summary>
		/// デシリアライズ時に実行するメソッド。
		/// 古いプロパティ等をここで補ったり調整したりする。
		/// </summary>
		/// <param name="sender"></param>
		public void OnDeserialization(object sender)
		{
			this.SetRelation(this, this);
			// Root and parent links and the calc result are not serialized, so they are rebuilt
			// here.
			this.valResult = new CalculationResult();
			// Old or partial data can leave these strings null; they are normalized to empty so
			// later string use needs no null test.
			if (this.Caxis == null) {
				this.Caxis = string.Empty;
			}
			if (this.BpName == null) {
				this.BpName = string.Empty;
			}
			// 古いバージョンで保存したデータは比較対象を持っておらず、NULLで上書きされるため、それを補う
			if (this.ColumnStress == null) {
				// Going through the ColumnStress setter links the clone to this root, so the copy
				// starts equal to InputStress but is a separate object.
				this.ColumnStress = InputStress.Clone() as InputStressParam;
			}
		}


		/// <summary>
		/// 規定内の時はtrue
		/// </summary>
		/// <param name="message"></param>
		/// <returns></returns>
		public bool CanOnBase(out string message)
		{
			ColumnSizeCheck size;
			bool flangeWidthNumbered;
			// The master chooses the size limits from this datum's configuration; the limits then
			// drive the shape-specific check below.
			Master.Instance.GetColumnSizeCheck(this, out size, out flangeWidthNumbered);
			// Dispatches to the CanOnBase of whichever size class Column.Type created, so square,
			// round and universal sections apply different limits.
			bool result = this.Column.Size.CanOnBase(size, out message);

			//ECOとHIBASEの相互関係では板厚に制限を増やす
			if (this.Base.Method.IsEcoRevision(1, false) &&
				!this.Base.Method.IsNeo &&
				40 < size.BaseThickness &&
				325 == this.Column.Material.F) {
				// The extra rule applies to an Eco method of revision 1 or lower that is not Neo,
				// with base thickness over 40 and material F exactly 325. For example revision 1,
				// thickness 45 and F 325 fail. The separator is added only after an earlier
				// message so the text never starts with a line break.
				if (!string.IsNullOrEmpty(message)) {
					message += "\r\n";
				}
				message += string.Format(Resources.CanOnBaseHibaseECOThickness);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// 反転「しない」ときはnormalを返す
		/// </summary>
		/// <typeparam name="type"></typeparam>
		/// <param name="normal"></param>
		/// <param name="topple"></param>
		/// <param name="reverse"></param>
		/// <returns></returns>
		public type SelectToppleValue<type>(type normal, type topple, bool reverse = false)
		{
			// The choice depends only on Angle.IsTopple; Angle must be set, which the
			// constructor's default guarantees.
			if (this.Angle.IsTopple)
			{
				return topple;
			}
			else
			{
				return normal;
			}
		}
		public type SelectToppleValue<type>(TwoDirVar<type> values, bool minusYR = false) where type : new()
		{
			// Returns X when not toppled and Y when toppled; minusYR inverts the choice.
			if ((!this.Angle.IsTopple) ^ minusYR) {//反転しない時Xの値を返す
				return values.X;
			} else {
				return values.Y;
			}
		}

		public ITopple<type> Topple<type>(ToppleXY<type> variable)
		{
			if (this.Angle.IsTopple)
			{
				// When toppled the caller sees the values through ToppleYX with the axes swapped;
				// otherwise the ToppleXY itself is returned as the ITopple.
				return new ToppleYX<type>(variable);
			}
			else
			{
				return variable;
			}
		}
		public ITopple<decimal> Rotate<type>(ToppleXY<decimal> variable)
		{
			// The result depends on the current Angle.Angle pattern, so it should be requested
			// again after Angle changes.
			return new RotateDecimalForBSBC(variable, this.Angle.Angle);
		}


		/// <summary>
		/// ブレースジョイント有無
		/// </summary>
		/// <returns></returns>
		public bool IsBraceJoint()
		{
			// True as soon as any X/Y and L/R brace position has a joint.
			foreach (BraceDirXY xy in Enum.GetValues(typeof(BraceDirXY))) {
				foreach (BraceDirLR lr in Enum.GetValues(typeof(BraceDirLR))) {
					if (this.Brace[xy, lr].Joint) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// 大偏心有無
		/// </summary>
		/// <returns></returns>
		public bool CheckDeviation()
		{
			foreach (BraceDirXY xy in Enum.GetValues(typeof(BraceDirXY))) {
				foreach (BraceDirLR lr in Enum.GetValues(typeof(BraceDirLR))) {
					// Any nonzero raw horizontal eccentricity in any brace position counts as a
					// large eccentricity.
					if (this.Brace[xy, lr].RawHorizontalEccentric != 0) {
						return true;
					}
				}
			}
			return false;
		}


		/// <summary>
		/// This static form takes the topple flag from the caller, so it works without a
		/// ColumnDatum and follows the same rule as the instance Topple.
		/// </summary>
		public static ITopple<type> Topple<type>(ToppleXY<type> variable, bool topple)
		{
			if (topple) {
				return new ToppleYX<type>(variable);
			} else {
				return variable;
			}
		}
		public static ITopple<decimal> Rotate<type>(ToppleXY<decimal> variable, ColumnAnglePattern angle)
		{
			// Same as the instance Rotate, but the angle pattern comes from the caller instead of
			// this datum's Angle.
			return new RotateDecimalForBSBC(variable, angle);
		}

	}
}
