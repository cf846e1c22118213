/*
 * Collects the state of one column import: the imported columns keyed by their list datum, the
 * unit-system flags and the warnings. When IsUnitKGF is set, the conversion helpers turn kgf-based
 * values into SI ones. SetEditableFlag walks every column so each works out its critical-error,
 * skip and editability flags from its datum's warnings. ImportColumn links CriticalError and Skip
 * so a critically failed column stays skipped.
 */
using Selvavel.HibaseNeo.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selvavel.HibaseNeo.Forms
{
    internal class ImportDocument
    {
        internal Dictionary<ColumnListDatum, ImportColumn> Columns = new Dictionary<ColumnListDatum, ImportColumn>();
        internal bool CanEditStandardGravity;
        internal decimal StandardGravity = Properties.Settings.Default.standardGravity;     // 標準重力加速度
        internal bool IsUnitKGF; // 重力単位系フラグ
        internal bool HasShortStress; // 短期応力の値がある（短期マニュアルで計算する）
        internal List<string> ImportWarnings;

        internal ImportDocument()
        {
            // When Model.UTImport is set, the newest instance is stored on Model.UTImportDocument.
            if(Model.UTImport)
            {
                Model.UTImportDocument = this;
            }
        }

        internal void SetEditableFlag()
        {
            foreach(var column in Columns)
            {
                column.Value.SetEditableFlag();
            }
        }

        /// <summary>
        /// kgf基準の値をN基準に変換する
        /// </summary>
        internal decimal ToSI(decimal source)
        {
            if (!this.IsUnitKGF)
            {
                return source;
            }
            else
            {
                // Multiplies by StandardGravity, e.g. 10 with a gravity of 9.8 gives 98.
                return source * this.StandardGravity;
            }
        }
        internal int ToSIForFc(int source)
        {
            // A zero setting means no conversion, which also keeps the division below from
            // dividing by zero.
            if (!this.IsUnitKGF || Properties.Settings.Default.standardGravityForFc == default(int))
            {
                return source;
            }
            else
            {
                // Integer division truncates: with a setting of 10, 215 would give 21.
                return source / Properties.Settings.Default.standardGravityForFc;
            }
        }
        internal decimal ToSIForMaterialF(decimal source)
        {
            // Exact table lookup: 3.0 returns 295, while a value not in the table, such as 2.5,
            // comes back unchanged; IsUnitKGF is not checked here.
            var found = new Tuple<decimal, decimal>[]
                {
                    new Tuple<decimal, decimal>(2.4M, 235),
                    new Tuple<decimal, decimal>(3.0M, 295),
                    new Tuple<decimal, decimal>(3.3M, 325)
                }.FirstOrDefault((tuple) => tuple.Item1 == source);
            if (found == null)
                return source;
            return found.Item2;
        }
    }
    [Serializable]
    internal class ImportColumn
    {
        internal ColumnListDatum Column;
        internal decimal ImportMaterialF;
        internal string ImportSize;
        internal string ImportBaseName;
        internal List<string> ImportWarnings;
        internal bool CriticalError
        {
            get { return valCriticalError; }
            set {
                valCriticalError = value;
                if (valCriticalError)
                    Skip = true;
            }
        }
        internal bool Skip
        {
            get { return valSkip; }
            // Skip stays true while CriticalError is set, and clearing CriticalError does not
            // reset Skip itself.
            set { valSkip = this.valCriticalError || value; }
        }
        private bool valCriticalError;
        private bool valSkip;
        internal bool WarningRequiredNotAvailable;
        internal bool WarningColumnNonMaster;
        internal bool WarningBaseNonMaster;
        internal bool WarningColumnSize;
        internal bool IsEditableSize;
        internal bool IsEditableBase;
        internal ImportColumn(ColumnListDatum column)
        {
            Column = column;
        }
        internal void SetEditableFlag()
        {
            WarningColumnNonMaster = Column.WarningColumnNonMaster;
            WarningBaseNonMaster = Column.WarningBaseNonMaster;
            WarningColumnSize = Column.WarningColumnSize;
            // Only ever sets the flag, so a column once marked critical stays marked on later
            // calls.
            if (Column.WarningFcNonMaster || Column.WarningUnknownMaterial || this.WarningRequiredNotAvailable)
                CriticalError = true;
            IsEditableSize = !CriticalError && (Column.WarningColumnNonMaster || Column.WarningColumnSize);
            // The base becomes editable whenever the size is editable, as well as when only the
            // base is off-master.
            IsEditableBase = !CriticalError && (Column.WarningBaseNonMaster || IsEditableSize);
        }
    }
}
