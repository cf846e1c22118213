/*
 * Lists the column-base choices that fit a column: method names first, then the model names under
 * a chosen method. Each list comes from LINQ joins over the master tables. Rows are kept when the
 * column's nominal size and flange width lie inside the method row's applicable size range.
 * GetBaseModels reads the chosen name from column.Base.Method and hands pin methods to
 * GetPinBaseModels.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selvavel.HibaseNeo.Models
{
    public sealed partial class Master : IDisposable
    {
        public List<ColumnBaseMethod> GetBaseMethods(ColumnDatum column)
        {
            // Compared as an int against each base row's 鉄筋種類パターン; only the standard-base query
            // below uses it.
            var tableClass = (int)column.Base.GetReinforceTablePattern();
            var list = new List<ColumnBaseMethod>();
            var size = (double)column.Column.Size.NamingSize;
            // A zero flange width makes width equal size. For example, size 400 and width 0 needs
            // Min <= 400 <= Max, while 400 and 200 needs Min <= 200 and 400 <= Max.
            var width = column.Column.Size.NamingFlangeWidth == 0 ? size : (double)column.Column.Size.NamingFlangeWidth;
            // Only bases whose steel reference and reinforcement key both match rows survive the
            // joins. The key is bar count divided by four and rounded, then depth and web
            // thickness, e.g. 16 bars, 400, 9 gives "4-400-9". The base row's ColV keeps the list
            // to the column's shape, as GetBaseModelsWithAnchorBolt does (an H method's size range
            // spans square and round sizes).
            var step0 = TableColumnBase.Join(TableColumnBaseName, x => (double)x.柱脚No, y => (double)y.柱脚No, (x, y) => new { BaseRow = x, MethodRow = y })
                .Join(TableHibaseData, x => (double)x.BaseRow.参照鋼No, y => y.ID, (x, y) => new { BaseRow = x.BaseRow, MethodRow = x.MethodRow, HbDataRow = y })
                .Join(TableUnionReinforcement, x => $"{(int)Math.Round(int.Parse(x.MethodRow.鉄筋本数) / 4.0)}-{x.HbDataRow.せい}-{x.HbDataRow.TW}", y => y.柱脚符号, (x, y) => new { x.BaseRow, x.MethodRow, x.HbDataRow, UnionReinforcementRow = y })
                .Where(x => new[] { size, width }.Min() >= x.MethodRow.適用サイズMin && new[] { size, width }.Max() <= x.MethodRow.適用サイズMax && x.BaseRow.鉄筋種類パターン == tableClass && x.BaseRow.ColV == (int)column.Column.Type)
                .OrderBy(x => x.MethodRow.柱脚No)
                .GroupBy(x => x.MethodRow.Name, x => x.MethodRow.Name)
                .Select(x => x);
            // Pin methods join the pin tables on a key made of rounded bar count over four and
            // 配筋符号. Math.Round rounds halves to even, so 10 bars gives 2 and 14 gives 4. int.Parse
            // throws if 鉄筋本数 is not an integer. Only the size range filters this query.
            var step1 = TableColumnBaseName.Join(TablePINData, x => (double)x.柱脚No, y => (double)y.柱脚No, (x, y) => new { MethodRow = x, PinRow = y })
                .Join(TablePINReinforcement, x => $"{(int)Math.Round(int.Parse(x.MethodRow.鉄筋本数) / 4.0)}-{x.PinRow.配筋符号}", y => y.PIN配筋, (x, y) => new { x.MethodRow, x.PinRow, PinReinforcementRow = y })
                .Where(x => new[] { size, width }.Min() >= x.MethodRow.適用サイズMin && new[] { size, width }.Max() <= x.MethodRow.適用サイズMax)
                .OrderBy(x => x.MethodRow.柱脚No)
                .GroupBy(x => x.MethodRow.Name, x => x.MethodRow.Name)
                .Select(x => x);
            // Each GroupBy yields a surviving name once, in the order of its lowest 柱脚No row.
            // Concat puts standard names before pin names without merging them.
            var enumerator = step0.Concat(step1);
            // The queries are deferred, so the joins run here, on every call.
            foreach (var item in enumerator)
            {
                list.Add(new ColumnBaseMethod
                {
                    Name = item.Key
                });
            }
            return list;
        }

        public List<ColumnBaseModel> GetBaseModels(ColumnDatum column)
        {
            // Pin methods take their models from the pin data table, not the base table.
            if (IsPin(column.Base.Method.Name))
            {
                return GetPinBaseModels(column);
            }
            var list = new List<ColumnBaseModel>();
            var size = (double)column.Column.Size.NamingSize;
            var width = column.Column.Size.NamingFlangeWidth == 0 ? size : (double)column.Column.Size.NamingFlangeWidth;
            // Only the size range, the method name and ColV filter these rows; the reinforcement
            // tables play no part here.
            var step0 = TableColumnBase.Join(TableColumnBaseName, x => (double)x.柱脚No, y => (double)y.柱脚No, (x, y) => new { BaseRow = x, MethodRow = y })
                .Where(x => new[] { size, width }.Min() >= x.MethodRow.適用サイズMin && new[] { size, width }.Max() <= x.MethodRow.適用サイズMax &&
                    x.MethodRow.Name == column.Base.Method.Name && x.BaseRow.ColV == (int)column.Column.Type)
                .OrderBy(x => x.MethodRow.柱脚No)
                .Select(x => x.BaseRow);
            foreach (var item in step0)
            {
                list.Add(new ColumnBaseModel
                {
                    Name = item.形式名
                });
            }
            return list;
        }

        public List<ColumnBaseModel> GetPinBaseModels(ColumnDatum column)
        {
            var list = new List<ColumnBaseModel>();
            var size = (double)column.Column.Size.NamingSize;
            var width = column.Column.Size.NamingFlangeWidth == 0 ? size : (double)column.Column.Size.NamingFlangeWidth;
            // Both range bounds are inclusive and are tested against the nominal size alone.
            var step0 = TablePINData.Join(TableColumnBaseName, x => (double)x.柱脚No, y => (double)y.柱脚No, (x, y) => new { PinRow = x, MethodRow = y })
                .Where(x => size >= x.MethodRow.適用サイズMin && size <= x.MethodRow.適用サイズMax &&
                    x.MethodRow.Name == column.Base.Method.Name)
                .OrderBy(x => x.MethodRow.柱脚No)
                .Select(x => x.PinRow);
            foreach (var item in step0)
            {
                list.Add(new ColumnBaseModel
                {
                    Name = item.PINName
                });
            }
            return list;
        }
    }
}
