/*
 * Refreshes a column's foundation and base data from the master tables held by Master, and answers
 * related lookups. Each method filters those tables with LINQ using the column's own values: base
 * model name, anchor bolt diameter, foundation X/Y, Fc, rebar name and column size. The matching
 * row is then either copied into the ColumnDatum or turned into a returned result. Pin bases are
 * detected first and sent to separate PIN tables. A lookup with no match throws ArgumentException,
 * except the punch path lookup, which returns null.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Selvavel.HibaseNeo.Models.Punch;

using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
	public sealed partial class Master : IDisposable 
	{
		/// <summary>
		/// 与えられた柱情報からマスタの鉄筋情報を再取得して柱脚寸法詳細情報を更新します
		/// </summary>
		/// <param name="column"></param>
		public void UpdateColumnFoundationDetail(ColumnDatum column)
		{
			// Pin-type bases use the PIN tables, whose rows have a different shape, so the pin
			// variant does all the work and nothing below runs.
			if (IsPin(column.Base.Method.Name))
			{
				UpdateColumnPinFoundationDetail(column);
				return;
			}
			// The reinforcement table pattern is stored as an integer class in the union
			// reinforcement table, so the enum is cast to compare against rein.Class.
			var tableClass = (int)column.Base.GetReinforceTablePattern();

			// Joins three tables. Column base rows for this model name are paired with hibase rows
			// of the same ID and anchor bolt diameter. Union reinforcement rows must then match
			// the hibase name, table class, foundation X/Y (compared as double), displayed Fc and
			// rebar name.
			var reins =
				from colBase in TableColumnBase
				where colBase.形式名 == column.Base.Model.Name
				from hibase in TableHibaseData
				let b = new {colBase,  hibase }
				where b.hibase.ID == b.colBase.ID
					&& b.hibase.AbD == column.Base.AnchorBolt.D
				from unionRein in TableUnionReinforcement
				let c = new { b, rein = unionRein }
				where c.rein.Class == tableClass
				where (c.rein.Name == c.b.hibase.Name)
					&& (c.rein.RCX == (double)column.Foundation.X)
					&& (c.rein.RCY == (double)column.Foundation.Y)
					&& (c.rein.Fc == column.Base.Fc.DispFc)
					&& (c.rein.Dbar == column.Foundation.Rebar.Name)
				orderby column.Base.Fc
				select c.rein;

			// No match means the master has no entry for this combination, so the column is left
			// unchanged and an error is raised. Several matches are allowed, and only the first is
			// used.
			if (reins.Count() == 0)
				throw new ArgumentException(Properties.Resources.ErrorMasterColumnBaseNotFound);
			var rein = reins.First();

			//通常範囲
			column.Foundation.Rebar.FixLength = (decimal)rein.DLength;
			// Suffix 1 fields of the row fill Zone1, suffix 2 fields fill Zone1Inner, and suffix 3
			// fields fill Zone2. The same pattern is repeated in the pin variant below.
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].Rebar.X = (int)rein.DBarNX1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].Rebar.Y = (int)rein.DBarNY1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].RebarTotal = (int)rein.DBarAllCount1;
			
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].HoopMaterial = rein.HoopMat1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].HoopSize = rein.HoopSize1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].Hoop_A.X = rein.HoopNX1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].Hoop_A.Y = rein.HoopNY1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].HoopPitch = (decimal)rein.HoopPitch1;

			//特殊補強範囲（内側）
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].Rebar.X = (int)rein.DBarNX2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].Rebar.Y = (int)rein.DBarNY2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].RebarTotal = (int)rein.DBarAllCount2;

			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].HoopMaterial = rein.HoopMat2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].HoopSize = rein.HoopSize2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].Hoop_A.X = rein.HoopNX2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].Hoop_A.Y = rein.HoopNY2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].HoopPitch = (decimal)rein.HoopPitch2;

			//特殊補強範囲
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].Rebar.X = (int)rein.DBarNX3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].Rebar.Y = (int)rein.DBarNY3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].RebarTotal = (int)rein.DBarAllCount3;

			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].HoopMaterial = rein.HoopMat3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].HoopSize = rein.HoopSize3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].Hoop_A.X = rein.HoopNX3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].Hoop_A.Y = rein.HoopNY3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].HoopPitch = (decimal)rein.HoopPitch3;

			//基礎外形寸法


			column.Foundation.AMin = GetASizes(column).Min();
			// AMin must be set before this point because the B candidates depend on A. The clone
			// lets GetBSizes see A equal to AMin without overwriting the user's current
			// Foundation.A.
			var cloneColumn = (ColumnDatum)column.Clone();
			cloneColumn.Foundation.A = column.Foundation.AMin;
			// BMin is therefore the smallest B that is valid when A is at its minimum.
			column.Foundation.BMin = GetBSizes(cloneColumn).Min();
		}

		/// <summary>
		/// Pin counterpart of the method above. It matches PIN data by model name and anchor bolt
		/// diameter, then PIN reinforcement by PIN name, foundation X/Y, Fc and rebar name. It
		/// fills the same three zones but does not recompute AMin or BMin.
		/// </summary>
		public void UpdateColumnPinFoundationDetail(ColumnDatum column)
		{
			var reins =
				from pindata in TablePINData
				where pindata.PINName == column.Base.Model.Name
				where pindata.AbD == column.Base.AnchorBolt.D
				from pinrein in TablePINReinforcement
				let b = new { pindata, pinrein }
				where b.pinrein.PINName == b.pindata.PINName
					&& (b.pinrein.PINRCX == (double)column.Foundation.X)
					&& (b.pinrein.PINRCY == (double)column.Foundation.Y)
					&& (b.pinrein.Fc == column.Base.Fc.DispFc)
					&& (b.pinrein.Dbar == column.Foundation.Rebar.Name)
				orderby column.Base.Fc
				select b.pinrein;

			// As in the non-pin path, a missing row throws and leaves the column untouched, while
			// extra rows are ignored in favour of the first.
			if (reins.Count() == 0)
				throw new ArgumentException(Properties.Resources.ErrorMasterColumnBaseNotFound);
			var rein = reins.First();

			//通常範囲
			column.Foundation.Rebar.FixLength = (decimal)rein.DLength;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].Rebar.X = (int)rein.DBarNX1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].Rebar.Y = (int)rein.DBarNY1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].RebarTotal = (int)rein.DBarAllCount1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].HoopMaterial = rein.HoopMat1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].HoopSize = rein.HoopSize1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].Hoop_A.X = rein.HoopNX1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].Hoop_A.Y = rein.HoopNY1;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1].HoopPitch = (decimal)rein.HoopPitch1;

			//特殊補強範囲（内側）
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].Rebar.X = (int)rein.DBarNX2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].Rebar.Y = (int)rein.DBarNY2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].RebarTotal = (int)rein.DBarAllCount2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].HoopMaterial = rein.HoopMat2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].HoopSize = rein.HoopSize2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].Hoop_A.X = rein.HoopNX2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].Hoop_A.Y = rein.HoopNY2;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone1Inner].HoopPitch = (decimal)rein.HoopPitch2;

			//特殊補強範囲
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].Rebar.X = (int)rein.DBarNX3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].Rebar.Y = (int)rein.DBarNY3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].RebarTotal = (int)rein.DBarAllCount3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].HoopMaterial = rein.HoopMat3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].HoopSize = rein.HoopSize3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].Hoop_A.X = rein.HoopNX3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].Hoop_A.Y = rein.HoopNY3;
			column.Foundation.Rebar.ReinforceArranges[ReinforceArrangeSpecs.ReinforceArrange.Zone2].HoopPitch = (decimal)rein.HoopPitch3;

			//PIN柱特有の 基礎RC・X・Y 情報のコピー
			var len = new { X = (decimal)rein.PINRCX2, Y = (decimal)rein.PINRCY2 };
			// The anonymous object carries PINRCX2 and PINRCY2 as decimals under the names X and Y
			// for the copy into column.PinBase.
			Utilities.PropertyCopy(column.PinBase, len);
		}

		/// <summary>
		/// Returns the master's plate thickness, width and web/flange limits for the column's base
		/// model. It also returns noDisp, which is derived from the base row's DispF flag. Pin
		/// bases always get noDisp false.
		/// </summary>
		public void GetColumnSizeCheck(ColumnDatum column, out ColumnSizeCheck sizeCheck, out bool noDisp)
		{
			if (IsPin(column.Base.Method.Name))
			{
				var pin =
					from pindata in TablePINData
					where pindata.PINName == column.Base.Model.Name
					select pindata;
				// Unlike the update methods, this lookup demands exactly one row. Zero rows and
				// more than one row throw different errors, so a duplicated model name in the
				// master is reported rather than silently resolved.
				if (pin.Count() == 0)
					throw new ArgumentException(Properties.Resources.ErrorMasterColumnBaseNotFound);
				if (pin.Count() != 1)
					throw new ArgumentException(Properties.Resources.ErrorMasterColumnBaseMultipleFound);
				var pinCol = pin.First();
				sizeCheck = new ColumnSizeCheck()
				{
					BaseThickness = (decimal)pinCol.t,
					MaxThickness = (decimal)pinCol.最大板厚,
					MinThickness = (decimal)pinCol.最小板厚,
					MaxOutside = (decimal)pinCol.外幅上限,
					MinInside = (decimal)pinCol.内法下限,
					MaxWebThickness = (decimal)pinCol.ウェブ厚上限,
					MaxFlangeWidth = (decimal)pinCol.フランジ幅上限 * 10m,	// 入力値として罫線数で入れられている為
				};
				noDisp = false;
				return;
			}

			var basedata =
				from colBase in TableColumnBase
				where colBase.形式名 == column.Base.Model.Name
				select colBase;
			if (basedata.Count() == 0)
				throw new ArgumentException(Properties.Resources.ErrorMasterColumnBaseNotFound);
			if (basedata.Count() != 1)
				throw new ArgumentException(Properties.Resources.ErrorMasterColumnBaseMultipleFound);
			var colHBase = basedata.First();

			sizeCheck = new ColumnSizeCheck()
			{
				BaseThickness = (decimal)colHBase.t2,
				MaxThickness = (decimal)colHBase.最大板厚,
				MinThickness = (decimal)colHBase.最小板厚,
				MaxOutside = (decimal)colHBase.外幅上限,
				MinInside = (decimal)colHBase.内幅下限,
				MaxWebThickness = (decimal)colHBase.ウェブ厚上限,
				MaxFlangeWidth = (decimal)colHBase.フランジ幅上限,
			};

			// DispF is cast to int before the test. Only a value of 0 sets noDisp, and any other
			// value, such as 1, leaves it false.
			if ((int)colHBase.DispF == 0)
			{
				noDisp = true;
			}
			else
			{
				noDisp = false;
			}
		}

		/// <summary>
		/// Returns an absolute path to a shear input punch file for this column, or null. Null
		/// comes back for pin bases, when no row matches or its path column is null, and when there
		/// is no entry assembly.
		/// </summary>
		public string GetCustomShearInputPunchPath(ColumnDatum column)
		{
			if (column.Base.Method.IsPIN) return null;
			// Column base and hibase rows are joined by ID and filtered by column type, naming
			// size, model name and anchor bolt diameter. Rows whose path is null are excluded
			// here, so First below always yields a stored value.
			var punchPath =
				from colBase in TableColumnBase
				join hb in TableHibaseData on colBase.ID equals hb.ID
				where	colBase.ColV == (int)column.Column.Type &&
						colBase.ColSize == (double)column.Column.Size.NamingSize &&
						colBase.形式名 == column.Base.Model.Name &&
						hb.AbD == column.Base.AnchorBolt.D &&
						!hb.IsShearInputPunchPathNull()
				select hb.ShearInputPunchPath;

			if (punchPath.Count() == 0) return null;
			string relativePath = punchPath.First();
			var entryAssembly = Assembly.GetEntryAssembly();
			// Assembly.GetEntryAssembly can be null when called from unmanaged code, so that case
			// returns null instead of failing on Location.
			if (entryAssembly == null) return null;

			string asmPath = Path.GetDirectoryName(entryAssembly.Location);
			// The stored path is resolved against the entry assembly's directory. For example,
			// directory D and stored path p\f give D\p\f. If the stored path is already rooted,
			// Path.Combine returns it unchanged.
			return Path.Combine(asmPath, relativePath);
		}

		/// <summary>
		/// Replaces an H-shaped column's size with the master record whose depth, flange width, web
		/// thickness and flange thickness all equal the current size. The replacement object comes
		/// from the column master's record conversion.
		/// </summary>
		public void UpdateUniversalColumnSize(ColumnDatum column)
		{
			// The size is cast to UniversalColumnSize inside the query, so non-H columns are
			// rejected up front rather than failing on that cast.
			if (column.Column.Type != ColumnType.Universal)
				throw new ArgumentException("H形以外の柱でH形のサイズ取得を行えません");
			else
			{
				//マスタから該当する柱情報を探す
				var col =
					from require in
						from c in TableColumn
						join f in TableF on c.規格 equals f.規格
						select new { col = c, f = f } 
					where require.col.柱種類 == 2
						&& require.f.柱材料 == column.Column.Material.Name
						&& decimal.Parse(require.col.柱成) == ((UniversalColumnSize)column.Column.Size).BeamHeight
						&& decimal.Parse(require.col.フランジ幅) == ((UniversalColumnSize)column.Column.Size).FlangeWidth
						&& decimal.Parse(require.col.ウェブ厚) == ((UniversalColumnSize)column.Column.Size).WebThickness
						&& decimal.Parse(require.col.フランジ厚) == ((UniversalColumnSize)column.Column.Size).FlangeThickness
					select require.col;
				// The master stores the four dimensions as strings, parsed with decimal.Parse in
				// the current culture. A non-numeric value in a row with column kind 2 and
				// matching material throws FormatException. A row matches only when every parsed
				// value equals the current size exactly.
				if (col.Count() == 0)
					throw new ArgumentException("該当するサイズのH形柱がマスタにありません");

				// The first matching record replaces Column.Size as a whole, so any size
				// properties not carried by that record are taken from the master rather than
				// kept.
				column.Column.Size = ColumnMasterInstance(column).ColumnSizeFromRecord(col.First());
			}
		}
	}
}
