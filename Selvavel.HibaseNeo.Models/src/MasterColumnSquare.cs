/*
 * Looks up square column records in the column master, joined to TableF rows by 規格 and filtered by
 * column type and material name. Sizes are compared as decimals parsed from text fields, and a
 * stored フランジ幅 of 0 means the width equals the 柱成. GetColumnRow finds the rows for one column,
 * GetColSizes and GetColThicknesses list the distinct choices available, and ColumnSizeFromRecord
 * turns a row back into a SquareColumnSize. Each decimal.Parse throws FormatException on
 * non-numeric text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvavel.HibaseNeo.Models.HibaseNeoPgmDataSetTableAdapters;

namespace Selvavel.HibaseNeo.Models
{
    class MasterColumnSquare : abstractMasterColumn
    {
        /// <summary>
        /// Returns matching rows with the highest 優先度 first. The query is deferred, so Count() runs
        /// it once and the caller runs it again when enumerating.
        /// </summary>
        internal override IEnumerable<HibaseNeoPgmDataSet.柱Row> GetColumnRow(ColumnDatum column)
        {
            // RefSize [200,200] makes the width test require フランジ幅 0, while [250,150] requires
            // 150. The cast to SquareColumnSize throws if the size is another type.
            var colSize =
                            from col in Mas.TableColumn
                            join f in Mas.TableF on col.規格 equals f.規格
                            where (col.柱種類 == (int)column.Column.Type && f.柱材料 == column.Column.Material.Name && decimal.Parse(col.柱成) == column.Column.Size.RefSize[0] && decimal.Parse(col.フランジ幅) == (column.Column.Size.RefSize[0] == column.Column.Size.RefSize[1] ? 0m : column.Column.Size.RefSize[1]) && decimal.Parse(col.フランジ厚) == ((SquareColumnSize)column.Column.Size).Thickness)
                            orderby f.優先度 descending
                            select col;
            if (1 <= colSize.Count())
                return colSize;
            // When nothing matches on Thickness, the same query is retried with RefThickness, and
            // that result is returned even if it is empty.
            colSize =
                            from col in Mas.TableColumn
                            join f in Mas.TableF on col.規格 equals f.規格
                            where (col.柱種類 == (int)column.Column.Type && f.柱材料 == column.Column.Material.Name && decimal.Parse(col.柱成) == column.Column.Size.RefSize[0] && decimal.Parse(col.フランジ幅) == (column.Column.Size.RefSize[0] == column.Column.Size.RefSize[1] ? 0m : column.Column.Size.RefSize[1]) && decimal.Parse(col.フランジ厚) == column.Column.Size.RefThickness)
                            orderby f.優先度 descending
                            select col;
            return colSize;
        }
        internal override List<decimal[]> GetColSizes(ColumnDatum column)
        {
            var colSizes = new List<decimal[]>();
            // Anonymous-type keys compare by value, so rows with equal (柱成, width) fold into one
            // entry. A width of 0 becomes the 柱成, so "200"/"0" gives [200,200]. GroupBy keeps
            // first-seen order, so the list stays sorted by 柱成.
            foreach (var size in from b in
                                     (from col in Mas.TableColumn
                                      join f in Mas.TableF on col.規格 equals f.規格
                                      where (col.柱種類 == (int)column.Column.Type && f.柱材料 == column.Column.Material.Name)
                                      orderby decimal.Parse(col.柱成)
                                      select new { col = col, f = f }).Select(col => new { size = new { 柱成 = decimal.Parse(col.col.柱成), フランジ幅 = decimal.Parse(col.col.フランジ幅) != 0 ? decimal.Parse(col.col.フランジ幅) : decimal.Parse(col.col.柱成) }, col = col.col }).GroupBy(b => b.size, b => b.col)
                                 select b)
                colSizes.Add(new decimal[] { size.Key.柱成, size.Key.フランジ幅 });
            return colSizes;
        }
        internal override List<decimal> GetColThicknesses(ColumnDatum column)
        {
            var colThicknesses = new List<decimal>();
            // Only rows of the column's own size count, and each distinct フランジ厚 appears once, in
            // ascending order.
            foreach (var size in from b in
                                     (from col in Mas.TableColumn
                                      join f in Mas.TableF on col.規格 equals f.規格
                                      where (col.柱種類 == (int)column.Column.Type && f.柱材料 == column.Column.Material.Name && decimal.Parse(col.柱成) == column.Column.Size.RefSize[0] && decimal.Parse(col.フランジ幅) == (column.Column.Size.RefSize[0] == column.Column.Size.RefSize[1] ? 0m : column.Column.Size.RefSize[1]))
                                      orderby decimal.Parse(col.フランジ厚)
                                      select new { col = col, f = f }).Select(b => new { thickness = decimal.Parse(b.col.フランジ厚), col = b.col }).GroupBy(b => b.thickness, b => b.col) 
                                 select b)
                colThicknesses.Add(size.Key);
            return colThicknesses;
        }
        internal override List<AbstractColumnSize> GetColDetailSizes(ColumnDatum column)
        {
            // Always throws, so callers must not ask this class for detail sizes.
            throw new SystemException("角形は取れません");
        }

        internal override AbstractColumnSize ColumnSizeFromRecord(HibaseNeoPgmDataSet.柱Row record)
        {
            // B falls back to H when フランジ幅 is 0, and Thickness and RefThickness both take フランジ厚.
            return new SquareColumnSize()
            {
                NamingSize = decimal.Parse(record.呼び柱成),
                NamingFlangeWidth = decimal.Parse(record.呼びフランジ幅),
                H = decimal.Parse(record.柱成),
                B = decimal.Parse(record.フランジ幅) != 0 ? decimal.Parse(record.フランジ幅) : decimal.Parse(record.柱成),
                Thickness = decimal.Parse(record.フランジ厚),
                RefThickness = decimal.Parse(record.フランジ厚)
            };
        }
    }
}
