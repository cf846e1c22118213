/*
 * Looks up H-section column data in the master tables by joining Mas.TableColumn with Mas.TableF
 * on their shared 規格 key and filtering on the column's type and material name. The narrowing
 * methods build on each other: sizes come back first, then flange widths for a chosen RefSize[0],
 * then full matching rows or detailed sizes, and ColumnSizeFromRecord turns a row into a
 * UniversalColumnSize. Dimensions are stored as text and compared after decimal.Parse, so a
 * non-numeric cell throws FormatException when the query runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selvavel.HibaseNeo.Models
{
    /// <summary>
    /// マスターから取得する柱データを扱うクラス
    /// </summary>
    internal class MasterColumnUniversal : abstractMasterColumn
    {
        // H形鋼（通）のデータから、柱の諸元に合致するデータを取得
        internal override IEnumerable<HibaseNeoPgmDataSet.柱Row> GetColumnRow(ColumnDatum column)
        {
           // The query is lazy: the casts of column.Column.Size to UniversalColumnSize and every
           // decimal.Parse run only when the caller enumerates, so an InvalidCastException for a
           // different size type or a FormatException surfaces there, not here. A row matches only
           // when all six dimensions equal the column's values exactly.
           return Mas.TableColumn.Join(
                Mas.TableF
                , col => col.規格
                , f => f.規格
                , (col, f) => new { col, f })
               .Where(b => (
               b.col.柱種類 == (int)column.Column.Type &&
               b.f.柱材料 == column.Column.Material.Name &&
               decimal.Parse(b.col.呼び柱成) == column.Column.Size.RefSize[0] && 
               decimal.Parse(b.col.呼びフランジ幅) == column.Column.Size.RefThickness &&
               decimal.Parse(b.col.柱成) == ((UniversalColumnSize)column.Column.Size).BeamHeight &&
               decimal.Parse(b.col.フランジ幅) == ((UniversalColumnSize)column.Column.Size).FlangeWidth &&
               decimal.Parse(b.col.ウェブ厚) == ((UniversalColumnSize)column.Column.Size).WebThickness &&
               decimal.Parse(b.col.フランジ厚) == ((UniversalColumnSize)column.Column.Size).FlangeThickness))
               .Select(b => b.col);
        }

        // H形鋼（通）のデータから、該当する柱種別と柱材料のColSizes情報を取得
        internal override List<decimal[]> GetColSizes(ColumnDatum column)
        {
            // Produces one single-element array per distinct 呼び柱成 in ascending order; GroupBy
            // keeps first-seen order, so sorting before grouping keeps the list sorted, for
            // example rows with 200, 200, 250 give [200], [250]. No matches give an empty list.
            var list = new List<decimal[]>();

            //Join結果を呼び柱成で整列し、重複を除いて追加
            foreach (var size in Mas.TableColumn.Join(Mas.TableF, col => col.規格, f => f.規格, (col, f) => new { col, f })
                .Where(b => (b.col.柱種類 == (int)column.Column.Type && b.f.柱材料 == column.Column.Material.Name))
                .OrderBy(b => decimal.Parse(b.col.呼び柱成)).Select(b => b.col).GroupBy(size => decimal.Parse(size.呼び柱成)))
            {
                list.Add(new decimal[] { size.Key });
            }
            return list;
        }

        // H形鋼（通）のデータから、該当する柱種別/柱材料/呼び柱成のColThicknesses情報を取得
        internal override List<decimal> GetColThicknesses(ColumnDatum column)
        {
            // Same sort-then-group pattern, keyed on 呼びフランジ幅 and restricted to rows whose 呼び柱成
            // equals RefSize[0], so RefSize must already hold a chosen size.
            var list = new List<decimal>();

            //Join結果を呼びフランジ幅で整列し、重複を除いて追加
            foreach (var size in Mas.TableColumn.Join(Mas.TableF, col => col.規格, f => f.規格, (col, f) => new { col, f })
                .Where(b => (b.col.柱種類 == (int)column.Column.Type && b.f.柱材料 == column.Column.Material.Name &&
                        decimal.Parse(b.col.呼び柱成) == column.Column.Size.RefSize[0]))
                .OrderBy(b => decimal.Parse(b.col.呼びフランジ幅)).Select(b => b.col).GroupBy(size => decimal.Parse(size.呼びフランジ幅)))
            {
                list.Add(size.Key);
            }
            return list;
        }

        // H形鋼（通）のデータから、該当する柱種別/柱材料のColDetailSizes情報を取得
        internal override List<AbstractColumnSize> GetColDetailSizes(ColumnDatum column)
        {
            // Any exception from the lookup, including a null or empty RefSize, is swallowed and
            // reported as null, so callers must handle null separately from an empty list.
            try
            {
                return Mas.GetColHSizes(column.Base.Name, column.Column.Size.RefSize[0].ToString(), column.Column.Size.RefThickness.ToString(),
                   column.Column.Material.Name, ((int)column.Column.Type));
            }
            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// All dimensions except r are parsed from text; r is cast directly to decimal, so only
        /// text fields can raise FormatException here.
        /// </summary>
        internal override AbstractColumnSize ColumnSizeFromRecord(HibaseNeoPgmDataSet.柱Row record)
        {
            return new UniversalColumnSize
            {
                NamingSize = decimal.Parse(record.呼び柱成),
                NamingFlangeWidth=decimal.Parse(record.呼びフランジ幅),
                BeamHeight = decimal.Parse(record.柱成),
                FlangeWidth = decimal.Parse(record.フランジ幅),
                WebThickness = decimal.Parse(record.ウェブ厚),
                FlangeThickness = decimal.Parse(record.フランジ厚),
                WebFilletRadius = (decimal)record.r
            };
        }

    }
}
