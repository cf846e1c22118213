/*
 * Models one column's specification as a tree of items rooted at a ColumnDatum. The column spec
 * holds a material, a section size and a performance; the column base spec holds a method, a model
 * and an anchor bolt. Every item keeps non-serialized links to the root and to its nearest parent.
 * SetRelation sets these links and, by reflection over ParentLink properties, descends into child
 * items and item arrays, while each ParentLink setter links its new child on assignment using the
 * owner's current Root, so the owner must be linked before those setters or any Root-reading
 * member are used. Section size classes turn input sizes into calculation dimensions and check
 * them against ColumnSizeCheck limits; the base spec derives its name, pattern choice and slab
 * dimensions partly from master data.
 */
using System;
using System.Linq;
using System.Reflection;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
	/// <summary>
	/// 自動でParentの名前などから関連付けさせるプロパティにつけるアトリビュート
	/// </summary>
	[global::System.AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public class ParentLinkAttribute : global::System.Attribute { }

	/// <summary>
	/// 柱データ構成クラスの基底クラス。
	/// この派生クラスオブジェクトはすべて、唯一の親と唯一の柱データオブジェクトに関連づけられています。
	/// </summary>
	/// <remarks>
	/// 本クラスを基底クラスとするオブジェクトは、すべて柱データオブジェクト
	/// <see cref="Selvavel.HibaseNeo.Models.ColumnDatum"/> をルートとします。
	/// <para>
	/// この派生クラスオブジェクトはすべて、
	/// その派生クラスに適した柱データオブジェクトと、
	/// 最も近い親の派生クラスオブジェクト（もしくは本柱データオブジェクト）に関連づけられていなければなりません。
	/// <see cref="Root"/>と<see cref="Parent"/>はそのために存在しています。
	/// </para>
	/// </remarks>
	[global::System.Serializable]
	public class AbsoluteColumnDatumItem
	{
		/// <summary>
		/// Both link fields are excluded from serialization, so after an object graph is
		/// deserialized Root and Parent throw until SetRelation is run again from the top.
		/// </summary>
		[NonSerialized]
		private ColumnDatum root;
		/// <summary>
		/// 親であるルートとなる<see cref="Selvavel.HibaseNeo.Models.ColumnDatum"/>オブジェクトを取得します
		/// </summary>
		protected ColumnDatum Root
		{
			get
			{
				// An unlinked item throws NullReferenceException here instead of returning null,
				// so members that read Root (CalcSize, Slabd1, Slabd2, the Use…Flag properties)
				// fail immediately on an item not yet linked.
				if (root == null) {
					throw new NullReferenceException();
				} else {
					return root;
				}
			}
		}

		[NonSerialized]
		private object parent;
		/// <summary>
		/// 派生クラスオブジェクトの最も近い親オブジェクトを取得します
		/// </summary>
		protected object Parent
		{
			get
			{
				// Same rule as Root: reading Parent before linking throws rather than yielding
				// null.
				if (parent == null) {
					throw new NullReferenceException();
				} else {
					return parent;
				}
			}
		}

		/// <summary>
		/// <see cref="Root"/>と<see cref="Parent"/>プロパティに適切な値を設定します。
		/// <see cref="ParentLinkAttribute"/>を持つプロパティの値にも再帰的に設定します。
		/// </summary>
		/// <param name="root">柱データオブジェクト</param>
		/// <param name="parent">最も近い親の柱データ構成オブジェクト（もしくは柱データオブジェクト）</param>
		internal void SetRelation(ColumnDatum root, object parent)
		{
			this.root = root;
			this.parent = parent;
			// GetProperties returns the public properties, inherited ones included, but only those
			// carrying ParentLink are read, so getters that themselves need Root are not evaluated
			// while linking. Each child gets the same root but this object as its parent and then
			// recurses into its own ParentLink properties, so one call on a top-level item links
			// its whole subtree.
			foreach (PropertyInfo prop in this.GetType().GetProperties()) {
				if (Attribute.GetCustomAttribute(prop, typeof(ParentLinkAttribute)) != null) {
					// ParentLinkAttributeを持っているプロパティを抜き出して、SetRelationメソッドを呼び出す
					object value = prop.GetValue(this, null);
					// Through array covariance the array test also matches arrays of derived item
					// types; any other value, including null, is skipped without error.
					if ((value != null) && (value is AbsoluteColumnDatumItem || value is AbsoluteColumnDatumItem[])) {
						if (!value.GetType().IsArray) {
							(value as AbsoluteColumnDatumItem).SetRelation(root, this);
						} else {
							// 配列の要素を掘り下げていく
							foreach (object item in (Array)value) {
								(item as AbsoluteColumnDatumItem).SetRelation(root, this);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// 柱の仕様を表すクラス
	/// </summary>
	[System.Serializable]
	public class ColumnSpec : AbsoluteColumnDatumItem
	{
		/// <summary>
		/// 柱の名称（全柱出力用）
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// 内部共通巾木作成区分
		/// 柱形状が1～27以外は必要ない
		/// </summary>
		public string MiddleNodeGenerateFlg { get; set; }

		/// <summary>
		/// 断面形状の名前（柱マスタの形式名と照合）
		/// </summary>
		public string TypeName { get { return this.Type.ToString(); } }

		/// <summary>
		/// 柱の断面形状
		/// </summary>
		private ColumnType valType;
		/// <summary>
		/// Assigning a different shape replaces Size with a fresh, zero-sized object of the
		/// matching class and discards the previous dimensions; assigning the current shape leaves
		/// Size untouched. The replacement goes through the Size setter, which reads Root, so this
		/// item must already be linked. A shape other than the three handled throws
		/// ArgumentException after valType has already been stored.
		/// </summary>
		public ColumnType Type
		{
			get { return valType; }
			set
			{
				if (valType != value) {
					valType = value;
					switch (valType) {
						case ColumnType.Square:
							this.Size = new SquareColumnSize();
							break;
						case ColumnType.Round:
							this.Size = new RoundColumnSize();
							break;
						case ColumnType.Universal:
							this.Size = new UniversalColumnSize();
							break;
						default:
							throw new ArgumentException();
					}
				}
			}
		}

		/// <summary>
		/// The new child is linked at once with this item's Root and this item as parent; because
		/// Root throws when unset, assigning before this spec is linked throws
		/// NullReferenceException, and the attribute lets a later SetRelation relink the child.
		/// </summary>
		[ParentLink]
		public ColumnMaterialSpec Material
		{
			get { return valMaterial; }
			set
			{
				valMaterial = value;
				valMaterial.SetRelation(this.Root, this);
			}
		}
		/// <summary>
		/// Field defaults start unlinked and are linked only when SetRelation runs on the owner.
		/// </summary>
		private ColumnMaterialSpec valMaterial = new ColumnMaterialSpec();

		[ParentLink]
		public AbstractColumnSize Size
		{
			get { return valSize; }
			set
			{
				valSize = value;
				valSize.SetRelation(this.Root, this);
			}
		}
		/// <summary>
		/// Size starts as a SquareColumnSize regardless of valType; only the Type setter switches
		/// it to another class.
		/// </summary>
		private AbstractColumnSize valSize = new SquareColumnSize();

		[ParentLink]
		public ColumnPerformance Performance
		{
			get { return valPerformance; }
			set
			{
				valPerformance = value;
				valPerformance.SetRelation(Root, this);
			}
		}
		/// <summary>
		/// Follows the same link-on-assign rule as Material and Size.
		/// </summary>
		ColumnPerformance valPerformance = new ColumnPerformance();
	}

	/// <summary>
	/// 柱の材料強度に関係する情報を格納します
	/// </summary>
	[Serializable]
	public class ColumnMaterialSpec : AbsoluteColumnDatumItem, IFormattable
	{
		/// <summary>
		/// Name starts empty, so both ToString forms return an empty string rather than null for a
		/// fresh object.
		/// </summary>
		public ColumnMaterialSpec()
		{
			this.Name = string.Empty;
		}

		/// <summary>
		/// 材料名
		/// </summary>
		public string Name { get; set; }

		public override string ToString()
		{
			return this.Name;
		}

		/// <summary>
		/// The format and provider arguments are ignored; both ToString forms return the material
		/// name.
		/// </summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return this.Name;
		}

		/// <summary>
		/// 材料によるF値
		/// </summary>
		public decimal F
		{
			get
			{
				// F is not cached; each read passes this object to the master data lookup.
				return Master.Instance.GetMaterialF(this);
			}
		}
	}

	/// <summary>
	/// 柱断面のサイズを管理するクラス。
	/// </summary>
	[global::System.Serializable]
	public abstract class AbstractColumnSize : AbsoluteColumnDatumItem, IFormattable
	{
		/// <summary>
		/// 柱の形状
		/// </summary>
		public abstract ColumnType Type { get; }
		/// <summary>
		/// 柱断面の寸法を表す文字列。
		/// </summary>
		public abstract string Info { get; }
		/// <summary>
		/// 入力の際に表示される柱断面のサイズのリスト。
		/// </summary>
		public abstract decimal[] RefSize { get; set; }
		/// <summary>
		/// 入力の際に表示される柱の板厚。
		/// </summary>
		public abstract decimal RefThickness { get; set; }
		/// <summary>
		/// Naming dimensions kept apart from calculation dimensions: square fills them with H and
		/// thickness (the RefSize setter later replaces the second with B), round with diameter and
		/// thickness, and universal with nominal height and flange width, which double as its
		/// RefSize and RefThickness.
		/// </summary>
		public decimal NamingSize { get; set; }
		public decimal NamingFlangeWidth { get; set; }

		/// <summary>
		/// 計算で使用される幅
		/// </summary>
		public abstract decimal Width { get; }
		/// <summary>
		/// 計算で使用される高さ
		/// </summary>
		public abstract decimal Height { get; }
		/// <summary>
		/// 柱の向きを考慮した計算用の寸法を返します
		/// </summary>
		public abstract decimal[] CalcSize { get; }

		public override string ToString()
		{ return this.Info; }

		/// <summary>
		/// Convenience overload that discards the message and returns only the pass or fail result
		/// of the subclass check.
		/// </summary>
		public bool CanOnBase(ColumnSizeCheck check)
		{
			string ignore;
			return this.CanOnBase(check, out ignore);
		}
		/// <summary>
		/// 規定内の時はtrue
		/// </summary>
		/// <param name="check"></param>
		/// <param name="message"></param>
		/// <returns></returns>
		public abstract bool CanOnBase(ColumnSizeCheck check, out string message);

		/// <summary>
		/// The format arguments are ignored; the text is the same as ToString.
		/// </summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return this.Info;
		}

		/// <summary>
		/// 辺比（長辺／短辺、未入力の辺があれば1。柱マスタの辺比と照合）
		/// </summary>
		public decimal CalcSidesRatio()
		{
			// RefSize builds a new array on every read, so it is read once into a local. A
			// single-value size (round, universal) or any zero side yields 1; for a square with H
			// 300 and B 200 the ratio is 300/200 = 1.5, and with B 0 it is 1 instead of a division
			// by zero.
			var size = this.RefSize;
			return (size.Length < 2 || size.Min() == 0) ? 1 : size.Max() / size.Min();
		}
		/// <summary>
		/// 辺数（角形4、H形2、円形0。柱マスタの辺数と照合）
		/// </summary>
		public int NumberOfSides
		{
			// Derived from the subclass's Type rather than stored.
			get { return this.Type == ColumnType.Square ? 4 : this.Type == ColumnType.Universal ? 2 : 0; }
		}
		/// <summary>
		/// サイズ未入力、または柱成が柱マスタの行と同じ時はtrue
		/// </summary>
		public bool CompareMatch(HibaseNeoPgmDataSet.柱Row row)
		{
			// A size with every element zero matches any row, so an unentered size never filters
			// master rows; otherwise only RefSize[0] (H, Diameter or NamingSize) is compared with
			// the row's text parsed as a decimal, e.g. "300" matches H 300 whatever B is.
			return this.RefSize.All(s => s == 0) || decimal.Parse(row.柱成) == this.RefSize[0];
		}
	}

	/// <summary>
	/// 角柱の寸法を管理するクラス。
	/// </summary>
	/// <remarks>
	/// <see cref="AbstractColumnSize"/>の派生クラスです。
	/// </remarks>
	[global::System.Serializable]
	public class SquareColumnSize : AbstractColumnSize
	{
		decimal refThickness;

		public SquareColumnSize()
		{ }
		/// <summary>
		/// Both sides get size; NamingFlangeWidth holds the thickness here, whereas the RefSize
		/// setter later overwrites it with B.
		/// </summary>
		public SquareColumnSize(decimal size, decimal tickness)
		{
			NamingSize = size;
			NamingFlangeWidth = tickness;
			this.H = size;
			this.B = size;
			this.Thickness = tickness;
			// The RefThickness setter writes Thickness again, leaving Thickness and refThickness
			// equal.
			this.RefThickness = tickness;
		}
		public SquareColumnSize(decimal h, decimal b, decimal tickness)
		{
			NamingSize = h;
			NamingFlangeWidth = tickness;
			this.H = h;
			this.B = b;
			this.Thickness = tickness;
			this.RefThickness = tickness;
		}

		public override ColumnType Type
		{
			get { return ColumnType.Square; }
		}

		public override string Info
		{
			get { return string.Format(Properties.Resources.SquareColumnSizeFormat, this.H, this.B, this.Thickness); }
		}

		public override decimal[] RefSize
		{
			get
			{
				// A new two-element array is returned on each read; changing its elements does not
				// change H or B, only assigning the property does.
				return new decimal[] { this.H, this.B };
			}
			set
			{
				this.H = value[0];
				// A one-element array makes the section square: {250} gives H 250, B 250, and
				// NamingFlangeWidth then becomes 250.
				this.B = (2 <= value.Length) ? value[1] : value[0];
				NamingFlangeWidth = B;
			}
		}
		public override decimal RefThickness
		{
			// This setter keeps refThickness and Thickness equal, but Thickness has its own public
			// setter, so assigning it directly lets the two differ.
			get { return this.refThickness; }
			set
			{
				this.Thickness = value;
				this.refThickness = value;
			}
		}

		public decimal H { get; set; }
		public decimal B { get; set; }
		public decimal Thickness { get; set; }

		/// <summary>
		/// Width is always H and Height always B; CalcSize is the orientation-dependent version.
		/// </summary>
		public override decimal Width
		{
			get { return H; }
		}
		public override decimal Height
		{
			get { return B; }
		}
		public override decimal[] CalcSize
		{
			get
			{
				// When the root's angle is toppled the sides swap, e.g. H 300 and B 200 give {200,
				// 300}; this needs a linked Root.
				if (!this.Root.Angle.IsTopple) {
					return new decimal[] { H, B };
				} else {
					return new decimal[] { B, H };
				}
			}
		}

		public override bool CanOnBase(ColumnSizeCheck check, out string message)
		{
			// Each failed limit appends its own formatted message and no check stops the others,
			// so the caller receives every violation at once.
			MessageBuilder builder = new MessageBuilder("\r\n");
			bool ng = false;
			// A limit of zero or below disables its check: MinThickness 0 accepts any thickness,
			// while MinThickness 6 rejects a thickness of 4.5.
			if (0 < check.MinThickness && !(check.MinThickness <= Thickness)) {
				builder.AppendFormat(Properties.Resources.CanOnBaseSquareMinThickness, check.MinThickness);
				ng = true;
			}
			if (0 < check.MaxThickness && !(Thickness <= check.MaxThickness)) {
				builder.AppendFormat(Properties.Resources.CanOnBaseSquareMaxThickness, check.MaxThickness);
				ng = true;
			}
			message = builder.ToString();
			return !ng;
		}
	}

	/// <summary>
	/// 丸柱の寸法を管理するクラス。
	/// </summary>
	/// <remarks>
	/// <see cref="AbstractColumnSize"/>の派生クラスです。
	/// </remarks>
	[global::System.Serializable]
	public class RoundColumnSize : AbstractColumnSize
	{
		decimal refThickness;

		public RoundColumnSize()
		{ }
		public RoundColumnSize(decimal diameter, decimal thickness)
		{
			NamingSize = diameter;
			NamingFlangeWidth = thickness;
			// Width, Height and CalcSize all return Diameter, so the column angle does not affect
			// round sections.
			this.Diameter = diameter;
			this.Thickness = thickness;
			this.RefThickness = thickness;
		}

		public override ColumnType Type
		{
			get { return ColumnType.Round; }
		}

		public override string Info
		{
			get { return string.Format(Properties.Resources.RoundColumnSizeFormat, this.Diameter, Thickness); }
		}

		public override decimal[] RefSize
		{
			get
			{
				// One element only, so CalcSidesRatio is always 1 for a round size.
				return new decimal[] { this.Diameter };
			}
			set
			{
				this.Diameter = value[0];
			}
		}
		public override decimal RefThickness
		{
			get { return this.refThickness; }
			set
			{
				this.Thickness = value;
				this.refThickness = value;
			}
		}

		public decimal Diameter { get; set; }
		public decimal Thickness { get; set; }

		public override decimal Width
		{
			get { return Diameter; }
		}
		public override decimal Height
		{
			get { return Diameter; }
		}
		public override decimal[] CalcSize
		{
			get { return new decimal[] { Diameter, Diameter }; }
		}

		public override bool CanOnBase(ColumnSizeCheck check, out string message)
		{
			MessageBuilder builder = new MessageBuilder("\r\n");
			bool ng = false;
			// A wall thicker than the radius cannot exist; the message gets half the diameter
			// floored to 0.1, e.g. Diameter 101.3 gives floor(101.3 / 0.2) = 506, then 50.6.
			if (Diameter < (Thickness * 2)) {
				builder.AppendFormat(Properties.Resources.CanOnBaseRoundIllegalThickness, Math.Floor(Diameter / 0.2M) / 10.0M);
				ng = true;
			}
			// These limits have no zero guard, unlike the square and universal checks, so a
			// MaxThickness of 0 fails any positive thickness and a negative MinThickness always
			// passes.
			if (!(check.MinThickness <= Thickness)) {
				builder.AppendFormat(Properties.Resources.CanOnBaseRoundMinThickness, check.MinThickness);
				ng = true;
			}
			if (!(Thickness <= check.MaxThickness)) {
				builder.AppendFormat(Properties.Resources.CanOnBaseRoundMaxThickness, check.MaxThickness);
				ng = true;
			}
			message = builder.ToString();
			return !ng;
		}
	}

	/// <summary>
	/// ユニバーサル柱の寸法を表すクラス。
	/// </summary>
	/// <remarks>
	/// <see cref="AbstractColumnSize"/>の派生クラスです。
	/// </remarks>
	[global::System.Serializable]
	public class UniversalColumnSize : AbstractColumnSize
	{
		public UniversalColumnSize()
		{ }
		/// <summary>
		/// Nominal height and flange width are stored apart from the actual section dimensions;
		/// only the nominal pair feeds RefSize and RefThickness.
		/// </summary>
		public UniversalColumnSize(decimal namingBeamHeight, decimal namingFlangeWidth, decimal beamHeight, decimal flangeWidth, decimal webThickness, decimal flangeThickness, decimal webFilletRadius)
		{
			this.NamingSize = namingBeamHeight;
			this.NamingFlangeWidth = namingFlangeWidth;
			this.BeamHeight = beamHeight;
			this.FlangeWidth = flangeWidth;
			this.WebThickness = webThickness;
			this.FlangeThickness = flangeThickness;
			this.WebFilletRadius = webFilletRadius;
		}

		public override ColumnType Type
		{
			get { return ColumnType.Universal; }
		}

		public override string Info
		{
			get { return string.Format(Properties.Resources.UniversalColumnSizeFormat, this.BeamHeight, this.FlangeWidth, this.WebThickness, this.FlangeThickness); }
		}

		public override decimal[] RefSize
		{
			get
			{
				// RefSize and RefThickness map to NamingSize and NamingFlangeWidth, not to
				// BeamHeight or FlangeThickness, so editing them leaves the calculated section
				// unchanged.
				return new decimal[] { this.NamingSize };
			}
			set
			{
				this.NamingSize = value[0];
			}
		}
		public override decimal RefThickness
		{
			get { return this.NamingFlangeWidth; }
			set { this.NamingFlangeWidth = value; }
		}

		public decimal BeamHeight { get; set; }
		public decimal FlangeWidth { get; set; }
		public decimal WebThickness { get; set; }
		public decimal FlangeThickness { get; set; }
		public decimal WebFilletRadius { get; set; }

		public override decimal Width
		{
			get { return BeamHeight; }
		}
		public override decimal Height
		{
			get { return FlangeWidth; }
		}
		public override decimal[] CalcSize
		{
			get
			{
				// Same orientation swap as the square size: when toppled the result is
				// {FlangeWidth, BeamHeight}.
				if (!this.Root.Angle.IsTopple) {
					return new decimal[] { BeamHeight, FlangeWidth };
				} else {
					return new decimal[] { FlangeWidth, BeamHeight };
				}
			}
		}

		public override bool CanOnBase(ColumnSizeCheck check, out string message)
		{
			MessageBuilder builder = new MessageBuilder("\r\n");
			bool ng = false;
			if (0 < check.MaxOutside && !(BeamHeight <= check.MaxOutside)) {
				builder.AppendFormat(Properties.Resources.CanOnBaseUniversalMaxOutside, check.MaxOutside);
				ng = true;
			}
			// The inner clear height is BeamHeight minus both flanges; 300 with 15 thick flanges
			// gives 270, which fails a MinInside of 280.
			if (0 < check.MinInside && !(check.MinInside <= (BeamHeight - (FlangeThickness * 2)))) {
				builder.AppendFormat(Properties.Resources.CanOnBaseUniversalMinInside, check.MinInside);
				ng = true;
			}
			if (0 < check.MaxFlangeWidth && !(FlangeWidth <= check.MaxFlangeWidth)) {
				builder.AppendFormat(Properties.Resources.CanOnBaseUniversalMaxFlangeWidth, check.MaxFlangeWidth);
				ng = true;
			}
			if (0 < check.MaxWebThickness && !(WebThickness <= check.MaxWebThickness)) {
				builder.AppendFormat(Properties.Resources.CanOnBaseUniversalMaxWebThickness, check.MaxWebThickness);
				ng = true;
			}
			// The thickness limits apply to the flange; the web has its own maximum above.
			if (0 < check.MinThickness && !(check.MinThickness <= FlangeThickness)) {
				builder.AppendFormat(Properties.Resources.CanOnBaseUniversalFlangeThickness, check.MinThickness);
				ng = true;
			}
			if (0 < check.MaxThickness && !(FlangeThickness <= check.MaxThickness)) {
				builder.AppendFormat(Properties.Resources.CanOnBaseUniversalMaxThickness, check.MaxThickness);
				ng = true;
			}
			message = builder.ToString();
			return !ng;
		}
	}

	/// <summary>
	/// 柱性能クラス
	/// </summary>
	[global::System.Serializable]
	public class ColumnPerformance : AbsoluteColumnDatumItem
	{
		/// <summary>
		/// 断面積
		/// </summary>
		public decimal A { get; set; }

		/// <summary>
		/// 断面係数
		/// </summary>
		public decimal Zx { get; set; }

		/// <summary>
		/// 断面係数
		/// </summary>
		public decimal Zy { get; set; }

		/// <summary>
		/// 塑性断面係数
		/// </summary>
		public decimal Zpx { get; set; }

		/// <summary>
		/// 塑性断面係数
		/// </summary>
		public decimal Zpy { get; set; }
	}

	/// <summary>
	/// 柱脚工法クラス
	/// </summary>
	[global::System.Serializable]
	public class ColumnBaseMethod : AbsoluteColumnDatumItem
	{
		public ColumnBaseMethod()
		{ }
		/// <summary>
		/// 工法CDと工法名から。命名規則と各フラグは工法CDがHbVに一致する柱脚工法マスタの行から取る。
		/// </summary>
		public ColumnBaseMethod(int methodDB, string name)
		{
			this.MethodDB = methodDB;
			this.Name = name;
			// Copies the naming rule and flags from the first master row whose HbV equals methodDB
			// and stops there; with no match NamingRule stays null and every flag 0, so all Is…
			// properties are false and ColumnBaseSpec.CreateName returns an empty string.
			foreach (var method in Master.Instance.TableColumnBaseName) {
				if (method.HbV == methodDB) {
					this.NamingRule = method.NamingRule;
					this.IsPossibleConnectBraceDB = method.IsPossibleConnectBrace;
					this.IsClearbaseDB = method.IsClearbase;
					this.IsNeoDB = method.IsNEO;
					this.IsEcoDB = method.IsECO;
					this.IsGDB = method.IsG;
					this.IsNhbDB = method.IsNhb;
					this.IsLBDB = method.IsLB;
					this.isKBDB = method.IsKB;
					this.IsPINDB = method.IsPIN;
					break;
				}
			}
		}

		/// <summary>
		/// 工法CD
		/// </summary>
		internal int MethodDB { get; set; }
		/// <summary>
		/// 工法名称
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// 柱脚の名称の命名規則
		/// </summary>
		public string NamingRule { get; set; }

		/// <summary>
		/// Raw integer values from the master row; the bool properties treat any non-zero value as
		/// true, and IsEcoDB and IsGDB also serve as revision numbers in the Revision methods.
		/// </summary>
		internal int IsPossibleConnectBraceDB { get; set; }
		internal int IsClearbaseDB { get; set; }
		internal int IsNeoDB { get; set; }
		internal int IsEcoDB { get; set; }
		internal int IsGDB { get; set; }
		internal int IsNhbDB { get; set; }
		internal int IsPINDB { get; set; }
		internal int IsLBDB { get; set; }
		internal int isKBDB { get; set; }


		/// <summary>
		/// ブレースを接続可能か
		/// </summary>
		public bool IsPossibleConnectBrace { get { return this.IsPossibleConnectBraceDB != 0; } }
		public bool IsClearbase { get { return this.IsClearbaseDB != 0; } }
		public bool IsNeo { get { return this.IsNeoDB != 0; } }
		public bool IsEco { get { return this.IsEcoDB != 0; } }
		public bool IsG { get { return this.IsGDB != 0; } }
		// これ以上・以下のバージョンのチェック
		public bool IsEcoRevision(int revision, bool newer)
		{
			// Zero means the method is not of this kind, so both directions return false. newer
			// asks whether the stored revision is at least revision, otherwise at most; with
			// IsEcoDB 3, IsEcoRevision(2, true) is true and IsEcoRevision(2, false) is false.
			if (0 != this.IsEcoDB) {
				if (newer) {
					return revision <= this.IsEcoDB;
				} else {
					return this.IsEcoDB <= revision;
				}
			} else {
				return false;
			}
		}
		// これ以上・以下のバージョンのチェック
		public bool IsGRevision(int revision, bool newer)
		{
			// Same rule as IsEcoRevision, applied to the G revision.
			if (0 != this.IsGDB) {
				if (newer) {
					return revision <= this.IsGDB;
				} else {
					return this.IsGDB <= revision;
				}
			} else {
				return false;
			}
		}
		public bool IsNhb { get { return this.IsNhbDB != 0; } }
		public bool IsPIN { get { return this.IsPINDB != 0; } }
		public bool isLB { get { return this.IsLBDB != 0; } }
		public bool isKB { get { return this.isKBDB != 0; } }

		/// <summary>
		/// A welding washer is allowed only when none of the Eco, Clearbase, PIN, LB and KB flags
		/// is set.
		/// </summary>
		public bool CanWeldingWasher { get { return !IsEco && !IsClearbase && !IsPIN && !isLB && !isKB; } }
		public bool CanEmbeddedSlab { get { return true; } }
		/// <summary>
		/// True only for Neo methods that are also G, Eco, LB or KB.
		/// </summary>
		public bool WithSpecShapeaQa { get { return IsNeo && (IsG || IsEco || isLB || isKB); } }
	}

	/// <summary>
	/// 柱脚モデルクラス
	/// </summary>
	[global::System.Serializable]
	public class ColumnBaseModel : AbsoluteColumnDatumItem
	{
		/// <summary>
		/// 柱脚部材の名称。
		/// </summary>
		public string Name { get; set; }

		public static implicit operator string(ColumnBaseModel value) { return value.Name; }
		/// <summary>
		/// A model made from a string has only Name set and is unlinked; assigning it through
		/// ColumnBaseSpec.Model links it.
		/// </summary>
		public static implicit operator ColumnBaseModel(string value) { return new ColumnBaseModel() { Name = value }; }
	}

	/// <summary>
	/// Fc値管理のための構造体
	/// </summary>
	[global::System.Serializable]
	public struct FcSpec : IComparable
	{
		/// <summary>
		/// 表示用Fc
		/// </summary>
		public int DispFc { get; set; }

		/// <summary>
		/// 計算用Fc
		/// </summary>
		public int CalcFc
		{
			get
			{
				// Only DispFc is stored; the calculation value is looked up from it on each read.
				return Master.Instance.GetCalcFc(this.DispFc);
			}
		}

		public int CompareTo(object obj)
		{
			// Ordering is the difference of display values, e.g. 24 against 21 gives 3; obj must
			// be a boxed FcSpec or the cast throws.
			return this.DispFc - ((FcSpec)obj).DispFc;
		}

		public static implicit operator int(FcSpec value)
		{
			return value.DispFc;
		}

		/// <summary>
		/// Both implicit conversions go through DispFc, so an int and an FcSpec interchange as
		/// display values.
		/// </summary>
		public static implicit operator FcSpec(int value)
		{
			return new FcSpec() { DispFc = value };
		}
	}

	/// <summary>
	/// 柱脚情報オブジェクトを表します。
	/// </summary>
	[global::System.Serializable]
	public class ColumnBaseSpec : AbsoluteColumnDatumItem
	{
		public ColumnBaseSpec()
		{
			// The vector-valued members and the diameter array are created empty, so they are
			// non-null on a fresh object; AnchorBoltArrangement is left at its default.
			this.Fc = default(FcSpec);
			this.AnchorBoltDiameter = new decimal[0];
			this.External = new ToppleXY<decimal>();
			this.Dt1 = new ToppleXY<decimal>();
			this.Dt2 = new ToppleXY<decimal>();
			this.Dt3 = new ToppleXY<decimal>();
			this.Eccentric = new ToppleXY<decimal>();
			this.QEco = new ConsiderationKindVar<ToppleXY<decimal>>();
			this.QG = new ConsiderationKindVar<ToppleXY<decimal>>();
			this.Kbs = new ToppleXY<decimal>();
			this.Pu = new ConsiderationKindVar<ToppleXY<decimal>>();
			this.master_min_qc_aQab = new ConsiderationKindVar<ToppleXY<decimal>>();
			this.Tu = new ConsiderationKindVar<decimal>();
		}

		/// <summary>
		/// このプロパティは<see cref="Selvavel.HibaseNeo.Models.ColumnBaseSpec.Model"/>の内容と<see cref="Selvavel.HibaseNeo.Models.ColumnBaseSpec.Method"/>、
		/// <see cref="Selvavel.HibaseNeo.Models.ColumnBaseSpec.AnchorBolt"/>から生成される文字列です。
		/// </summary>
		public string Name
		{
			get
			{
				// Computed on each read from the current method, model and anchor bolt; nothing is
				// stored.
				return CreateName(this.Method, this.Model, this.AnchorBolt);
			}
		}

		/// <summary>
		/// 柱脚工法
		/// </summary>
		[ParentLink]
		public ColumnBaseMethod Method
		{
			get { return this.valMethod; }
			set
			{
				// Linked at once with this spec's Root, so assigning Method, Model or AnchorBolt
				// before this spec is linked throws NullReferenceException.
				this.valMethod = value;
				this.valMethod.SetRelation(Root, this);
			}
		}
		private ColumnBaseMethod valMethod = new ColumnBaseMethod();

		/// <summary>
		/// 柱脚Fc
		/// </summary>
		public FcSpec Fc { get; set; }

		/// <summary>
		/// 柱脚モデル
		/// </summary>
		[ParentLink]
		public ColumnBaseModel Model
		{
			get { return this.valModel; }
			set
			{
				this.valModel = value;
				this.valModel.SetRelation(Root, this);
			}
		}
		private ColumnBaseModel valModel = new ColumnBaseModel();

		/// <summary>
		/// アンカーボルト仕様
		/// </summary>
		[ParentLink]
		public AnchorBoltSpec AnchorBolt
		{
			get { return this.valAnchorBolt; }
			set
			{
				this.valAnchorBolt = value;
				this.valAnchorBolt.SetRelation(Root, this);
			}
		}
		private AnchorBoltSpec valAnchorBolt = new AnchorBoltSpec();

		/// <summary>
		/// X軸、Y軸の外力
		/// </summary>
		public ToppleXY<decimal> External { get; set; }
		public ToppleXY<decimal> Dt1 { get; set; }
		public ToppleXY<decimal> Dt2 { get; set; }
		public ToppleXY<decimal> Dt3 { get; set; }
		public ToppleXY<decimal> Eccentric { get; set; }

		/// <summary>
		/// 断面検定比
		/// </summary>
		public decimal C { get; set; }

		/// <summary>
		/// 付着検定比
		/// </summary>
		public Int32 Ta0 { get; set; }

		/// <summary>
		/// 設計用付着強度／定着性能式の検定比
		/// </summary>
		public decimal Alpha { get; set; }

		/// <summary>
		/// 引き抜き軸力X方向検定比
		/// </summary>
		public decimal Beta1 { get; set; }

		/// <summary>
		/// 引き抜き軸力Y方向検定比
		/// </summary>
		public decimal Beta2 { get; set; }

		/// <summary>
		/// 支圧載荷面積計算の支圧検定比
		/// </summary>
		public decimal Beta3 { get; set; }

		/// <summary>
		/// fc2*(長期)
		/// </summary>
		public decimal Fc2Long { get; set; }

		/// <summary>
		/// fc2*(短期)
		/// </summary>
		public decimal Fc2Short { get; set; }

		/// <summary>
		/// 重量
		/// </summary>
		public decimal Weight { get; set; }

		/// <summary>
		/// アンカーボルトの配置
		/// </summary>
		public AnchorBoltArrangementSpec AnchorBoltArrangement { get; set; }

		/// <summary>
		/// 引き抜き力受け持ち本数
		/// </summary>
		public int TensionAnchorBoltNumber { get; set; }

		/// <summary>
		/// アンカーボルト径
		/// </summary>
		public decimal[] AnchorBoltDiameter { get; set; }

		/// <summary>
		/// エコブレース評価時の負担せん断力
		/// </summary>
		public ConsiderationKindVar<ToppleXY<decimal>> QEco { get; set; }

		/// <summary>
		/// Gブレース擬似部材評価時の負担せん断力
		/// </summary>
		public ConsiderationKindVar<ToppleXY<decimal>> QG { get; set; }

		/// <summary>
		/// 式(2)
		/// </summary>
		public ToppleXY<decimal> Kbs { get; set; }

		/// <summary>
		/// 式(9)
		/// </summary>
		public ConsiderationKindVar<ToppleXY<decimal>> Pu { get; set; }

		/// <summary>
		/// RECTの公式
		/// </summary>
		public ConsiderationKindVar<ToppleXY<decimal>> master_min_qc_aQab { get; set; }

		/// <summary>ベースプレート</summary>
		public decimal t2 { get; set; }			// ベースプレート板厚	※コンクリート用の式では使わない

		/// <summary>コンクリートの短辺幅（寸法と同様）</summary>
		public decimal bb { get; set; }			// 短辺幅

		/// <summary>Alpha : アンカーボルト中心間距離</summary>
		public decimal NAlpha { get; set; }		// Alpha : アンカーボルト中心間距離

		/// <summary>Clearbaseの時の基礎伏図の基礎記号部材の長さ</summary>
		public decimal L_C { get; set; }		// Clearbaseの時の基礎伏図の基礎記号部材の長さ

		/// <summary>Tu</summary>
		public ConsiderationKindVar<decimal> Tu { get; set; }

		/// <summary>
		/// 式 89 式 90 式 91 式 92
		/// </summary>
		public decimal L1 { get; set; }

		/// <summary>
		/// 最大鉄筋径（配筋統合.最大径・PINData.th_dia と照合）
		/// </summary>
		public double MaxBar { get; set; }

		public static string CreateName(ColumnBaseMethod method, ColumnBaseModel model, AnchorBoltSpec anchorBolt)
		{
			// A name is produced only when both the naming rule and the model name are non-empty;
			// the rule is used as a composite format string with the model name as {0} and the
			// anchor bolt's D as {1}.
			if (!string.IsNullOrEmpty(method.NamingRule) && !string.IsNullOrEmpty(model.Name)) {
				return string.Format(method.NamingRule, model.Name, anchorBolt.D);
			} else {
				return string.Empty;
			}
		}

		/// <summary>
		/// アンカボルト配置回転フラグ（1.回転可能+90度 2.回転可能+180度 4.回転可能+270度）
		/// </summary>
		public int RotateFlag { get; set; }
		/// <summary>
		/// 回転可能か
		/// </summary>
		public bool CanRotate { get { return (this.RotateFlag & 7) != 0; } }
		/// <summary>
		/// 回転可能(+90°)か
		/// </summary>
		public bool CanRotate90 { get { return (this.RotateFlag & 1) != 0; } }
		/// <summary>
		/// 回転可能(+180°)か
		/// </summary>
		public bool CanRotate180 { get { return (this.RotateFlag & 2) != 0; } }
		/// <summary>
		/// 回転可能(+270°)か
		/// </summary>
		public bool CanRotate270 { get { return (this.RotateFlag & 4) != 0; } }

		/// <summary>
		/// 内柱を考慮するかどうか
		/// </summary>
		public bool InnerColumnFlag { get; set; }
		/// <summary>
		/// ECO/NEOの配置表とは違う配置表を使います。
		/// ※ <see cref="Selvavel.HibaseNeo.Models.ColumnBaseSpec.UseAnotherPatternFlag"/>でないと採用されません。
		/// </summary>
		public bool AnotherPatternFlag { get; set; }
		/// <summary>
		/// 内柱を考慮する機能が使えるかのフラグを取得します。
		/// </summary>
		public bool UseInnerColumnFlag
		{
			// Availability comes from master data for the linked Root, so reading this or
			// UseAnotherPatternFlag on an unlinked spec throws.
			get { return Master.Instance.GetUseInnerColumnFlag(this.Root); }
		}
		/// <summary>
		/// ECO/NEOの配置表とは違う配置表を使う機能が使えるかのフラグを取得します。
		/// </summary>
		public bool UseAnotherPatternFlag
		{
			get { return Master.Instance.GetUseAnotherPatternFlag(this.Root); }
		}
		/// <summary>
		/// 配置表のタイプを取得します。
		/// </summary>
		/// <returns></returns>
		public ReinforceTablePattern GetReinforceTablePattern()
		{
			// BS1 needs both the spec's own flag and the master availability; if either is false
			// the normal pattern is used.
			if (AnotherPatternFlag && UseAnotherPatternFlag)
				return ReinforceTablePattern.BS1;
			else
				return ReinforceTablePattern.Normal;
		}
		/// <summary>
		/// 異なる種類の配置を使う機能の名前を取得します。
		/// </summary>
		/// <returns></returns>
		public string GetAnotherPatternName()
		{
			// Fixed resource text, independent of the spec's state.
			return Properties.Resources.AnotherPatternNameBSPattern2;
		}
		/// <summary>
		/// 異なる種類の配置を使う機能の初期値を取得します。
		/// </summary>
		/// <returns></returns>
		public bool GetAnotherPatternDefault()
		{
			return false;
		}

		/// <summary>
		/// 印刷や正式名称表示等に使われる基礎部材の幅
		/// </summary>
		public decimal Slabd1
		{
			// Only the offset from the default is stored, in Root.CalcParam, so the value follows
			// later changes to the default: with a default of 500, setting 550 stores 50, and if
			// the default becomes 520 the getter returns 570.
			get { return DefaultSlabd1 + Root.CalcParam.Slabd1Offset; }
			set { Root.CalcParam.Slabd1Offset = value - DefaultSlabd1; }
		}
		/// <summary>
		/// 印刷や正式名称表示等に使われる基礎部材の長さ
		/// </summary>
		public decimal Slabd2
		{
			get
			{
				return DefaultSlabd2 + Root.CalcParam.Slabd2Offset;
			}
			// Same offset scheme as Slabd1, using DefaultSlabd2.
			set { Root.CalcParam.Slabd2Offset = value - DefaultSlabd2; }
		}

		/// <summary>デフォルトの<see cref="Selvavel.HibaseNeo.Models.ColumnBaseSpec.Slabd1"/>値</summary>
		public decimal DefaultSlabd1
		{
			// The default width is the default length less the base plate thickness t2.
			get { return DefaultSlabd2 - this.t2; }
		}

		/// <summary>デフォルトの<see cref="Selvavel.HibaseNeo.Models.ColumnBaseSpec.Slabd2"/>値</summary>
		public decimal DefaultSlabd2
		{
			get
			{
				// Clearbase、Eco、Neo工法（G以外）の場合は基礎記号部材の長さを直接使用する
				if (this.Method.IsClearbase || this.Method.IsEco || this.Method.IsNeo) {
					// Clearbase, Eco or Neo methods without G use L_C as is; every other case
					// derives the length from L1.
					if (!this.Method.IsG) {
						return this.L_C;
					}
				}

				// (L1 + 50) / 10 is rounded on its fractional part: above .59 up to the next
				// whole, above .09 to .5, otherwise down; it is then scaled back by 10, giving
				// multiples of 5. For example, L1 1234 gives 128.4, then 128.5, then 1285; L1 1257
				// gives 130.7, then 131, then 1310; L1 1250 gives exactly 1300.
				return new Func<decimal, decimal>((dd) =>
				{
					var i = dd / 10; int ii; var i2 = Math.Abs(i);
					var i3 = i2 - Convert.ToDecimal(Math.Truncate(i2));
					// Rounding works on the absolute value and the sign is reapplied at the end,
					// so negative inputs round the same way as their positive counterparts.
					ii = Math.Sign(i);
					if (0.59M < i3)
					{
						i = Math.Truncate(i2) + 1;
					}
					else if (0.09M < i3)
					{
						i = Math.Truncate(i2) + 0.5M;
					}
					else
					{
						i = Math.Truncate(i2);
					}
					return i * ii * 10;
				}
				)(this.L1 + 50);
			}
		}
	}
}
