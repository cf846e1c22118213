/*
 * Holds one document's data and handles new, open and save, plus the ask-to-save step. Load
 * deserializes a GZip-compressed BinaryFormatter stream into a temporary Model and copies its
 * members into this instance, so existing references to this object stay valid. Write serializes
 * this instance the same way. SerializePath, ModifyFlag and Recents are left out of the file and
 * track the file path, unsaved changes and recent files. NewModel and Open call ConfirmClose
 * first, which may save or cancel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Forms;
using Resources = Selvavel.HibaseNeo.Forms.Properties.Resources;

namespace Selvavel.HibaseNeo.Models
{
    /// <summary>
    /// 検討データ（*.hbd ファイル 1 つ分）
    /// </summary>
    /// <remarks>
    /// ファイルは既定柱（ColumnListDatum.SaveToDefault）と同じく BinaryFormatter + GZip。
    /// パス・変更フラグ・最近使ったファイルはファイルに入れない。
    /// </remarks>
    [Serializable]
    public partial class Model
    {
        /// <summary>
        /// チャート（Panels と DispCharts の添字）
        /// </summary>
        public enum Chart { NMX, NMY, Base, Foundation }

        /// <summary>
        /// 以前のバージョン（VB 版）のファイル
        /// </summary>
        public enum VBFileVersion { No, v1, v2 }

        /// <summary>
        /// Static properties are not part of the saved file.
        /// </summary>
        public static bool UTImport { get; set; }
        internal static ImportDocument UTImportDocument { get; set; }

        public List<ColumnListDatum> Columns { get; set; }
        public CalculationParameter CalcParam { get; set; }
        public int CalcParamGeneration { get; set; }
        public BuildingInfo Building { get; set; }
        public DispState State { get; set; }
        public bool[] DispCharts { get; set; }
        public int NMExportDivideCount { get; set; }
        public SoftType HNDSoftType { get; private set; }

        [field: NonSerialized]
        public string SerializePath { get; set; }
        [field: NonSerialized]
        public bool ModifyFlag { get; set; }
        /// <summary>
        /// Field initializers do not run on deserialization, so the temporary model in Load has no
        /// Recents. This instance keeps its own, because Load copies only the data members.
        /// </summary>
        [field: NonSerialized]
        public RecentList Recents { get; set; } = new RecentList();

        public Model()
        {
            Initialize();
        }

        // 空の検討データ
        private void Initialize()
        {
            Columns = new List<ColumnListDatum>();
            CalcParam = new CalculationParameter();
            // 柱の計算済み世代は 0 から始まるので 1 から（同じ世代は計算しない）
            CalcParamGeneration = 1;
            Building = new BuildingInfo();
            State = new DispState();
            // There is one flag per Chart value, four in all, and every chart starts shown.
            DispCharts = new bool[] { true, true, true, true };
            NMExportDivideCount = 6;
            HNDSoftType = SoftType.NONE;
            SerializePath = null;
            ModifyFlag = false;
        }

        public void SetSoftType(SoftType softType)
        {
            HNDSoftType = softType;
        }

        // 新規作成
        public bool NewModel()
        {
            // If the user cancels, the current document is left unchanged.
            if (!ConfirmClose())
                return false;
            Initialize();
            return true;
        }

        // 開く
        public bool Open()
        {
            if (!ConfirmClose())
                return false;
            var dialog = new OpenFileDialog
            {
                Filter = Resources.FilterDocument,
                RestoreDirectory = true
            };
            if (dialog.ShowDialog() != DialogResult.OK)
                return false;
            // Errors from opening or deserializing the file are not caught here; they propagate to
            // the caller.
            return Load(dialog.FileName, true);
        }

        /// <summary>
        /// ファイルから読み込む（recent: 最近使ったファイルに加える、リカバリ時は加えない）
        /// </summary>
        public bool Load(string path, bool recent)
        {
            Model model;
            using (Stream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (Stream gs = new GZipStream(fs, CompressionMode.Decompress))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new AssembleNameConvert();
                model = (Model)formatter.Deserialize(gs);
            }
            // Each serialized member is copied by hand, so a member added to Model must also be
            // copied here, or it is lost on open.
            Columns = model.Columns;
            CalcParam = model.CalcParam;
            CalcParamGeneration = model.CalcParamGeneration;
            Building = model.Building;
            State = model.State;
            DispCharts = model.DispCharts;
            NMExportDivideCount = model.NMExportDivideCount;
            HNDSoftType = model.HNDSoftType;
            SerializePath = path;
            ModifyFlag = false;
            if (recent)
                Recents.AddRecent(path);
            return true;
        }

        // 上書き保存（保存先が無ければ名前を付けて保存）
        public bool Save()
        {
            if (string.IsNullOrEmpty(SerializePath))
                return SaveAs();
            return Write(SerializePath);
        }

        // 名前を付けて保存
        public bool SaveAs()
        {
            var dialog = new SaveFileDialog
            {
                Filter = Resources.FilterDocument,
                FileName = Path.GetFileName(SerializePath ?? string.Empty),
                RestoreDirectory = true
            };
            if (dialog.ShowDialog() != DialogResult.OK)
                return false;
            return Write(dialog.FileName);
        }

        // 書き込めなければメッセージを出し、パスと変更フラグはそのまま（false）
        private bool Write(string path)
        {
            try
            {
                using (Stream fs = new FileStream(path, FileMode.Create))
                using (Stream gs = new GZipStream(fs, CompressionMode.Compress))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(gs, this);
                }
            }
            catch (Exception exception)
            {
                // The error is shown here, and false tells Save, SaveAs and ConfirmClose callers
                // that nothing was saved.
                MessageBox.Show(exception.Message, Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Path, flag and recent list are updated only after the stream has been written and
            // closed without error.
            SerializePath = path;
            ModifyFlag = false;
            Recents.AddRecent(path);
            return true;
        }

        /// <summary>
        /// 変更を保存するか確認する（false: 取り消し）
        /// </summary>
        public bool ConfirmClose()
        {
            if (!ModifyFlag)
                return true;
            // Yes returns the result of Save, so a cancelled save dialog or a failed write also
            // cancels. No discards the changes. Cancel, or closing the box, returns false.
            switch (MessageBox.Show(Resources.ConfirmSaveMessage, Resources.ConfirmSaveTitle,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    return Save();
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// VB 版のファイルか
        /// </summary>
        /// <remarks>VB 版のファイルの形式はこのソースに無いので、どのファイルもこの版の形式として読む。</remarks>
        public VBFileVersion IsVBFile(string path)
        {
            return VBFileVersion.No;
        }
    }
}
