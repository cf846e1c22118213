/*
 * Lists the candidate sizes for a column base by joining the column-base, base-data and
 * combined-reinforcement tables on the column's model, anchor bolt diameter, reinforcement class
 * and Fc. Matching rows are filtered by one of three flags, chosen from the foundation zone and
 * the inner-column flag. Their RCX or RCY values, picked by column angle, are returned ascending
 * without duplicates. Pin-type bases use a separate lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Selvavel.HibaseNeo.Models.HibaseNeoPgmDataSet;

namespace Selvavel.HibaseNeo.Models
{
    public sealed partial class Master : IDisposable
    {
        public List<decimal> GetASizes(ColumnDatum column)
        {
            // Pin bases skip the table join and take their result from GetPinASizes.
            if (IsPin(column.Base.Method.Name))
            {
                return GetPinASizes(column);
            }
            // The reinforcement table pattern becomes the integer compared with each reinforcement
            // row's Class.
            int tableClass = (int)column.Base.GetReinforceTablePattern();
            List<decimal> results = new List<decimal>();
            IEnumerable<IGrouping<double, double>> sizes = null;
            IEnumerable<配筋統合Row> rows, rox;
            switch (column.Angle.Angle)
            {
                case ColumnAnglePattern.Angle0:
                case ColumnAnglePattern.Angle180:
                    // The query is deferred, so the tables are only read when the foreach below
                    // enumerates sizes. A reinforcement row qualifies only if its Name matches a
                    // base-data row that has the same anchor bolt diameter and the ID of a
                    // matching column-base row.
                    rows = TableColumnBase
                    .Where(colBase => colBase.形式名 == column.Base.Model.Name)
                    .SelectMany(colBase => TableHibaseData, (colBase, hibase) => new { colBase, hibase })
                    .Where(b => b.hibase.ID == b.colBase.ID && b.hibase.AbD == column.Base.AnchorBolt.D)
                    .SelectMany(b => TableUnionReinforcement, (b, rein) => new { b, rein })
                    .Where(b => b.rein.Class == tableClass && b.rein.Name == b.b.hibase.Name && b.rein.Fc == column.Base.Fc.DispFc)
                    .Select(b => b.rein);
                    // Zone1 chooses NG1 or NG2 by the inner-column flag, and any other zone uses
                    // NG3 whatever that flag is.
                    if (column.Foundation.ReinforceArrange == ReinforceArrangeZone.Zone1)
                    {
                        if (!column.Base.InnerColumnFlag)
                        {
                            // Sorting before grouping makes the group keys come out ascending and
                            // unique: RCX values 300, 250, 300 give keys 250 and 300.
                            sizes = rows.Where(rd => rd.NG1 == 1).OrderBy(rd => rd.RCX).GroupBy(rd => rd.RCX, rd => rd.RCX).Select(size => size);
                        }
                        else
                        {
                            sizes = rows.Where(rd => rd.NG2 == 1).OrderBy(rd => rd.RCX).GroupBy(rd => rd.RCX, rd => rd.RCX).Select(size => size);
                        }
                    }
                    else
                    {
                        sizes = rows.Where(rd => rd.NG3 == 1).OrderBy(rd => rd.RCX).GroupBy(rd => rd.RCX, rd => rd.RCX).Select(size => size);
                    }
                    break;
                // At these angles the same rows are read by RCY instead of RCX.
                case ColumnAnglePattern.Angle90:
                case ColumnAnglePattern.Angle270:
                    rox = TableColumnBase
                    .Where(colBase => colBase.形式名 == column.Base.Model.Name)
                    .SelectMany(colBase => TableHibaseData, (colBase, hibase) => new { colBase, hibase })
                    .Where(b => b.hibase.ID == b.colBase.ID && b.hibase.AbD == column.Base.AnchorBolt.D)
                    .SelectMany(b => TableUnionReinforcement, (b, rein) => new { b, rein })
                    .Where(b => b.rein.Class == tableClass && b.rein.Name == b.b.hibase.Name && b.rein.Fc == column.Base.Fc.DispFc)
                    .Select(b => b.rein);
                    if (column.Foundation.ReinforceArrange == ReinforceArrangeZone.Zone1)
                    {
                        if (!column.Base.InnerColumnFlag)
                        {
                            sizes = rox.Where(rd => rd.NG1 == 1).OrderBy(rd => rd.RCY).GroupBy(rd => rd.RCY, rd => rd.RCY).Select(size => size);
                        }
                        else
                        {
                            sizes = rox.Where(rd => rd.NG2 == 1).OrderBy(rd => rd.RCY).GroupBy(rd => rd.RCY, rd => rd.RCY).Select(size => size);
                        }
                    }
                    else
                    {
                        sizes = rox.Where(rd => rd.NG3 == 1).OrderBy(rd => rd.RCY).GroupBy(rd => rd.RCY, rd => rd.RCY).Select(size => size);
                    }
                    break;
                default:
                    // Any angle outside the four listed values throws.
                    throw new SystemException();
            }

            // Each group key is one distinct size, and an empty join yields an empty list rather
            // than null.
            foreach (var size in sizes)
            {
                results.Add((decimal)size.Key);
            }

            return results;
        }
    }
}
