/*
 * Shows the model's columns in a checkable list and lets the user pick columns, load cases and a
 * divide count, then writes their N-M relation data to a Shift_JIS text file. The load handler
 * fills the list and copies settings from the model, and the selection buttons change check marks
 * using each row's Tag. The export handler validates the choices, asks for a file name, and then
 * runs the calculation and writing on a worker thread while a modal waiting dialog is open. The
 * worker reports progress and an error message back through variables it shares with the handler,
 * which reads them after the waiting dialog closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Hibase;
using Selvavel.HibaseNeo.Forms.Properties;
using Settings = Selvavel.HibaseNeo.Forms.Properties.Settings;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// N-M関係出力ダイアログクラスです。
    /// </summary>
    public partial class NMExportForm : Form
    {
        /// <summary>
        /// ドキュメントモデルを取得または設定します。
        /// </summary>
        public Models.Model DocModel { get; set; }

        /// <summary>
        /// 新しいインスタンスを生成します。
        /// </summary>
        public NMExportForm()
        {
            // Creates the designer controls; DocModel must be set before the form is shown,
            // because the Load handler reads it.
            InitializeComponent();
        }

        /// <summary>
        /// フォームロード時のイベント処理を行います。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void NMExportForm_Load(object sender, EventArgs e)
        {
            // Adds one row per model column, with the subitems in the same order as the designer's
            // headers: number, name, base type, judgement and rebar.
            foreach (var column in DocModel.Columns)
            {
                var item = listColumn.Items.Add(
                    column.ColDispNo);
                item.SubItems.Add(column.ColName);
                item.SubItems.Add(column.ColBase);
                item.SubItems.Add(FormUtilities.GetDispJudgeString(column.CalcResult.DispJudgement));
                item.SubItems.Add(
                    string.Format(Resources.FormatColumnListReber,
                    FormUtilities.GetReinforceArrangeZoneName(column.Foundation.ReinforceArrange)));
                // The Tag holds the column object itself; the selection buttons and the export
                // cast it to ColumnListDatum, so every entry of DocModel.Columns must be of that
                // type or those casts throw.
                item.Tag = column;
                // Every row starts checked, so exporting right away covers all columns.
                item.Checked = true;
            }

            // The load-case boxes start from the model's ConsiderationKind state; changes made
            // here are not written back to it.
            checkLong.Checked = DocModel.State.ConsiderationKind[Models.ConsiderationKind.Long];
            checkShort.Checked = DocModel.State.ConsiderationKind[Models.ConsiderationKind.Short];
            checkUltimate.Checked = DocModel.State.ConsiderationKind[Models.ConsiderationKind.Ultimate];
            // The range is set before Value because NumericUpDown throws
            // ArgumentOutOfRangeException when Value falls outside Minimum..Maximum, so a stored
            // count outside 4..100 fails here.
            numericDivide.Maximum = 100;
            numericDivide.Minimum = 4;
            numericDivide.Value = DocModel.NMExportDivideCount;
        }

        /// <summary>
        /// [すべて選択]ボタンクリック時のイベント処理を行います。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void buttonSelAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listColumn.Items)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// [すべて解除]ボタンクリック時のイベント処理を行います。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void buttonDesel_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listColumn.Items)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// [OKのみ]ボタンクリック時のイベント処理を行います。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void buttonSelOK_Click(object sender, EventArgs e)
        {
            // Rows judged OK or OK_C become checked and every other row becomes unchecked, so the
            // previous selection is replaced rather than added to.
            foreach (ListViewItem item in listColumn.Items)
            {
                ColumnListDatum col = (ColumnListDatum)item.Tag;
                item.Checked = col.CalcResult.DispJudgement == Models.DispJudge.OK ||
                    col.CalcResult.DispJudgement == Models.DispJudge.OK_C;
            }
        }

        /// <summary>
        /// [NGのみ]ボタンクリック時のイベント処理を行います。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void buttonSelNG_Click(object sender, EventArgs e)
        {
            // Only NG_M and NG_Q rows stay checked; rows with any other judgement, including OK
            // ones, are cleared.
            foreach (ListViewItem item in listColumn.Items)
            {
                ColumnListDatum col = (ColumnListDatum)item.Tag;
                item.Checked = col.CalcResult.DispJudgement == Models.DispJudge.NG_M ||
                    col.CalcResult.DispJudgement == Models.DispJudge.NG_Q;
            }
        }

        /// <summary>
        /// [出力]ボタンクリック時のイベント処理を行います。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Both checks run before the save dialog, so the user is never asked for a file when
            // there is nothing to write.
            if (listColumn.CheckedItems.Count == 0)
            {
                MessageBox.Show(Resources.ErrorNoColumnMessage,
                    Resources.ErrorTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!checkLong.Checked &&
                !checkShort.Checked &&
                !checkUltimate.Checked)
            {
                MessageBox.Show(Resources.ErrorNoItemMessage,
                    Resources.ErrorTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var sfd = new SaveFileDialog();
            sfd.Title = Resources.FileDialogNMExport;
            sfd.Filter = Resources.FilterNMExport;
            // The suggested name comes from application settings; RestoreDirectory puts the
            // process's current directory back after the dialog closes.
            sfd.FileName = Settings.Default.defaultNMExportFile;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The divide count is stored in the model before the export starts, so it is kept even
            // if writing later fails.
            DocModel.NMExportDivideCount = (int)numericDivide.Value;
            using (var waiting = new WaitingForm())
            {
                waiting.Message = Resources.WaitingMessageNMExport;
                // Set only by the worker thread's catch block; null after ShowDialog returns means
                // the export finished.
                string errorMessage = null;

                // The work starts on Shown so the waiting dialog is visible first; ShowDialog
                // below blocks until the worker calls waiting.Close.
                waiting.Shown += (shownSender, shownEvent) =>
                {
                    // The checked rows are copied into a list here, before the worker starts, and
                    // the worker only iterates this list.
                    var columns = new List<ColumnListDatum>();
                    foreach (ListViewItem item in listColumn.CheckedItems)
                    {
                        columns.Add((ColumnListDatum)item.Tag);
                    }

                    var thread = new Thread(() =>
                    {
                        try
                        {
                            // The file is opened with append set to false, so an existing file is
                            // overwritten.
                            using (StreamWriter sw = new StreamWriter(
                                sfd.FileName,
                                false,
                                Encoding.GetEncoding("Shift_JIS")))
                            {
                                // One Calculation instance is reused for every column.
                                Hibase.Calculation calc = new Hibase.Calculation();
                                int count = 0;
                                // The line break is passed as argument {0} to every format string,
                                // so each template places CRLF itself.
                                var lineFeed = "\r\n";
                                foreach (ColumnListDatum column in columns)
                                {
                                    // Progress is updated before the column is written, using
                                    // integer division; with 3 columns it goes 33, 66, 100.
                                    waiting.Progress = ++count * 100 / columns.Count;
                                    // Formats a column-level template. Indices are {1} column
                                    // name, {2} base name, {3} Fc, {4}/{5} External X/Y, {6}-{8}
                                    // Dt1-Dt3 X, {9}-{11} Dt1-Dt3 Y, and {12}/{13} Kbs X/Y.
                                    Action<string> putline = (format) =>
                                    {
                                        sw.Write(
                                            string.Format(
                                            format,
                                            lineFeed,
                                            column.Column.Name,
                                            column.Base.Name,
                                            column.Base.Fc.DispFc,
                                            column.Topple(column.Base.External).X,
                                            column.Topple(column.Base.External).Y,
                                            column.Topple(column.Base.Dt1).X,
                                            column.Topple(column.Base.Dt2).X,
                                            column.Topple(column.Base.Dt3).X,
                                            column.Topple(column.Base.Dt1).Y,
                                            column.Topple(column.Base.Dt2).Y,
                                            column.Topple(column.Base.Dt3).Y,
                                            column.Topple(column.Base.Kbs).X,
                                            column.Topple(column.Base.Kbs).Y));
                                    };

                                    // Writes one load case: a consideration header, then each data
                                    // set with a data header, its points and a data footer, and
                                    // closes with a footer.
                                    Action<string, Models.OutputCsvNMDatas> putconsider =
                                    (load, results) =>
                                    {
                                        sw.Write(
                                            string.Format(
                                            Settings.Default.nMExportConsiderationHeader,
                                            lineFeed,
                                            load));
                                        foreach (var data in results.CsvNMData)
                                        {
                                            var category = FormUtilities.GetOutputCsvNMDataCategoryString(data.Category);
                                            // When there are two or more data sets, each one is
                                            // wrapped in a direction header and a direction footer. A
                                            // single set is written without that wrapper.
                                            if (2 <= results.CsvNMData.Count())
                                            {
                                                sw.Write(
                                                    string.Format(
                                                    Settings.Default.nMExportDirectionHeader,
                                                    lineFeed,
                                                    load,
                                                    category));
                                            }
                                            sw.Write(
                                                string.Format(
                                                Settings.Default.nMExportDataHeader,
                                                lineFeed,
                                                load,
                                                category));

                                            // Each point is written with its X and Y as arguments
                                            // {3} and {4}, after the load name and category.
                                            foreach (var fc in data.ListCsvNM)
                                            {
                                                sw.Write(
                                                    string.Format(
                                                    Settings.Default.nMExportData,
                                                    lineFeed,
                                                    load,
                                                    category,
                                                    fc.X,
                                                    fc.Y));
                                            }

                                            sw.Write(
                                                string.Format(
                                                Settings.Default.nMExportDataFooter,
                                                lineFeed,
                                                load,
                                                category));
                                            if (2 <= results.CsvNMData.Count())
                                            {
                                                sw.Write(
                                                    string.Format(
                                                    Settings.Default.nMExportDirectionFooter,
                                                    lineFeed,
                                                    load,
                                                    category));
                                            }
                                        }
                                        sw.Write(
                                            string.Format(
                                            Settings.Default.nMExportDirectionFooter,
                                            lineFeed,
                                            load));
                                    };

                                    // Rotatable bases use their own header and footer templates;
                                    // both go through putline, so they can use the same argument
                                    // indices.
                                    putline(
                                        column.Base.CanRotate
                                        ? Settings.Default.nMExportColumnHeaderRotate
                                        : Settings.Default.nMExportColumnHeader);

                                    // The N-M data for all three load cases is calculated once per
                                    // column, and only the checked cases are written, always in
                                    // the order long, short, ultimate.
                                    var nmResults = calc.calcNMCsv(
                                        (int)numericDivide.Value,
                                        column);
                                    if (checkLong.Checked)
                                    {
                                        putconsider(Settings.Default.nMExportLoadLong,
                                            nmResults.Long);
                                    }
                                    if (checkShort.Checked)
                                    {
                                        putconsider(Settings.Default.nMExportLoadShort,
                                            nmResults.Short);
                                    }
                                    if (checkUltimate.Checked)
                                    {
                                        putconsider(Settings.Default.nMExportLoadUltimate,
                                            nmResults.Ultimate);
                                    }

                                    putline(
                                        column.Base.CanRotate
                                        ? Settings.Default.nMExportColumnFooterRotate
                                        : Settings.Default.nMExportColumnFooter);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            errorMessage = Resources.ErrorNMExportFail;
                        }
                        // This is outside the try, so the waiting dialog closes on both success
                        // and failure, which lets ShowDialog return.
                        waiting.Close();
                    });
                    thread.Start();
                };

                waiting.ShowDialog();

                // After a failure the form stays open so the user can change the settings and try
                // again; after success it closes.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    MessageBox.Show(errorMessage,
                        Resources.ErrorTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                else
                {
                    Close();
                }
            }
        }
    }
}
