/*
 * Loads the program's master tables from the database into typed DataTables held in memory, and
 * answers lookups against them for a ColumnDatum. The private constructor runs Refresh once, and
 * the public query methods then run LINQ over the loaded rows instead of going back to the
 * database, so answers reflect the rows from the last Refresh. Queries that depend on column shape
 * are handed to an abstractMasterColumn chosen by column type and cached in MasterInstances. Base
 * queries branch on the method name: PIN bases read the PIN tables, and other bases go through the
 * 柱脚 table to HbData rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvavel.HibaseNeo.Models.HibaseNeoPgmDataSetTableAdapters;
using Selvavel.HibaseNeo.Models.Properties;

namespace Selvavel.HibaseNeo.Models
{
    public sealed partial class Master : IDisposable
    {
        /// <summary>
        /// Each table starts empty here and is filled by Refresh; every lookup method below queries
        /// these in-memory rows.
        /// </summary>
        internal HibaseNeoPgmDataSet.柱DataTable TableColumn = new HibaseNeoPgmDataSet.柱DataTable();
        internal HibaseNeoPgmDataSet.F値DataTable TableF = new HibaseNeoPgmDataSet.F値DataTable();
        internal HibaseNeoPgmDataSet.柱脚DataTable TableColumnBase = new HibaseNeoPgmDataSet.柱脚DataTable();
        internal HibaseNeoPgmDataSet.柱脚工法DataTable TableColumnBaseName = new HibaseNeoPgmDataSet.柱脚工法DataTable();
        internal HibaseNeoPgmDataSet.FCDataTable TableCompressiveStrength = new HibaseNeoPgmDataSet.FCDataTable();
        internal HibaseNeoPgmDataSet.ABoltDataTable TableAnchorBolt = new HibaseNeoPgmDataSet.ABoltDataTable();
        internal HibaseNeoPgmDataSet.AB断面積DataTable TableAnchorBoltArea = new HibaseNeoPgmDataSet.AB断面積DataTable();
        internal HibaseNeoPgmDataSet.配筋DataTable TableReinforcement = new HibaseNeoPgmDataSet.配筋DataTable();
        internal HibaseNeoPgmDataSet.配筋BS1DataTable TableBSReinforcement = new HibaseNeoPgmDataSet.配筋BS1DataTable();
        internal HibaseNeoPgmDataSet.HbDataDataTable TableHibaseData = new HibaseNeoPgmDataSet.HbDataDataTable();
        internal HibaseNeoPgmDataSet.H柱材料名DataTable TableHColumnMaterial = new HibaseNeoPgmDataSet.H柱材料名DataTable();
        internal HibaseNeoPgmDataSet.Ta_CBDataTable TableClearbaseData = new HibaseNeoPgmDataSet.Ta_CBDataTable();
        internal HibaseNeoPgmDataSet.配筋統合DataTable TableUnionReinforcement = new HibaseNeoPgmDataSet.配筋統合DataTable();
        internal HibaseNeoPgmDataSet.PINDataDataTable TablePINData = new HibaseNeoPgmDataSet.PINDataDataTable();
        internal HibaseNeoPgmDataSet.配筋PINDataTable TablePINReinforcement = new HibaseNeoPgmDataSet.配筋PINDataTable();
        internal HibaseNeoPgmDataSet.PINABoltDataTable TablePinAnchorBolt = new HibaseNeoPgmDataSet.PINABoltDataTable();

        /// <summary>
        /// Exact, case-sensitive comparison with the PIN base method name; any other name, null
        /// included, is treated as a non-PIN base.
        /// </summary>
        private Func<string, bool> IsPin = (string MethodName) => { return ("PINベース工法" == MethodName); };
        private Dictionary<CacheKey, List<BaseModelSpec>> CacheSquare = new Dictionary<CacheKey, List<BaseModelSpec>>();
        private Dictionary<CacheKey, List<BaseModelSpec>> CacheRound = new Dictionary<CacheKey, List<BaseModelSpec>>();
        private Dictionary<CacheKey, List<BaseModelSpec>> CacheUniversal = new Dictionary<CacheKey, List<BaseModelSpec>>();

        /// <summary>
        /// Private, so outside the class the object is reached through Instance; construction runs
        /// Refresh, so it needs database access and any Fill exception propagates from here.
        /// </summary>
        private Master()
        {
            Refresh();
        }

        public static Master Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Returns one shared abstractMasterColumn per column type. The first call for a type
        /// creates it through CreateInstance with that column and stores it; later calls for the
        /// same type return the stored object, even when the column passed differs. The lock makes
        /// the check and insert one step, so two threads asking for a new type do not both create
        /// one.
        /// </summary>
        internal static abstractMasterColumn ColumnMasterInstance(ColumnDatum column)
        {
            lock (MasterInstances)
            {
                if (MasterInstances.ContainsKey(column.Column.Type))
                {
                    return MasterInstances[column.Column.Type];
                }
                else
                {
                    return MasterInstances[column.Column.Type] = abstractMasterColumn.CreateInstance(column);
                }
            }
        }

        /// <summary>
        /// Reloads every master table from the database in a fixed sequence. Fill first clears the
        /// rows already held (ClearBeforeFill), and each adapter is disposed as soon as its table
        /// is loaded.
        /// </summary>
        public void Refresh()
        {
            using (HibaseNeoPgmDataSetTableAdapters.柱TableAdapter adapter = new 柱TableAdapter())
                adapter.Fill(TableColumn);

            using (HibaseNeoPgmDataSetTableAdapters.F値TableAdapter adapter = new F値TableAdapter())
                adapter.Fill(TableF);

            using (HibaseNeoPgmDataSetTableAdapters.柱脚TableAdapter adapter = new 柱脚TableAdapter())
                adapter.Fill(TableColumnBase);

            using (HibaseNeoPgmDataSetTableAdapters.柱脚工法TableAdapter adapter = new 柱脚工法TableAdapter())
                adapter.Fill(TableColumnBaseName);

            using (HibaseNeoPgmDataSetTableAdapters.FCTableAdapter adapter = new FCTableAdapter())
                adapter.Fill(TableCompressiveStrength);

            using (HibaseNeoPgmDataSetTableAdapters.ABoltTableAdapter adapter = new ABoltTableAdapter())
                adapter.Fill(TableAnchorBolt);

            using (HibaseNeoPgmDataSetTableAdapters.AB断面積TableAdapter adapter = new AB断面積TableAdapter())
                adapter.Fill(TableAnchorBoltArea);

            using (HibaseNeoPgmDataSetTableAdapters.配筋TableAdapter adapter = new 配筋TableAdapter())
                adapter.Fill(TableReinforcement);

            using (HibaseNeoPgmDataSetTableAdapters.配筋BS1TableAdapter adapter = new 配筋BS1TableAdapter())
                adapter.Fill(TableBSReinforcement);

            using (HibaseNeoPgmDataSetTableAdapters.HbDataTableAdapter adapter = new HbDataTableAdapter())
                adapter.Fill(TableHibaseData);

            using (HibaseNeoPgmDataSetTableAdapters.H柱材料名TableAdapter adapter = new H柱材料名TableAdapter())
                adapter.Fill(TableHColumnMaterial);

            using (HibaseNeoPgmDataSetTableAdapters.Ta_CBTableAdapter adapter = new Ta_CBTableAdapter())
                adapter.Fill(TableClearbaseData);

            using (HibaseNeoPgmDataSetTableAdapters.配筋統合TableAdapter adapter = new 配筋統合TableAdapter())
                adapter.Fill(TableUnionReinforcement);

            using (HibaseNeoPgmDataSetTableAdapters.PINDataTableAdapter adapter = new PINDataTableAdapter())
                adapter.Fill(TablePINData);

            using (HibaseNeoPgmDataSetTableAdapters.配筋PINTableAdapter adapter = new 配筋PINTableAdapter())
                adapter.Fill(TablePINReinforcement);

            using (HibaseNeoPgmDataSetTableAdapters.PINABoltTableAdapter adapter = new PINABoltTableAdapter())
                adapter.Fill(TablePinAnchorBolt);
        }

        public void Dispose()
        {
            TableColumn.Dispose();
            TableF.Dispose();
            TableColumnBase.Dispose();
            TableColumnBaseName.Dispose();
            TableCompressiveStrength.Dispose();
            TableAnchorBolt.Dispose();
            TableAnchorBoltArea.Dispose();
            TableReinforcement.Dispose();
            TableBSReinforcement.Dispose();
            TableHibaseData.Dispose();
            TableClearbaseData.Dispose();
            TableUnionReinforcement.Dispose();

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Joins F値 rows to 柱 rows by material name, keeping column rows whose type name, side
        /// ratio and side count match the column and which CompareMatch accepts; ratio and count
        /// are compared as strings. Sorting by input_seq before grouping puts materials in the
        /// order of their first matching row, since grouping keeps the order in which keys first
        /// appear. Each material name appears once however many rows match, and no match gives an
        /// empty list.
        /// </summary>
        public List<ColumnMaterialSpec> GetMaterials(ColumnDatum column)
        {
            var join =
                from f値 in TableF
                join 柱 in TableColumn on f値.柱材料 equals 柱.柱名
                where
                    柱.形式名 == column.Column.TypeName &&
                    柱.辺比 == column.Size.CalcSidesRatio().ToString() &&
                    柱.辺数 == column.Size.NumberOfSides.ToString() &&
                    column.Size.CompareMatch(柱)
                orderby (string)柱["input_seq"]
                group f値 by f値.柱材料 into g
                select g;

            List<ColumnMaterialSpec> list = new List<ColumnMaterialSpec>();
            foreach (var material in join)
            {
                list.Add(new ColumnMaterialSpec() { Name = material.Key });
            }

            return list;

        }
        /// <summary>
        /// Unlike GetMaterials, this returns null rather than an empty list when no row matches.
        /// width is compared with 柱成 and thick with フランジ幅, and Distinct reduces repeated material
        /// names to one each.
        /// </summary>
        public List<String> GetHColumnStrength(String width,String thick)
        {
            //柱データは、材料単位で複数存在する可能性もあるため柱材料名は指定しない
            var join =
                from f値 in TableHColumnMaterial
                where
                    f値.柱成 == width && f値.フランジ幅 == thick
                select new { DisplayMember = f値.柱材料 };
            // join is a deferred query, so this Count and the loop below each run it again over
            // the table.
            if (join.Distinct().Count() > 0)
            {
                List<string> list = new List<string>();
                foreach(var materials in join.Distinct())
                {
                    list.Add(materials.DisplayMember);
                }
                return list;
            }

            return null;
        }

        /// <summary>
        /// Looks up the F value by material name. No match throws ArgumentException, and with
        /// several matches the first row's value is used.
        /// </summary>
        public decimal GetMaterialF(ColumnMaterialSpec material)
        {
            var selector = from f値 in TableF
                           where f値.柱材料 == material.Name
                           select f値;

            if (selector.Count() == 0)
                throw new ArgumentException(Resources.ErrorMasterColumnNotFound);

            return (decimal)selector.First().Ｆ値;
        }
        /// <summary>
        /// Finds the construction-method row whose HbV equals the column's MethodDB and requires
        /// exactly one; both no match and duplicate rows throw ArgumentException.
        /// </summary>
        public decimal GetAnchorBoltF(ColumnDatum column)
        {
            var selector = from method in TableColumnBaseName
                           where method.HbV == column.Base.Method.MethodDB
                           select method;

            if (selector.Count() != 1)
                throw new ArgumentException(Resources.ErrorMasterColumnNotFound);

            return (decimal)selector.First().AnchorBoltF;
        }
        /// <summary>
        /// The flag counts as set only when the stored value is exactly 1; any other number gives
        /// false. Both branches throw ArgumentException unless exactly one row matches the model
        /// name and anchor bolt diameter.
        /// </summary>
        public bool GetUseInnerColumnFlag(ColumnDatum column)
        {
            if (IsPin(column.Base.Method.Name))
            {
                return SelectPinbase(column).InnerColumnFlag == 1;
            }
            return SelectHibase(column).InnerColumnFlag == 1;
        }
        /// <summary>
        /// PIN bases always answer false. Otherwise the result is true when at least one 配筋BS1 row
        /// can be reached along the chain from model name to 柱脚 ID, from ID to HbData row, and from
        /// HbData Name to reinforcement Name. Unlike SelectHibase, this does not filter on anchor
        /// bolt diameter, so a match for any diameter of the model counts.
        /// </summary>
        public bool GetUseAnotherPatternFlag(ColumnDatum column)
        {
            if (IsPin(column.Base.Method.Name)) { return false; }

            return
                (
                    from colBase in TableColumnBase
                    where colBase.形式名 == column.Base.Model.Name
                    from hibase in TableHibaseData
                    where hibase.ID == colBase.ID
                    from rein in TableBSReinforcement
                    where rein.Name == hibase.Name
                    select rein
                ).Count() != 0;
        }
        /// <summary>
        /// Read from the single HbData row matching the model and anchor bolt diameter;
        /// ArgumentException is thrown when there is not exactly one.
        /// </summary>
        public string GetShearInputPunchPath(ColumnDatum column)
        {
            return SelectHibase(column).ShearInputPunchPath;
        }

        /// <summary>
        /// Two-step lookup: 柱脚 rows give the IDs for the model name, then HbData rows with one of
        /// those IDs and the column's anchor bolt diameter are kept. Exactly one result is
        /// required. For example, two 柱脚 rows with the same model name whose IDs both have an
        /// HbData row for that diameter make the count 2, and the call throws.
        /// </summary>
        private HibaseNeoPgmDataSet.HbDataRow SelectHibase(ColumnDatum column)
        {
            var selector =
                    from colBase in TableColumnBase
                    where colBase.形式名 == column.Base.Model.Name
                    from hibase in TableHibaseData
                    where hibase.ID == colBase.ID && hibase.AbD == column.Base.AnchorBolt.D
                    select hibase;


            if (selector.Count() != 1)
                throw new ArgumentException(Resources.ErrorMasterError);

            return selector.First();
        }
        /// <summary>
        /// Matches PIN data directly on PINName and anchor bolt diameter, with the same exactly-one
        /// rule as SelectHibase.
        /// </summary>
        private HibaseNeoPgmDataSet.PINDataRow SelectPinbase(ColumnDatum column)
        {
            var selector =
                    from pinbase in TablePINData
                    where pinbase.PINName == column.Base.Model.Name && pinbase.AbD == column.Base.AnchorBolt.D
                    select pinbase;


            if (selector.Count() != 1)
                throw new ArgumentException(Resources.ErrorMasterError);

            return selector.First();
        }

        /// <summary>
        /// These size queries pass the column through to the shared per-type object from
        /// ColumnMasterInstance.
        /// </summary>
        public List<Decimal[]> GetColSizes(ColumnDatum column)
        {
            return ColumnMasterInstance(column).GetColSizes(column);
        }
        public List<Decimal> GetColThicknesses(ColumnDatum column)
        {
            return ColumnMasterInstance(column).GetColThicknesses(column);
        }

        public List<AbstractColumnSize> GetColDetailSizes(ColumnDatum column)
        {
            return ColumnMasterInstance(column).GetColDetailSizes(column);
        }

        /// <summary>
        /// When several rows match, the first row GetColumnRow returns is converted by
        /// ColumnSizeFromRecord; when none match, ArgumentException is thrown before any
        /// conversion.
        /// </summary>
        public AbstractColumnSize GetColSize(ColumnDatum column)
        {
            var instance = ColumnMasterInstance(column);
            var records = instance.GetColumnRow(column);
            if (records.Count() == 0)
                throw new ArgumentException(Resources.ErrorMasterColumnNotFound);
            return instance.ColumnSizeFromRecord(records.First());
        }
    }
}
