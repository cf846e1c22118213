/*
 * Builds ascending lists of distinct bar sizes that a column may use, drawn from the PIN and union
 * reinforcement tables and matched on the column's model name and Fc. GetPinASizes joins PIN data
 * rows to PIN reinforcement rows, keeps only rows whose flag (NG1, NG2 or NG3) is 1, choosing the
 * flag by arrangement zone and inner-column flag, and reads the X or Y size by column angle.
 * GetBSizes hands PIN methods to GetPinBSizes; otherwise it joins column base, hibase and union
 * reinforcement rows, fixes one axis to the foundation dimension and lists sizes on the other
 * axis. Both convert the grouped double keys to decimal, and both throw on an angle outside the
 * four handled ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataSetPgmHibaseNeo = Selvavel.HibaseNeo.Models.HibaseNeoPgmDataSet;

namespace Selvavel.HibaseNeo.Models {
    public sealed partial class Master : IDisposable {

        #region PINベース鉄筋径取得

        /// <summary>主筋径候補値リストを取得
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public List<decimal> GetPinASizes(ColumnDatum column) {

            List<decimal> ret = new List<decimal>();
            //候補取得
            IEnumerable<IGrouping<double, double>> distinctSize = null;

            // Deferred query: every PIN data row whose PINName equals the model name is paired
            // with every reinforcement row sharing that PINName and an Fc equal to the displayed
            // Fc. If several data rows share the name, reinforcement rows repeat, but the grouping
            // below collapses them.
            IEnumerable<DataSetPgmHibaseNeo.配筋PINRow> ptns =
                    from pinbase in TablePINData
                    where pinbase.PINName == column.Base.Model.Name
                    from pinrein in TablePINReinforcement
                    select new { pinbase, pinrein } into b
                    where b.pinrein.PINName == b.pinbase.PINName
                       && b.pinrein.Fc == column.Base.Fc.DispFc
                    select b.pinrein;


            // Angles 0 and 180 read PINRCX; angles 90 and 270 read PINRCY.
            switch (column.Angle.Angle) {
                case ColumnAnglePattern.Angle0:
                case ColumnAnglePattern.Angle180:
                    // Zone1 with a non-inner column uses NG1, Zone1 with an inner column uses NG2,
                    // and any other zone uses NG3.
                    if (column.Foundation.ReinforceArrange == ReinforceArrangeZone.Zone1) {
                        if (!column.Base.InnerColumnFlag) {

                            // GroupBy keeps the order in which keys first appear, so ordering
                            // before grouping yields ascending distinct keys, e.g. PINRCX values
                            // 25, 19, 25 give 19 and 25.
                            distinctSize =
                                      from rd in ptns
                                      where rd.NG1 == 1
                                      orderby rd.PINRCX
                                      group rd.PINRCX by rd.PINRCX into size
                                      select size;
                        } else {
                            distinctSize =
                                          from rd in ptns
                                          where rd.NG2 == 1
                                          orderby rd.PINRCX
                                          group rd.PINRCX by rd.PINRCX into size
                                          select size;
                        }
                    } else {
                        distinctSize =
                               from rd in ptns
                               where rd.NG3 == 1
                               orderby rd.PINRCX
                               group rd.PINRCX by rd.PINRCX into size
                               select size;
                    }
                    break;
                case ColumnAnglePattern.Angle90:
                case ColumnAnglePattern.Angle270:
                    if (column.Foundation.ReinforceArrange == ReinforceArrangeZone.Zone1) {
                        if (!column.Base.InnerColumnFlag) {
                            distinctSize =
                                         from rd in ptns
                                         where rd.NG1 == 1
                                         orderby rd.PINRCY
                                         group rd.PINRCY by rd.PINRCY into size
                                         select size;
                        } else {
                            distinctSize =
                                         from rd in ptns
                                         where rd.NG2 == 1
                                         orderby rd.PINRCY
                                         group rd.PINRCY by rd.PINRCY into size
                                         select size;
                        }
                    } else {
                        distinctSize =
                               from rd in ptns
                               where rd.NG3 == 1
                               orderby rd.PINRCY
                               group rd.PINRCY by rd.PINRCY into size
                               select size;
                    }
                    break;
                default:
                    // Any other angle value raises SystemException before any query runs.
                    throw new System.SystemException();
            }
            // Enumeration runs the deferred query here; with no matching rows the list is empty. A
            // NaN or infinite key would make the decimal cast throw OverflowException.
            foreach (var size in distinctSize) {
                ret.Add((decimal)size.Key);
            }
            return ret;
        }

        #endregion PINベース鉄筋径取得

        #region アンカー鉄筋径取得

        /// <summary>アンカー_A径候補値リストを取得
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public List<decimal> GetBSizes(ColumnDatum column) {

            // PIN methods are answered by GetPinBSizes, so the table class and union table below
            // are never used for them.
            if (IsPin(column.Base.Method.Name)) {
                return GetPinBSizes(column);
            }

            // The enum value is compared as an integer with each union reinforcement row's Class.
            int tableClass = (int)column.Base.GetReinforceTablePattern();

            List<decimal> ret = new List<decimal>();
            //候補取得
            IEnumerable<IGrouping<double, double>> distinctSize = null;

            switch (column.Angle.Angle) {

                case ColumnAnglePattern.Angle0:
                case ColumnAnglePattern.Angle180:

                    // Column base rows with the model name are matched by ID to hibase rows with
                    // the anchor bolt diameter, then to union rows with the same class, name, and
                    // Fc and an RCX exactly equal to the foundation X. The distinct RCY values
                    // come out ascending, e.g. foundation X 600 returns the RCY of each row whose
                    // RCX is 600.
                    distinctSize =
                        from b in (
                        from colBase in TableColumnBase
                        where colBase.形式名 == column.Base.Model.Name
                        from hibase in TableHibaseData
                        select new { colBase, hibase }
                        )
                        where b.hibase.ID == b.colBase.ID
                            && b.hibase.AbD == column.Base.AnchorBolt.D
                        from rein in TableUnionReinforcement
                        select new { b, rein } into b
                        where b.rein.Class == tableClass
                            && b.rein.Name == b.b.hibase.Name
                            && b.rein.Fc == column.Base.Fc.DispFc
                            && b.rein.RCX == (double)column.Foundation.X
                        orderby b.rein.RCY
                        group b.rein.RCY by b.rein.RCY into size
                        select size;
                    break;

                case ColumnAnglePattern.Angle90:
                case ColumnAnglePattern.Angle270:

                    // Mirrors the 0/180 case with the axes swapped: RCY must equal the foundation
                    // Y, and the distinct RCX values are listed.
                    distinctSize =
                        from b in (
                        from colBase in TableColumnBase
                        where colBase.形式名 == column.Base.Model.Name
                        from hibase in TableHibaseData
                        select new { colBase, hibase }
                        )
                        where b.hibase.ID == b.colBase.ID
                            && b.hibase.AbD == column.Base.AnchorBolt.D
                        from rein in TableUnionReinforcement
                        select new { b, rein } into b
                        where b.rein.Class == tableClass
                            && b.rein.Name == b.b.hibase.Name
                            && b.rein.Fc == column.Base.Fc.DispFc
                            && b.rein.RCY == (double)column.Foundation.Y
                        orderby b.rein.RCX
                        group b.rein.RCX by b.rein.RCX into size
                        select size;
                    break;

                default:
                    // Unhandled angles throw here as well.
                    throw new System.SystemException();
            }
            // The joined query runs here; no match gives an empty list rather than null.
            foreach (var size in distinctSize) {
                ret.Add((decimal)size.Key);
            }
            return ret;
        }
        #endregion
    }
}
