/*
 * Answers column and column-base lookups against the master's data tables. It checks a column's H
 * section against registered material sizes, returns anchor bolt counts and β3 for a base name,
 * and lists H sections of a nominal size. Table fields hold numbers as strings, so matching either
 * compares raw strings or parses both sides with decimal.Parse, which throws on a malformed entry.
 * CheckedHColumnMaterialSize calls NameSize to recover nominal height and width from the column
 * table joined with the F table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Selvavel.HibaseNeo.Models
{
    public sealed partial class Master : IDisposable
    {
        static Master instance = new Master();

        /// <summary>
        /// 柱脚形式マスタ
        /// </summary>
        internal static Dictionary<ColumnType, abstractMasterColumn> MasterInstances = new Dictionary<ColumnType, abstractMasterColumn>();


        /// <summary>
        /// 作成中の柱チェック用
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public Tuple<bool, UniversalColumnSize> CheckedHColumnMaterialSize(ColumnDatum column, string baseName)
        {
            // A base name starting with GH or PH is accepted without any size lookup and returns a
            // null size, so callers must handle true with no size.
            if (!string.IsNullOrEmpty(baseName))
            {
                if (Regex.IsMatch(baseName, "^GH.*"))
                    return new Tuple<bool, UniversalColumnSize>(true, null);
                else if (Regex.IsMatch(baseName, "^PH.*"))
                    return new Tuple<bool, UniversalColumnSize>(true, null);
            }

            // Only UniversalColumnSize is checked; any other size type, or a null size, falls
            // through to the false result at the end.
            var hSize = column.Column.Size as UniversalColumnSize;

            if (hSize != null)
            {
                // Both sides are parsed as decimals, so "300" and "300.0" compare equal; the
                // orderby only decides which row First picks when several rows match.
                var query = from h in TableHColumnMaterial
                            where  h.柱材料 == column.Column.Material.Name &&
                                    decimal.Parse(h.柱成) == hSize.BeamHeight && decimal.Parse(h.フランジ幅) == hSize.FlangeWidth
                                    && decimal.Parse(h.ウェブ厚) == hSize.WebThickness && decimal.Parse(h.フランジ厚) == hSize.FlangeThickness
                            orderby decimal.Parse(h.柱成), decimal.Parse(h.フランジ幅), decimal.Parse(h.ウェブ厚), decimal.Parse(h.フランジ厚) 
                            select h;

                if (query.Count() > 0)
                {
                    var row = query.First();
                    // NameSize receives the row's raw strings and compares them as strings, so the
                    // column table must format them identically; otherwise the nominal height and
                    // width come back as zero.
                    var ret = NameSize(column.Column.Material.Name, row.柱成, row.フランジ幅, row.ウェブ厚, row.フランジ厚);
                    // The material table has no fillet radius, so the input column's radius is
                    // carried over.
                    return new Tuple<bool, UniversalColumnSize>(true, new UniversalColumnSize(ret.Item1, ret.Item2, decimal.Parse(row.柱成), decimal.Parse(row.フランジ幅),
                                                                                decimal.Parse(row.ウェブ厚), decimal.Parse(row.フランジ厚), hSize.WebFilletRadius));
                }
                else
                {
                    return new Tuple<bool, UniversalColumnSize>(false, null);
                }
            }

            return new Tuple<bool, UniversalColumnSize>(false, null);
        }
        private Tuple<decimal, decimal> NameSize(string MaterialName, string BeamHeight, string FlangeWidth, string WebThickness, string FlangeThickness)
        {
            // Joining on 規格 lets the material name be checked on the F row while the dimensions
            // are checked on the column row.
            var query = from col in TableColumn
                        join f in TableF on col.規格 equals f.規格
                        select new { col, f };

            // Unlike the caller, dimensions here are compared as raw strings: "300" does not match
            // "300.0".
            var col_i_shaped = query.Where(b => b.col.柱種類 == 2d && b.f.柱材料 == MaterialName
                                && b.col.柱成 == BeamHeight && b.col.フランジ幅 == FlangeWidth  && b.col.ウェブ厚 == WebThickness && b.col.フランジ厚 == FlangeThickness).Select(b => b.col);

            if (col_i_shaped.Count() > 0)
            {
                var row = col_i_shaped.First();
                return new Tuple<decimal, decimal>(decimal.Parse(row.柱成), decimal.Parse(row.フランジ幅));
            }

            return new Tuple<decimal, decimal>(decimal.Zero, decimal.Zero);
        }

        public int GetAbVAndAbN(string columnBaseName)
        {
            // Names starting with P count 4 bolts when a PIN row exists; other names take AbCount
            // from the first matching base row. Either way a missing row gives 0. An empty name
            // makes Substring throw.
            if (columnBaseName.Substring(0, 1).Equals("P"))
            {
                var query = TablePINData.Where(pindata => pindata.PINName == columnBaseName).ToList();
                if (query.Count > 0)
                    return 4;
                else
                    return 0;
            }
            else
            {
                var query = TableColumnBase.Where(columnbase => columnbase.形式名 == columnBaseName).ToList();
                if (query.Count > 0)
                    return (int)query[0].AbCount;
                else
                    return 0;
            }
        }

        /// <summary>
        /// 剛度Sbを求める際のβ値
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public decimal GetBeta3(string columnName)
        {
            try
            {
                // The query runs before the P check, so a failure in the table access is also
                // caught below and gives 1.
                var query = (from tcb in TableColumnBase where tcb.形式名 == columnName select tcb.β3).Distinct().ToList();

                // P1-P4は頭付きスタッドボルト柱脚として扱う
                if (columnName.Substring(0, 1).Equals("P"))
                    return 1m;

                // If rows with different β3 values share the name, the first distinct value is
                // used.
                return query.Count > 0 ? (decimal)query[0] : 1m;
            }
            catch
            {
                // Any exception, including Substring on an empty name, falls back to β3 = 1.
                return 1m;
            }
        }

        /// <summary>
        /// サービスで利用
        /// </summary>
        public List<AbstractColumnSize> GetColHSizes(string methodName, string width, string thickness, string materialName, double columnType)
        {
            var ret = new List<AbstractColumnSize>();
            var query = default(IEnumerable<HibaseNeoPgmDataSet.柱Row>);

            // With EH in the name, a column row is kept only if its four dimension strings equal
            // those of a material row for this material and base name. Other names keep every
            // column row of the given type and nominal size.
            if (methodName.Contains("EH"))
            {
                query = (from h in TableHColumnMaterial.Where(h => h.柱材料 == materialName && h.形式名 == methodName)
                         from col in TableColumn
                         where col.柱種類 == columnType && col.呼び柱成 == width && col.呼びフランジ幅 == thickness
                                 && col.柱成 == h.柱成 && col.フランジ幅 == h.フランジ幅 && col.ウェブ厚 == h.ウェブ厚 && col.フランジ厚 == h.フランジ厚
                         orderby decimal.Parse(col.柱成), decimal.Parse(col.フランジ幅), decimal.Parse(col.ウェブ厚), decimal.Parse(col.フランジ厚)
                         select col).AsEnumerable();
            }
            else
            {
                query = (from col in TableColumn
                         where col.柱種類 == columnType && col.呼び柱成 == width && col.呼びフランジ幅 == thickness
                         orderby decimal.Parse(col.柱成), decimal.Parse(col.フランジ幅), decimal.Parse(col.ウェブ厚), decimal.Parse(col.フランジ厚)
                         select col).AsEnumerable();
            }

            if (query != null)
            {
                // The EH join yields the same column row once per matching material row; Distinct
                // compares DataRow references and removes those repeats.
                foreach (var row in query.Distinct())
                {
                    // Nominal and actual dimensions are parsed from the row strings, and r is cast
                    // to decimal for the fillet radius.
                    ret.Add(new UniversalColumnSize
                    {
                        NamingSize = decimal.Parse(row.呼び柱成),
                        NamingFlangeWidth = decimal.Parse(row.呼びフランジ幅),
                        BeamHeight = decimal.Parse(row.柱成),
                        FlangeWidth = decimal.Parse(row.フランジ幅),
                        WebThickness = decimal.Parse(row.ウェブ厚),
                        FlangeThickness = decimal.Parse(row.フランジ厚),
                        WebFilletRadius = (decimal)row.r
                    });
                }
            }
            return ret;
        }

        /// <summary>
        /// Groups the method, model, anchor bolt and concrete chosen for a column base with a table
        /// class and a display flag; Serializable permits binary serialization of the holder.
        /// </summary>
        [Serializable]
        public class BaseModelSpec
        {
            public ColumnBaseMethod Method { get; set; }
            public ColumnBaseModel Model { get; set; }
            public AnchorBoltSpec Anchor { get; set; }
            public FcSpec Concrete { get; set; }
            public int TableClass { get; set; }
            public bool DispFlag { get; set; }
        }

        /// <summary>
        /// Keys on nominal size and width only. A round column uses its diameter for both fields,
        /// e.g. 300 gives (300, 300). Any other size type, including null, throws SystemException.
        /// </summary>
        struct CacheKey
        {
            internal decimal ColSize, ColWidth;
            internal CacheKey(ColumnDatum column)
            {
                var squareSize = column.Column.Size as SquareColumnSize;
                if (squareSize != null)
                {
                    this.ColSize = squareSize.NamingSize;
                    this.ColWidth = squareSize.NamingFlangeWidth;
                    return;
                }
                var roundSize = column.Column.Size as RoundColumnSize;
                if (roundSize != null)
                {
                    this.ColSize = this.ColWidth = roundSize.NamingSize;
                    return;
                }
                var hSize = column.Column.Size as UniversalColumnSize;
                if (hSize != null)
                {
                    this.ColSize = hSize.NamingSize;
                    this.ColWidth = hSize.NamingFlangeWidth;
                    return;
                }
                throw new SystemException();
            }
        }
    }
}
