/*
 * Looks up concrete compressive strengths and anchor bolt specifications for a column from the
 * master tables. Each column-based lookup first calls IsPin with the column's method name.
 * Pin-method columns are served from the PIN tables, and all others from the column base,
 * reinforcement and anchor bolt area tables. Strength lookups keep only the row whose FC equals
 * the calculation parameters' slab Fc and report that FC as the display value, which GetCalcFc can
 * turn back into a calculation value. GetCalcFc and GetAnchorBolt throw ArgumentException unless
 * exactly one master row matches.
 */
namespace Selvavel.HibaseNeo.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Selvavel.HibaseNeo.Models.Properties;

    public sealed partial class Master : IDisposable
    {
/// <summary>鉄筋コンクリート造柱の場合、table_class1から4に対応した計算基準強度一覧を取得します。
        public List<FcSpec> GetCompressiveStrengths(ColumnDatum column)
        {
            // Pin-method columns take the PIN-table query instead, and nothing below runs for
            // them.
            if (this.IsPin(column.Base.Method.Name) == true)
            {
                return this.GetPinCompressiveStrengths(column);
            }

            // The reinforcement table pattern is compared as an integer with the table_class
            // column of the reinforcement rows.
            int tableClass = (int)column.Base.GetReinforceTablePattern();

            // The from clauses form a cross join, so one strength row repeats once per matching
            // reinforcement row. Grouping by FC folds those repeats into one entry per FC. Because
            // FC must equal the design Fc, the result holds at most that one strength. It is empty
            // when no reinforcement row matches the direction, maximum diameter and table class.
            // The design Fc is the slab Fc of the calculation parameters.
            var compressiveStrengths =
                from column_ in this.TableColumnBase
                from hb in column_.GetHbDataRows()
                from hbPos in hb.Get配筋統合Rows()
                from fc in this.TableCompressiveStrength
                where
                    hbPos.種類 == (int)column.Column.Type
                    &&
                    hbPos.最大径 == column.Base.MaxBar
                    &&
                    hbPos.table_class == tableClass
                    &&
                    fc.FC == column.CalcParam.SlabFc
                orderby
                    fc.CalcFC
                group
                    fc.CalcFC
                by
                    fc.FC into compressiveStrengthGroup
                select
                    compressiveStrengthGroup
                ;

            // Each group key is the FC, so the display value stored is the design Fc itself, and
            // the grouped CalcFC values are never read. An empty query gives an empty list, not an
            // exception.
            var fcs = new List<FcSpec>();
            foreach (var r in compressiveStrengths)
            {
                fcs.Add(new FcSpec { DispFc = r.Key });
            }

            return fcs;
        }

/// <summary>pin構法の柱の場合、この柱の最大径が対応する(modelに紐付いた)、配筋詳細表No.が対応する(直径と配筋方法が対応する)、強度の一覧を取得します。
        public List<FcSpec> GetPinCompressiveStrengths(ColumnDatum column)
        {
            // The same table pattern is matched here against TableNo of the PIN reinforcement rows
            // instead of a table_class column.
            int intTableNo = (int)column.Base.GetReinforceTablePattern();

            // PIN data and PIN reinforcement rows pair up only when their configuration_ver
            // agrees, and every pair then crosses with each strength row. As in the non-pin query,
            // grouping by FC under the fixed slab Fc leaves at most one group. The result is empty
            // when no PIN row has this method name as its model and this maximum bar as th_dia
            // with a reinforcement row of this table number.
            var compressiveStrengths =
                from p in this.TablePINData
                join sp in this.TablePINReinforcement on p.configuration_ver equals sp.configuration_ver
                from fc in this.TableCompressiveStrength
                where
                    p.Model == column.Base.Method.Name
                    &&
                    p.th_dia == column.Base.MaxBar
                    &&
                    sp.TableNo == intTableNo
                    &&
                    fc.FC == column.CalcParam.SlabFc
                orderby
                    fc.CalcFC
                group
                    fc.CalcFC
                by
                    fc.FC into compressiveStrengthGroup
                select
                    compressiveStrengthGroup
                ;

            // Only the group key reaches the result, so DispFc is the slab Fc whenever a match
            // exists.
            var fcs = new List<FcSpec>();
            foreach (var r in compressiveStrengths)
            {
                fcs.Add(new FcSpec { DispFc = r.Key });
            }

            return fcs;
        }

        /// <summary>
        /// Maps a display strength back to its calculation strength through the strength row whose
        /// FC equals it.
        /// </summary>
        public int GetCalcFc(int dispFc)
        {
            var query =
                from fc in
                    this.TableCompressiveStrength
                where
                    fc.FC == dispFc
                select
                    fc
                ;

            // Zero matching rows and duplicate FC rows both throw, so a returned value is never
            // picked from several candidates. Count() runs the query once, and First() runs it
            // again.
            if (query.Count() != 1)
            {
                throw new ArgumentException(Resources.ErrorMasterError);
            }

            return query.First().CalcFC;
        }

        /// <summary>
        /// Lists the FC of each strength row flagged for bases (UseBase equal to 1), lowest first.
        /// If two flagged rows share an FC, that value appears twice.
        /// </summary>
        public List<int> GetCompressiveStrengthsForBase()
        {
            var compressiveStrengths =
                from fc in
                    this.TableCompressiveStrength
                where
                    fc.UseBase == 1
                orderby
                    fc.FC
                select
                    fc
                ;

            var result = new List<int>();
            foreach (var r in compressiveStrengths)
            {
                result.Add(r.FC);
            }

            return result;
        }

        /// <summary>
        /// Works like the base list but filters by UseSlab, so the two lists differ when a row is
        /// flagged for only one use.
        /// </summary>
        public List<int> GetCompressiveStrengthsForSlab()
        {
            var compressiveStrengths =
                from fc in
                    this.TableCompressiveStrength
                where
                    fc.UseSlab == 1
                orderby
                    fc.FC
                select
                    fc
                ;

            var result = new List<int>();
            foreach (var r in compressiveStrengths)
            {
                result.Add(r.FC);
            }

            return result;
        }

/// <summary>鉄筋コンクリート造柱の場合、table_class1から4に対応したアンカーボルト一覧を取得します。
        public List<AnchorBoltSpec> GetAnchorBolts(ColumnDatum column)
        {
            // Pin-method columns go to GetPinAnchorBolts, which returns bolts with zeroed areas
            // and capacities.
            if (this.IsPin(column.Base.Method.Name) == true)
            {
                return this.GetPinAnchorBolts(column);
            }

            // The inner join drops any bolt whose nominal size has no row in the area table. Only
            // the bolts of the chosen base model, whose sector matches the column direction, are kept.
            var anchorBolts =
                from column_ in this.TableColumnBase
                from anchorBolt1 in column_.GetABoltRows()
                join anchorBolt2 in this.TableAnchorBoltArea on anchorBolt1.AbD equals anchorBolt2.呼び名
                where column_.sector_id == (int)column.Column.Type && column_.形式名 == column.Base.Model.Name
                orderby anchorBolt1.AbD
                select
                    new { AnchorBolt = anchorBolt1, A = anchorBolt2.断面積, AeC = anchorBolt2.有効断面係数 }
                ;

            // Each joined row becomes one spec. Ae is the effective section coefficient times the
            // section area, so a coefficient of 0.8 and an area of 200 give 160. Q takes bQl, bQa
            // and bQu in that order.
            var resultAnchorBolts =
                from anchorBolt in
                    anchorBolts
                select
                    new AnchorBoltSpec
                    {
                        Name = string.Format(Resources.FormatAnchorBoltName, anchorBolt.AnchorBolt.AbD),
                        D = anchorBolt.AnchorBolt.AbD,
                        A = (decimal)anchorBolt.A,
                        Ae = (decimal)anchorBolt.AeC * (decimal)anchorBolt.A,
                        Beta = (decimal)anchorBolt.AnchorBolt.beta,
                        Q = new ConsiderationKindVar<decimal>(
                            (decimal)anchorBolt.AnchorBolt.bQl,
                            (decimal)anchorBolt.AnchorBolt.bQa,
                            (decimal)anchorBolt.AnchorBolt.bQu),
                    }
                ;

            // ToList runs both deferred queries here, so the returned list no longer follows later
            // changes to the tables.
            var ret = resultAnchorBolts.ToList();

            return ret;
        }

        /// <summary>
        /// Lists anchor bolts for a pin-method column without reading the anchor bolt area table.
        /// </summary>
        public List<AnchorBoltSpec> GetPinAnchorBolts(ColumnDatum column)
        {
            // Bolt rows are gathered from every PIN data row whose model equals the method name.
            // They are ordered by AP, not by diameter.
            var anchorBolts =
                from p in this.TablePINData.Where(p => p.Model == column.Base.Method.Name)
                from sabc in p.GetPINABoltRows()
                orderby sabc.AP
                select new { AnchorBolt = sabc }
                ;

            // Only Name and D come from the master, and D is cast to int. A, Ae, Beta and all
            // three Q values are set to zero.
            var resultAnchorBolts =
                from anchorBolt in
                    anchorBolts
                select
                    new AnchorBoltSpec
                    {
                        Name = string.Format(Resources.FormatAnchorBoltName, anchorBolt.AnchorBolt.AbD),
                        D = (int)anchorBolt.AnchorBolt.AbD,
                        A = 0.0M,
                        Ae = 0.0M,
                        Beta = 0M,
                        Q = new ConsiderationKindVar<decimal>(0M, 0M, 0M),
                    }
                ;

            var ret = resultAnchorBolts.ToList();

            return ret;
        }

        /// <summary>
        /// Looks up one bolt by nominal diameter across the whole anchor bolt table, without
        /// limiting the search to a column base model.
        /// </summary>
        public AnchorBoltSpec GetAnchorBolt(int anchrBoltD)
        {
            // The join drops a bolt that has no row with the same nominal name in the area table,
            // so such a bolt is reported as not found.
            var query =
                from anchorBolt1 in
                    this.TableAnchorBolt
                join anchorBolt2 in
                    this.TableAnchorBoltArea
                on
                    anchorBolt1.AbD equals anchorBolt2.呼び名
                select
                    new
                    {
                        anchorBolt = anchorBolt1,
                        anchorBoltArea = anchorBolt2,
                    }
                into b
                where
                    b.anchorBolt.AbD == anchrBoltD
                select
                    new
                    {
                        AnchorBolt = b.anchorBolt,
                        A = b.anchorBoltArea.断面積,
                        AeC = b.anchorBoltArea.有効断面係数,
                    }
                ;

            // Count() runs the join for each check, and First() runs it once more. Duplicate bolt
            // rows or duplicate area rows for this diameter push the count above one.
            if (query.Count() == 0)
            {
                throw new ArgumentException(Resources.ErrorMasterAnchorBoltNotFound);
            }

            if (query.Count() != 1)
            {
                throw new ArgumentException(Resources.ErrorMasterAnchorBoltMultipleFound);
            }

            var anchorBolt = query.First();

            // The spec is built the same way as in GetAnchorBolts, with Ae equal to the
            // coefficient times the area.
            var ret = new AnchorBoltSpec
            {
                Name = string.Format(Resources.FormatAnchorBoltName, anchorBolt.AnchorBolt.AbD),
                D = anchorBolt.AnchorBolt.AbD,
                A = (decimal)anchorBolt.A,
                Ae = (decimal)anchorBolt.AeC * (decimal)anchorBolt.A,
                Beta = (decimal)anchorBolt.AnchorBolt.beta,
                Q = new ConsiderationKindVar<decimal>(
                    (decimal)anchorBolt.AnchorBolt.bQl,
                    (decimal)anchorBolt.AnchorBolt.bQa,
                    (decimal)anchorBolt.AnchorBolt.bQu),
            };

            return ret;
        }
    }
}
