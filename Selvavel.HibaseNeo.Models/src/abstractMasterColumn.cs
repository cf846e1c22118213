/*
 * Abstract base for per-shape column master lookups: each subclass turns a ColumnDatum into rows
 * of the 柱 table, size arrays, thickness lists and size objects, and builds a size object from one
 * row. CreateInstance picks the subclass from the column's type, so callers get an instance from
 * it and then call the abstract members.
 */
using System;
using System.Collections.Generic;

namespace Selvavel.HibaseNeo.Models
{
    #region 方法情報

    /// <summary>
    /// Master列クラスを作成します。
    /// </summary>
    internal abstract class abstractMasterColumn
    {
        /// <summary>
        /// 抽出した柱ﾃﾞｰﾀﾃｰﾌﾞﾙのデータ行ｺﾚｸｼｮﾝを作成します。
        /// </summary>
        /// <param name="column">列情報</param>
        internal abstract System.Collections.Generic.IEnumerable<HibaseNeoPgmDataSet.柱Row> GetColumnRow(ColumnDatum column);
        /// <summary>
        /// 対象列のサイズﾘｽﾄを作成します。
        /// </summary>
        /// <param name="column">列情報</param>
        internal abstract List<decimal[]> GetColSizes(ColumnDatum column);
        /// <summary>
        /// 対象列の板厚ﾘｽﾄを作成します。
        /// </summary>
        /// <param name="column">列情報</param>
        internal abstract List<decimal> GetColThicknesses(ColumnDatum column);
        /// <summary>
        /// 対象列のｻｲｽﾞﾘｽﾄを作成します。
        /// </summary>
        /// <param name="column">列情報</param>
        internal abstract List<AbstractColumnSize> GetColDetailSizes(ColumnDatum column);
        /// <summary>
        /// 指定した行からｻｲｽﾞ情報を作成します。
        /// </summary>
        /// <param name="record">柱ﾃﾞｰﾀの行</param>
        internal abstract AbstractColumnSize ColumnSizeFromRecord(HibaseNeoPgmDataSet.柱Row record);
        /// <summary>
        /// Master Instance
        /// </summary>
        protected Master Mas
        {
            // Master.Instance is read on every access and no reference is kept, so subclasses get
            // whatever the static property returns at call time.
            get => Master.Instance;
        }
        /// <summary>
        /// 選択している列に応じたMasterColumn情報を生成します。
        /// </summary>
        /// <param name="column">選択している列情報</param>
        /// <returns></returns>
        internal static abstractMasterColumn CreateInstance(ColumnDatum column)
        {
            // The choice rests only on column.Column.Type; a null column or Column throws
            // NullReferenceException here.
            switch (column.Column.Type)
            {
                case ColumnType.Square:
                    {
                        // Each call returns a new object, so callers never share an instance.
                        return new MasterColumnSquare();
                    }
                case ColumnType.Round:
                    {
                        return new MasterColumnRound();
                    }
                case ColumnType.Universal:
                    {
                        return new MasterColumnUniversal();
                    }
                default:
                    // Any other ColumnType value, including an undefined enum number, ends here
                    // with an ArgumentException that has no message.
                    throw new ArgumentException();
            }
        }
    }

    #endregion
}
