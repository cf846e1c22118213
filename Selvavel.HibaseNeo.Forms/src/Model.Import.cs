/*
 * Imports columns from Shift_JIS CSV files and exports the column list in the same layout. Read
 * finds the header row, matches each Importer's item names against it, and runs the matching
 * importers on every data row. ReadColumns and ReadBraces build their importers around a shared
 * current-column variable, which the per-row callback replaces before each row. ImportFile reads
 * the stress file and the optional brace file, checks each column, and lets ImportColumnForm
 * confirm the result. It then converts the stresses to SI and runs the calculation. Export builds
 * its header from the same StressHeaders and BraceHeaders, so an exported file can be read back.
 */
using Microsoft.VisualBasic.FileIO;
using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Selvavel.HibaseNeo.Models
{
    /// <summary>
    /// 一貫構造計算ソフトの出力からの柱の取込みと、柱一覧のCSV出力。
    /// Import and export files are Shift_JIS CSV with one header row; the header names below decide
    /// which column of the file fills which item (README "Import files").
    /// </summary>
    public partial class Model
    {
        // 列名（ヘッダー） / header names
        const string HeaderName = "柱名";
        const string HeaderShape = "形状";
        const string HeaderSize = "サイズ";
        const string HeaderMaterial = "材質";
        const string HeaderMaterialF = "F値";
        const string HeaderBase = "柱脚形式";
        const string HeaderFc = "Fc";
        const string HeaderAngle = "角度";
        const string HeaderBraceBias = "ブレース上下";
        /// <summary>
        /// The array is indexed by (int)ColumnType, and import matches only on the first character,
        /// case-insensitively; for example, "h300" gives index 2 and "丸形鋼管" gives index 1.
        /// </summary>
        static readonly string[] ShapeNames = { "角形", "丸形", "H形" };   // ColumnType の順
        /// <summary>
        /// This is the field order inside every stress group: the import lambdas read f[0]..f[4]
        /// and Export writes the values in this same order.
        /// </summary>
        static readonly string[] StressItems = { "N", "Mx", "My", "Qx", "Qy" };
        static readonly string[] BraceItems = { "接合", "角度", "鉛直偏心", "長期軸力" };
        /// <summary>
        /// This order, XL, XR, YL, YR, fixes the column order of the short, ultimate, seismic and
        /// windstorm groups and of the brace groups.
        /// </summary>
        static readonly PressDir[] Dirs = { PressDir.XL, PressDir.XR, PressDir.YL, PressDir.YR };

        /// <summary>
        /// ファイルから読み込み：選んだファイルの柱をインポート一覧で確認し、確定した柱で文書の柱を置き換える。
        /// </summary>
        public bool ImportFile(BraceDiscussionParam param)
        {
            var importDoc = new ImportDocument();
            // A missing required header throws InvalidDataException here, before the document's
            // columns are touched.
            var columns = ReadColumns(param.StressDataPath, importDoc);
            if (!string.IsNullOrEmpty(param.BraceDataPath))
            {
                // The brace file is optional; only columns whose name exactly matches a brace row
                // receive brace data.
                ReadBraces(param.BraceDataPath, columns, importDoc);
            }
            foreach (var column in columns)
            {
                column.HasBrace = param.HasBrace;
                column.HasDeviation = param.HasDeviation;
                // importDoc.Columns[column] is the ImportColumn that ReadColumns created for this
                // row, so warnings found by the check attach to the right row.
                CheckImportColumn(column, importDoc.Columns[column]);
            }

            // インポート一覧は DocModel.Columns を編集するので、確認の間は取込んだ柱を文書に置く
            var previous = new List<ColumnListDatum>(Columns);
            Columns.Clear();
            Columns.AddRange(columns);
            var form = new ImportColumnForm { DocModel = this, ImportDoc = importDoc, NeedShowBraceCSVIgnore = !param.HasBrace };
            // On any result but OK the old columns come back and false is returned; ModifyFlag,
            // CalcParam and SerializePath stay unchanged.
            if (form.ShowDialog() != DialogResult.OK)
            {
                Columns.Clear();
                Columns.AddRange(previous);
                return false;
            }

            // 短期応力を取込んだときは短期マニュアル（短期自動計算は地震・暴風・積雪から短期応力を作る）
            if (importDoc.HasShortStress)
            {
                CalcParam.ShortAuto = false;
            }
            // This loops over Columns rather than columns, because the confirmation form may have
            // edited the list.
            foreach (var column in Columns)
            {
                // 応力は確認画面で変更された標準重力加速度で換算する
                ToSI(importDoc, column.InputStress.Long);
                ToSI(importDoc, column.InputStress.Snowfall);
                foreach (var dir in Dirs)
                {
                    ToSI(importDoc, column.InputStress.Short[dir]);
                    ToSI(importDoc, column.InputStress.Ultimate[dir]);
                    ToSI(importDoc, column.InputStress.Seismic[dir]);
                    ToSI(importDoc, column.InputStress.Windstorm[dir]);
                    // The brace's long-term axial force is converted with the same factor as the
                    // stresses, once for each of the four directions.
                    Brace(column, dir).AxialForce.Long = importDoc.ToSI(Brace(column, dir).AxialForce.Long);
                }
                // 取得した応力は柱の応力（計算の入力）にも置く
                column.ColumnStress = (InputStressParam)column.InputStress.Clone();
                if (!param.HasBrace)
                {
                    // ブレースなしの指定ではブレース情報を取り込まない
                    column.Brace = new BraceSpec();
                }
                // 柱の応力＋ブレース力で計算しておく（初回計算は InputStress をそのまま検定応力とし、ブレース力を加えない）
                column.RunCalc(CalcParam, false, CalcParamGeneration);
                // InputStress は柱の応力に戻す：後の初回計算は柱の応力を InputStress から作り直す
                column.InputStress = (InputStressParam)column.ColumnStress.Clone();
            }
            SetSoftType(param.DiscussionSoftType);
            // With no path, the next Save asks for a file name instead of overwriting the file the
            // document came from. ModifyFlag makes closing ask to save.
            SerializePath = null;
            ModifyFlag = true;
            return true;
        }

        /// <summary>
        /// ブレース情報の上書きインポート：柱名の一致する柱のブレース情報を置き換える。
        /// </summary>
        public void BraceOverridedImport(string path)
        {
            // Columns are changed in place with no confirmation form and no recalculation. Names
            // that match no column are ignored, and a missing name header throws before anything
            // changes.
            var importDoc = new ImportDocument();
            foreach (var column in ReadBraces(path, Columns, importDoc))
            {
                foreach (var dir in Dirs)
                {
                    Brace(column, dir).AxialForce.Long = importDoc.ToSI(Brace(column, dir).AxialForce.Long);
                }
            }
            // The flag is set even when no row matched a column.
            ModifyFlag = true;
        }

        /// <summary>
        /// CSVエクスポート：柱一覧を取込みと同じ形式で書き出す。
        /// </summary>
        public void Export()
        {
            // The suggested name is the document's name with .csv; for example, plan.hbd gives
            // plan.csv, and an unsaved document gives an empty name.
            var dialog = new SaveFileDialog
            {
                Filter = Resources.CSVFileFilter,
                RestoreDirectory = true,
                FileName = string.IsNullOrEmpty(SerializePath) ? string.Empty : Path.GetFileNameWithoutExtension(SerializePath) + ".csv"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Export(dialog.FileName);
            }
        }

        internal void Export(string path)
        {
            // The header order must match the order in which values are added to each row below: 8
            // basic items, 90 stress names and 19 brace names.
            var header = new List<string> { HeaderName, HeaderShape, HeaderSize, HeaderMaterial, HeaderMaterialF, HeaderBase, HeaderFc, HeaderAngle };
            header.AddRange(StressHeaders());
            header.AddRange(BraceHeaders());
            // Code page 932 (Shift_JIS) is the same encoding Read uses, and false overwrites any
            // existing file.
            using (var writer = new StreamWriter(path, false, Encoding.GetEncoding(932)))
            {
                writer.WriteLine(string.Join(",", header.Select(Quote)));
                foreach (var column in Columns)
                {
                    // An H shape is written as height x flange width x web x flange thickness.
                    // Other shapes are written as RefSize then RefThickness; for example,
                    // {300,300} and 12 give "300x300x12", which ReadColumns splits back.
                    var size = column.Column.Size;
                    // Under ShortAuto, the four short groups are written as five nulls each, and
                    // Convert.ToString turns each null into an empty field.
                    var values = new List<object>
                    {
                        column.ColName, ShapeNames[(int)column.Column.Type],
                        size is UniversalColumnSize h ? string.Join("x", h.BeamHeight, h.FlangeWidth, h.WebThickness, h.FlangeThickness)
                            : string.Join("x", size.RefSize.Concat(new[] { size.RefThickness })),
                        column.Column.Material.Name, column.Column.Material.F, column.Base.Name, column.Base.Fc.DispFc, (int)column.Angle.Angle
                    };
                    // 柱の応力（入力値。ブレース力は計算で加わる）。短期自動計算では短期の列は空にする
                    values.AddRange(Stresses(column.ColumnStress).SelectMany((s, i) => CalcParam.ShortAuto && IsShort(i) ? new object[StressItems.Length]
                        : new object[] { s.AxialForce, s.BendingMomentX, s.BendingMomentY, s.ShearForceX, s.ShearForceY }));
                    foreach (var dir in Dirs)
                    {
                        var brace = Brace(column, dir);
                        values.AddRange(new object[] { brace.RawJoint ? 1 : 0, brace.RawHoldingAngle, brace.RawVerticalEccentric, brace.AxialForce.Long });
                    }
                    // Horizontal eccentricity is written only from the L side of X and Y, and
                    // reading puts it back only on the L side.
                    values.Add(column.Brace[BraceDirXY.X, BraceDirLR.L].RawHorizontalEccentric);
                    values.Add(column.Brace[BraceDirXY.Y, BraceDirLR.L].RawHorizontalEccentric);
                    values.Add(column.BraceVerticalBiasZNotZero ? 1 : 0);
                    // InvariantCulture writes "." as the decimal separator, which matches how
                    // Number parses the value on import.
                    writer.WriteLine(string.Join(",", values.Select(v => Quote(Convert.ToString(v, CultureInfo.InvariantCulture)))));
                }
            }
        }

        /// <summary>
        /// 柱ファイルを読む。必須列が無いファイルは例外（取り込まない）。
        /// </summary>
        internal List<ColumnListDatum> ReadColumns(string path, ImportDocument importDoc)
        {
            importDoc.ImportWarnings = new List<string>();
            var columns = new List<ColumnListDatum>();
            // The importer lambdas capture these two variables. The newRow callback replaces them
            // before each row's importers run, so every lambda writes into the current row's
            // objects.
            ColumnListDatum column = null;
            ImportColumn importColumn = null;

            var importers = new List<Importer>
            {
                new Importer(new[] { HeaderName }, true, f => column.ColName = f[0]),
                new Importer(new[] { HeaderShape }, true, f =>
                {
                    int type = Array.FindIndex(ShapeNames, name => f[0].StartsWith(name.Substring(0, 1), StringComparison.OrdinalIgnoreCase));
                    if (type < 0) throw new FormatException();
                    column.Column.Type = (ColumnType)type;
                }),
                new Importer(new[] { HeaderSize }, true, f =>
                {
                    // 300x300x12（角形）、318.5x9（丸形）、400x200x8x13（H形）
                    importColumn.ImportSize = f[0];
                    // The accepted separators are x, X, × and *. An empty piece reads as 0; for
                    // example, "400x200x8x13" gives [400, 200, 8, 13].
                    var size = f[0].Split(new[] { 'x', 'X', '×', '*' }).Select(Number).ToArray();
                    // Type was already set by the shape importer, which comes earlier in the list
                    // and therefore runs first for each row.
                    if (column.Column.Type == ColumnType.Universal)
                    {
                        if (size.Length != 4) throw new FormatException();
                        column.Column.Size = new UniversalColumnSize(size[0], size[1], size[0], size[1], size[2], size[3], 0m);
                    }
                    else
                    {
                        // Round and square shapes take two or three numbers, and the last one is
                        // the thickness. For example, "318.5x9" gives RefSize {318.5} and
                        // thickness 9.
                        if (size.Length < 2 || 3 < size.Length) throw new FormatException();
                        column.Column.Size.RefSize = size.Take(size.Length - 1).ToArray();
                        column.Column.Size.RefThickness = size.Last();
                    }
                }),
                new Importer(new[] { HeaderMaterial }, true, f => column.Column.Material.Name = f[0]),
                new Importer(new[] { HeaderMaterialF }, false, f => importColumn.ImportMaterialF = importDoc.IsUnitKGF ? importDoc.ToSIForMaterialF(Number(f[0])) : Number(f[0])),
                new Importer(new[] { HeaderBase }, false, f => importColumn.ImportBaseName = f[0]),
                new Importer(new[] { HeaderFc }, false, f => column.Base.Fc = importDoc.ToSIForFc((int)Number(f[0]))),
                new Importer(new[] { HeaderAngle }, false, f => column.Angle = new ColumnAngle((ColumnAnglePattern)(int)Number(f[0]))),
            };
            var stressHeaders = StressHeaders().ToArray();
            // The loop runs once per stress group: 90 header names divided by 5 items gives 18
            // groups.
            for (int i = 0; i < stressHeaders.Length / StressItems.Length; i++)
            {
                // A for-loop variable is shared by all iterations, so without this copy every
                // lambda would see the final value, 18.
                int index = i;
                // Each importer takes five consecutive headers; for example, index 1 takes 短期XL_N
                // through 短期XL_Qy.
                importers.Add(new Importer(stressHeaders.Skip(index * StressItems.Length).Take(StressItems.Length).ToArray(), false, f =>
                {
                    var stress = Stresses(column.InputStress).ElementAt(index);
                    // HasShortStress becomes true only if some short group has a non-empty field,
                    // because Read skips any importer whose fields are all empty.
                    if (IsShort(index)) importDoc.HasShortStress = true;
                    stress.AxialForce = Number(f[0]);
                    stress.BendingMomentX = Number(f[1]);
                    stress.BendingMomentY = Number(f[2]);
                    stress.ShearForceX = Number(f[3]);
                    stress.ShearForceY = Number(f[4]);
                }));
            }

            Read(path, importers, row =>
            {
                // DispNo is the 1-based position among the non-blank data rows. A row is kept even
                // when its required fields fail; it is only flagged.
                column = new ColumnListDatum { DispNo = columns.Count + 1 };
                importColumn = new ImportColumn(column) { ImportBaseName = string.Empty, ImportWarnings = new List<string>() };
                importDoc.Columns.Add(column, importColumn);
                columns.Add(column);
                return importColumn;
            }, importDoc);
            return columns;
        }

        /// <summary>
        /// ブレースファイルを読み、柱名の一致する柱へブレース情報を入れる（軸力は換算前）。読んだ柱を返す。
        /// </summary>
        internal List<ColumnListDatum> ReadBraces(string path, List<ColumnListDatum> columns, ImportDocument importDoc)
        {
            var found = new List<ColumnListDatum>();
            ColumnListDatum column = null;
            var importers = new List<Importer> { new Importer(new[] { HeaderName }, true, f =>
            {
                // The name must match exactly, and with duplicate names only the first column is
                // used. When nothing matches, column stays null and the brace importers skip the
                // row.
                column = columns.FirstOrDefault(c => c.ColName == f[0]);
                if (column != null) found.Add(column);
            }) };
            importers.AddRange(BraceImporters(() => column));
            // Resetting column to null for each row stops a row with an empty name from writing
            // into the previous row's column. Returning null means a FormatException in a brace
            // file is rethrown rather than recorded as a warning.
            Read(path, importers, row => { column = null; return null; }, importDoc);
            return found;
        }

        /// <summary>
        /// 見出し行の列名で Importer を列に対応付け、行ごとに実行する。
        /// Lines before the header: empty, "*" comments, "APP,版" (BUS) and "UNIT,kgf" (unit of the file).
        /// </summary>
        void Read(string path, List<Importer> importers, Func<string[], ImportColumn> newRow, ImportDocument importDoc)
        {
            using (var parser = new TextFieldParser(path, Encoding.GetEncoding(932)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.TrimWhiteSpace = true;

                string[] headers = null;
                while (!parser.EndOfData)
                {
                    // Empty lines, comment lines and APP lines are skipped; the first other line
                    // becomes the header.
                    headers = parser.ReadFields();
                    if (headers == null || headers.Length == 0 || headers[0].Length == 0 || headers[0].StartsWith("*")) continue;
                    if (string.Compare(headers[0], "APP", true) == 0) continue;
                    if (string.Compare(headers[0], "UNIT", true) == 0)
                    {
                        // Both kgf and tf set the flag, and any other UNIT value clears it.
                        importDoc.IsUnitKGF = headers.Length > 1 && (string.Compare(headers[1], "kgf", true) == 0 || string.Compare(headers[1], "tf", true) == 0);
                        importDoc.CanEditStandardGravity = importDoc.IsUnitKGF;
                        continue;
                    }
                    break;
                }
                // When no line was read at all, the header becomes empty, so every required item
                // is reported missing.
                if (headers == null) headers = new string[0];

                // Every missing required item name is listed in the message, not just the first.
                var missing = importers.Where(importer => importer.Require).SelectMany(importer => importer.Items).Where(item => !headers.Contains(item)).ToArray();
                if (missing.Length != 0)
                {
                    throw new InvalidDataException(Resources.MessageErrorImportRequiredNotAvailable + Environment.NewLine + string.Join(", ", missing));
                }

                // An importer runs if at least one of its items is in the header; its absent items
                // simply read as empty fields.
                var used = importers.Where(importer => importer.Items.Any(item => headers.Contains(item))).ToArray();
                while (!parser.EndOfData)
                {
                    var row = parser.ReadFields();
                    // Blank rows create no column.
                    if (row == null || row.All(string.IsNullOrEmpty)) continue;
                    var importColumn = newRow(row);
                    foreach (var importer in used)
                    {
                        // Each field is taken by its header position, using the first occurrence
                        // if a header repeats. A row shorter than the header gives empty strings.
                        var fields = importer.Items.Select(item => Array.IndexOf(headers, item)).Select(i => 0 <= i && i < row.Length ? row[i] : string.Empty).ToArray();
                        if (fields.All(string.IsNullOrEmpty))
                        {
                            // A required item that is empty flags the row, and the importer is not
                            // run for it.
                            if (importer.Require && importColumn != null) importColumn.WarningRequiredNotAvailable = true;
                            continue;
                        }
                        try
                        {
                            // Exceptions other than FormatException propagate and stop the whole
                            // import.
                            importer.Run(fields);
                        }
                        catch (FormatException)
                        {
                            if (importColumn == null) throw;
                            if (importer.Require)
                                importColumn.WarningRequiredNotAvailable = true;
                            else
                                importColumn.ImportWarnings.Add(string.Format("{0} の値「{1}」を読めません。", string.Join("/", importer.Items), string.Join(",", fields)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 取込んだ柱をマスタと照合する（材質・サイズ・Fc・柱脚）。
        /// </summary>
        static void CheckImportColumn(ColumnListDatum column, ImportColumn importColumn)
        {
            // Rows that lack required data are not checked against the master data.
            if (importColumn.WarningRequiredNotAvailable) return;
            // The name is kept before CheckColumn so that the warning can show both the name as
            // read and the name it was replaced with.
            string material = column.Column.Material.Name;
            column.CheckColumn(true, true, true, true, importColumn.ImportMaterialF, true, column.Base.Fc.DispFc != 0,
                string.IsNullOrEmpty(importColumn.ImportBaseName) ? null : importColumn.ImportBaseName);
            if (column.AttentionMaterialCollect)
            {
                importColumn.ImportWarnings.Add(string.Format("材質「{0}」を「{1}」として取り込みました。", material, column.Column.Material.Name));
            }
            // ブレースの取付かない柱脚にブレース接合がある
            column.BraceError = column.HasBraceDataInCSV && !column.Base.Method.IsPossibleConnectBrace
                && Dirs.Any(dir => Brace(column, dir).RawJoint);
        }

        /// <summary>
        /// The iterator is lazy, and current is a delegate, so each importer reads the column
        /// chosen for the current row when it runs, not when it is created.
        /// </summary>
        static IEnumerable<Importer> BraceImporters(Func<ColumnListDatum> current)
        {
            foreach (var dir in Dirs)
            {
                // Header names look like "ブレースXL_接合"; any non-zero joint value counts as joined.
                yield return new Importer(BraceItems.Select(item => "ブレース" + dir + "_" + item).ToArray(), false, f =>
                {
                    var column = current();
                    if (column == null) return;
                    var brace = Brace(column, dir);
                    brace.RawJoint = Number(f[0]) != 0;
                    brace.RawHoldingAngle = Number(f[1]);
                    brace.RawVerticalEccentric = Number(f[2]);
                    brace.AxialForce.Long = Number(f[3]);
                    column.HasBraceDataInCSV = true;
                });
            }
            foreach (var xy in new[] { BraceDirXY.X, BraceDirXY.Y })
            {
                yield return new Importer(new[] { "ブレース" + xy + "_水平偏心" }, false, f =>
                {
                    var column = current();
                    if (column == null) return;
                    column.Brace[xy, BraceDirLR.L].RawHorizontalEccentric = Number(f[0]);
                    column.HasBraceDataInCSV = true;
                });
            }
            yield return new Importer(new[] { HeaderBraceBias }, false, f =>
            {
                var column = current();
                // This importer does not set HasBraceDataInCSV, so a file with only this column
                // counts as having no brace data.
                if (column != null) column.BraceVerticalBiasZNotZero = Number(f[0]) != 0;
            });
        }

        static IEnumerable<string> StressHeaders()
        {
            // 18 prefixes times 5 items gives 90 names, for example "長期_N", "短期XL_Mx" and "積雪_Qy".
            var prefixes = new[] { "長期" }.Concat(Dirs.Select(dir => "短期" + dir)).Concat(Dirs.Select(dir => "終局" + dir))
                .Concat(Dirs.Select(dir => "地震" + dir)).Concat(Dirs.Select(dir => "暴風" + dir)).Concat(new[] { "積雪" });
            return prefixes.SelectMany(prefix => StressItems.Select(item => prefix + "_" + item));
        }

        static IEnumerable<string> BraceHeaders()
        {
            // 4 directions times 4 items plus 3 gives 19 names, the same ones BraceImporters
            // reads.
            return Dirs.SelectMany(dir => BraceItems.Select(item => "ブレース" + dir + "_" + item))
                .Concat(new[] { "ブレースX_水平偏心", "ブレースY_水平偏心", HeaderBraceBias });
        }

        /// <summary>長期、短期XL～YR、終局XL～YR、地震XL～YR、暴風XL～YR、積雪 の順（StressHeaders と同じ順）</summary>
        static IEnumerable<InputStress> Stresses(InputStressParam stress)
        {
            // The order matches StressHeaders, so index i selects the same group in both
            // ReadColumns and Export.
            return new[] { stress.Long }.Concat(Dirs.Select(dir => stress.Short[dir])).Concat(Dirs.Select(dir => stress.Ultimate[dir]))
                .Concat(Dirs.Select(dir => stress.Seismic[dir])).Concat(Dirs.Select(dir => stress.Windstorm[dir])).Concat(new[] { stress.Snowfall });
        }

        /// <summary>Stresses の i 番目が短期XL～YR か</summary>
        static bool IsShort(int i)
        {
            // With four directions, indices 1 to 4 are short XL to YR; index 0 is long-term and
            // index 5 is the first ultimate group.
            return 1 <= i && i <= Dirs.Length;
        }

        static BraceSingle Brace(ColumnListDatum column, PressDir dir)
        {
            // XL and XR map to X, YL and YR map to Y; XL and YL map to L, the others to R. For
            // example, YR gives [Y, R].
            return column.Brace[dir == PressDir.XL || dir == PressDir.XR ? BraceDirXY.X : BraceDirXY.Y, dir == PressDir.XL || dir == PressDir.YL ? BraceDirLR.L : BraceDirLR.R];
        }

        static void ToSI(ImportDocument importDoc, InputStress stress)
        {
            stress.AxialForce = importDoc.ToSI(stress.AxialForce);
            stress.BendingMomentX = importDoc.ToSI(stress.BendingMomentX);
            stress.BendingMomentY = importDoc.ToSI(stress.BendingMomentY);
            stress.ShearForceX = importDoc.ToSI(stress.ShearForceX);
            stress.ShearForceY = importDoc.ToSI(stress.ShearForceY);
        }

        static decimal Number(string text)
        {
            // An empty field reads as 0. Float allows a sign, a decimal point and an exponent, so
            // "1.5e3" gives 1500, and text that is not a number throws the FormatException that
            // Read handles.
            return string.IsNullOrEmpty(text) ? 0m : decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        static string Quote(string text)
        {
            // A field is quoted only when it contains a quote, a comma or a line break, and inner
            // quotes are doubled; for example, a"b becomes "a""b".
            return text.IndexOfAny(new[] { '"', ',', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
