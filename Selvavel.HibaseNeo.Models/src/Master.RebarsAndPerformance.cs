/*
 * Lists candidate rebar diameters and PIN spacing values for a column from master tables, looks up
 * a material name by ID, and copies section properties into a column. GetRebars sends PIN methods
 * to GetPinRebars; otherwise it joins base, Hibase and union-reinforcement rows matching the
 * column's model, anchor bolt, Fc and foundation size. Both rebar methods then pick the NG1, NG2
 * or NG3 flag by arrangement zone and InnerColumnFlag, and return each flagged Dbar once, in
 * sorted order. GetPinBSizes fixes one foundation dimension by rotation and returns the distinct
 * values of the other. An empty list comes back when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selvavel.HibaseNeo.Models
{
    /// <summary>
    /// マスタデータへのアクセス
    /// </summary>
    public sealed partial class Master : IDisposable
    {
        // PIN埋め込みの場合、PINの水平規準芯径間を返す
        public List<decimal> GetPinBSizes(ColumnDatum column)
        {
            List<decimal> results = new List<decimal>();
            // Stays null only if the switch throws, so the loop below always has a query to run.
            IEnumerable<IGrouping<double, double>> sizeGroup = null;

            // Cross join: every PIN data row for this model and anchor bolt is paired with every
            // reinforcement row, and the pairs are narrowed next.
            var table = from pindata in TablePINData
                        where pindata.PINName == column.Base.Model.Name && pindata.AbD == column.Base.AnchorBolt.D
                        from pinrein in TablePINReinforcement // 配筋
                        select new
                        {
                            pindata
                            ,pinrein
                        };
            // Keeps reinforcement rows of the same PIN type at the column's display Fc; the
            // foundation size is matched later, per rotation.
            table = table.Where(b => b.pinrein.PINName == b.pindata.PINName && b.pinrein.Fc == column.Base.Fc.DispFc);
            var table2 = table.Select(b => b.pinrein); // 配筋

            ColumnAnglePattern angle = column.Angle.Angle;

                    // At 0 or 180 degrees, rows whose PINRCX equals foundation X give their PINRCY
                    // values; at 90 or 270 degrees the roles swap. For example, at 90 with
                    // foundation Y of 800, the rows with PINRCY 800 yield their PINRCX values.
                    switch (angle)
                    {
                        case ColumnAnglePattern.Angle0:
                        case ColumnAnglePattern.Angle180:
                            //回転角が0または180
                            // Xキー
                            sizeGroup = from rd in table2
                                        where rd.PINRCX == (double)column.Foundation.X
                                        orderby rd.PINRCY
                                        group rd.PINRCY by rd.PINRCY into size
                                        select size;
                            break;

                        case ColumnAnglePattern.Angle90:
                        case ColumnAnglePattern.Angle270:
                            //回転角が90または270
                            // Yキー
                            sizeGroup = from rd in table2
                                        where rd.PINRCY == (double)column.Foundation.Y
                                        orderby rd.PINRCX
                                        group rd.PINRCX by rd.PINRCX into size
                                        select size;
                            break;
                        default:
                            // Any other rotation value is rejected with a SystemException that has
                            // no message.
                            throw new System.SystemException();
                    }


            // Each group key is one distinct size; sorting before grouping keeps the keys
            // ascending.
            foreach (var size in sizeGroup)
            {
                // The double key is converted to decimal for the caller.
                results.Add((decimal)size.Key); ;
            }
            return results;
        }

        /// <summary>
        /// Returns the bar diameters to be placed for the column, with no duplicates, ordered by
        /// Dbar as a string.
        /// </summary>
        public List<string> GetRebars(ColumnDatum column)
        {
            //PINだったら
            if(IsPin(column.Base.Method.Name))
            {
                // PIN methods use the PIN tables, where no reinforcement class applies.
                return GetPinRebars(column);
            }


            // The table pattern's integer value is compared with each reinforcement row's Class
            // below.
            var tableClass = (int) column.Base.GetReinforceTablePattern();

            List<string> results = new List<string>();
            IEnumerable<IGrouping<string, string>> ngGroup = null;
            var table = from colBase in TableColumnBase                        // ベース
                        where colBase.形式名 == column.Base.Model.Name
                        from hibase in TableHibaseData
                        select new
                        {
                            colBase
                            ,hibase
                        };
            // Pairs base and Hibase rows by ID, keeping only rows for the column's anchor bolt
            // diameter.
            table = table.Where(b => b.hibase.ID == b.colBase.ID && b.hibase.AbD == column.Base.AnchorBolt.D);
            // Pairs each surviving row with every union reinforcement row; the filter below keeps
            // only the relevant ones.
            var table2 = table.SelectMany(b => TableUnionReinforcement, (b, rein) => new
                                                        {
                                                            b,
                                                            rein
                                                        });
            table2 = table2.Where(b =>
            {
                // A row counts only if it has the right class, Hibase name, Fc, and exact X and Y.
                // The foundation decimals are cast to double, so table values must match exactly.
                if (b.rein.Class == tableClass && b.rein.Name == b.b.hibase.Name)
                {
                    if (b.rein.Fc == column.Base.Fc.DispFc && b.rein.RCX == (double)column.Foundation.X)
                    {
                        if (b.rein.RCY == (double)column.Foundation.Y) return true;
                    }
                }

                return false;
            });
            var table3 = table2.Select(b => b.rein);            // 配筋

            // 配筋すべきものは表の列記号「NG1」，「NG2」，「NG3」が１
            // X、Y方向で処理の分岐
            if (column.Foundation.ReinforceArrange == ReinforceArrangeZone.Zone1)
            {
                // Under arrangement Zone1 the NG column depends on direction: NG1 for the X case
                // and NG2 for the Y case, chosen by InnerColumnFlag. Every other arrangement uses
                // NG3.
                if (column.Base.InnerColumnFlag == false)
                {
                    // X
                    ngGroup = from rd in table3
                              where rd.NG1 == 1
                              orderby rd.Dbar
                              group rd.Dbar by rd.Dbar into ng
                              select ng;
                }
                else
                {
                    // Y
                    ngGroup = from rd in table3
                              where rd.NG2 == 1
                              orderby rd.Dbar
                              group rd.Dbar by rd.Dbar into ng
                              select ng;
                }
            }
            else
            {
                // NG3 applies to every arrangement zone except Zone1, whatever the value of
                // InnerColumnFlag.
                ngGroup = from rd in table3
                          where rd.NG3 == 1
                          orderby rd.Dbar
                          group rd.Dbar by rd.Dbar into ng
                          select ng;
            }

            // Duplicate Dbar values, including those from several matching base rows, collapse
            // into one group key each.
            foreach (var ng in ngGroup)
            {
                results.Add(ng.Key);
            }
            return results;
        }

        // PIN版
        public List<string> GetPinRebars(ColumnDatum column)
        {
            List<string> results = new List<string>();
            IEnumerable<System.Linq.IGrouping<string, string>> ngGroup = null;
            var table = from pindata in TablePINData
                        where pindata.PINName == column.Base.Model.Name && pindata.AbD == column.Base.AnchorBolt.D
                        from pinrein in TablePINReinforcement // 配筋
                        select new
                        {
                            pindata
                            ,pinrein
                        };
            table = table.Where(b =>
            {
                // Keeps a reinforcement row only when its PIN name, Fc, PINRCX and PINRCY all
                // match the column; the sizes are compared as doubles.
                if (b.pinrein.PINName == b.pindata.PINName)
                {
                    if (b.pinrein.Fc == column.Base.Fc.DispFc && b.pinrein.PINRCX == (double)column.Foundation.X)
                    {
                        if (b.pinrein.PINRCY == (double)column.Foundation.Y) return true;
                    }
                }

                return false;
            });
            var table2 = table.Select(b => b.pinrein); // 配筋

            // Same flag choice as in GetRebars: Zone1 uses NG1 when InnerColumnFlag is false and
            // NG2 when it is true; other zones use NG3.
            if (column.Foundation.ReinforceArrange == ReinforceArrangeZone.Zone1)
            {
                if (column.Base.InnerColumnFlag == false)
                {
                    // X
                    ngGroup = from rd in table2
                              where rd.NG1 == 1
                              orderby rd.Dbar
                              group rd.Dbar by rd.Dbar into ng
                              select ng;
                }
                else
                {
                    // Y
                    ngGroup = from rd in table2
                              where rd.NG2 == 1
                              orderby rd.Dbar
                              group rd.Dbar by rd.Dbar into ng
                              select ng;
                }
            }
            else
            {
                ngGroup = from rd in table2
                          where rd.NG3 == 1
                          orderby rd.Dbar
                          group rd.Dbar by rd.Dbar into ng
                          select ng;
            }

            // Grouping removes duplicate diameters, so each Dbar appears once.
            foreach (var ng in ngGroup)
            {
                results.Add(ng.Key);
            }
            return results;
        }


        // 材質IDから名前
        public string GetMaterialName(int id)
        {
            var tableKekka = (from f in TableF
                              where f.ID == id
                              select f.柱材料);
            // Both an unknown ID and an ID with more than one row throw, so a name is returned
            // only for exactly one match.
            if (tableKekka.Count() != 1) throw new SystemException("不明な材質IDが指定されました");
            // The query runs a second time here to read the single match.
            return tableKekka.First();
        }

        // 断面積、断面係数(X、Y)、塑性係数(X、Y)を得る(Master担当)
        public void UpdateColumnPerformance(ColumnDatum column)
        {
            // ここでは、ColumnMaster経由でDBへ
            var ret = ColumnMasterInstance(column).GetColumnRow(column);
            // Throws when no master row matches the column, using the resource message.
            if (ret.Count() == 0) throw new ArgumentException(Properties.Resources.ErrorMasterColumnNotFound);

            // If several rows match, only the first one is used.
            var temp = ret.First();
            // Overwrites area, section moduli and plastic moduli on the column, each converted to
            // decimal.
            column.Column.Performance.A = (decimal)temp.断面積;
            column.Column.Performance.Zx = (decimal)temp.Zx;
            column.Column.Performance.Zy = (decimal)temp.Zy;
            column.Column.Performance.Zpx = (decimal)temp.Zpx;
            column.Column.Performance.Zpy = (decimal)temp.Zpy;
        }

    }


}
