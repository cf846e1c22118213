/*
 * Looks up round-column master data. Each query joins column rows to the F table on 規格, keeps rows
 * whose 柱種類 matches the column type and whose 柱材料 matches the material name, and parses the string
 * fields 柱成 and フランジ厚 as decimals. GetColumnRow matches diameter and thickness, ordered by
 * descending 優先度. GetColSizes and GetColThicknesses build ascending lists of distinct values for
 * selection. Detail sizes are not supported.
 */
using static Selvavel.HibaseNeo.Models.HibaseNeoPgmDataSet;
using System;
using System.Collections.Generic;
using System.Linq;
using BRARERIXLib.Component;

namespace Selvavel.HibaseNeo.Models
{
    class MasterColumnRound : abstractMasterColumn
    {
        /// <summary>
        /// 使用可能な柱レコードを取得する
        /// 使用してはいけない柱はここでは取得不可能。
        /// 使用可能な柱のうち優先度が高い柱を返す
        /// </summary>
        internal override IEnumerable<柱Row> GetColumnRow(ColumnDatum column)
        {
            //スキップ優先で検索
            IEnumerable<柱Row> rows = Mas.TableColumn.Join(Mas.TableF,
                    col => col.規格,
                    f => f.規格,
                    (col, f) => new { col, f })
                .Where(b => b.col.柱種類 == (int)column.Column.Type
                && b.f.柱材料 == column.Column.Material.Name
                && decimal.Parse(b.col.柱成) == column.Column.Size.RefSize[0] //柱径
                && decimal.Parse(b.col.フランジ厚) == ((RoundColumnSize)column.Column.Size).Thickness)
                .OrderByDescending(b => b.f.優先度)
                .Select(b => b.col);
            // rows is a deferred query. Count() runs it here, and the caller's enumeration runs it
            // again. The first pass matches the actual Thickness. Only when that finds nothing
            // does the second pass match RefThickness. For example, with Thickness 9 and
            // RefThickness 12, a master holding only 12 returns the 12 rows.
            if (1 <= rows.Count())
            {
                return rows;
            }

            //スキップ許可（コアあり厚なしで取得する）
            rows = Mas.TableColumn.Join(Mas.TableF,
                    col => col.規格,
                    f => f.規格,
                    (col, f) => new { col, f })
                .Where(b => b.col.柱種類 == (int)column.Column.Type
                && b.f.柱材料 == column.Column.Material.Name
                && decimal.Parse(b.col.柱成) == column.Column.Size.RefSize[0] //柱径 
                && decimal.Parse(b.col.フランジ厚) == column.Column.Size.RefThickness)
                .OrderByDescending(b => b.f.優先度)
                .Select(b => b.col);
            // There is no further fallback, so this can be an empty sequence.
            return rows;
        }

        /// <summary>
        /// 選択可能な柱径のリストを返す
        /// </summary>
        internal override List<decimal[]> GetColSizes(ColumnDatum column)
        {
            List<decimal[]> result = new List<decimal[]>();
            // Sorting before GroupBy keeps the groups ascending, because GroupBy keeps the order
            // in which keys first appear. For example, rows with 柱成 300, 250 and 300 give [250]
            // and [300]. A non-numeric 柱成 makes decimal.Parse throw FormatException.
            foreach (var size in Mas.TableColumn
                 .Join(Mas.TableF,
                    col => col.規格,
                    f => f.規格,
                    (col, f) => new { col, f })
                 .Where(b => b.col.柱種類 == (int)column.Column.Type && b.f.柱材料 == column.Column.Material.Name)
                 .OrderBy(b => decimal.Parse(b.col.柱成))
                 .GroupBy(b => decimal.Parse(b.col.柱成), b => b.col)
                 .Select(size => size))
            {
                // Each array holds a single element, the diameter.
                result.Add(new decimal[] { size.Key });
            }
            return result;
        }

        /// <summary>
        /// 選択可能な柱フランジ厚リストを返す
        /// </summary>
        internal override List<decimal> GetColThicknesses(ColumnDatum column)
        {
            List<decimal> result = new List<decimal>();
            // Only rows for the column's current diameter, RefSize[0], are counted, so thicknesses
            // are listed per diameter.
            foreach (var size in Mas.TableColumn
               .Join(Mas.TableF,
                    col => col.規格,
                    f => f.規格,
                    (col, f) => new { col, f })
               .Where(b => b.col.柱種類 == (int)column.Column.Type
               && b.f.柱材料 == column.Column.Material.Name
               && decimal.Parse(b.col.柱成) == column.Column.Size.RefSize[0]) //柱径 
               .OrderBy(b => decimal.Parse(b.col.フランジ厚))
               .GroupBy(b => decimal.Parse(b.col.フランジ厚), b => b.col)
               .Select(size => size))
            {
                result.Add(size.Key);
            }
            return result;
        }

        /// <summary>
        /// 丸形は取れません
        /// </summary>
        internal override List<AbstractColumnSize> GetColDetailSizes(ColumnDatum column)
        {
            // Always throws SystemException, so callers must not request detail sizes for round
            // columns.
            throw new SystemException("丸形は取れません");
        }

        /// <summary>
        /// 型、参照サイズ、参照板厚以外を返す
        /// レコードから取得。
        /// </summary>
        internal override AbstractColumnSize ColumnSizeFromRecord(柱Row record)
        {
            // Thickness and RefThickness both take the same フランジ厚 value.
            return new RoundColumnSize
            {
                NamingSize = decimal.Parse(record.呼び柱成),
                NamingFlangeWidth = decimal.Parse(record.呼びフランジ幅),
                //柱
                Diameter = decimal.Parse(record.柱成),
                Thickness = decimal.Parse(record.フランジ厚),
                //参照
                RefThickness = decimal.Parse(record.フランジ厚),
            };
        }
    }
}
