/*
 * Generates test variants of column data files and logs what the calculation gives for each one.
 * FileOpen walks a fixed folder tree and loads every .hbd file into the caller's Model. For each
 * pattern folder it calls testDataCreate, which writes the pattern code into Building.Name and
 * rewrites each column's stresses, slab values and option flags from strengths that the column
 * itself calculates. The changed model is saved under a path derived from the source path and
 * recalculated. It is then passed to CalcResultOutput, which builds one pipe-prefixed text block
 * per column and hands it to OutPutLogWriteLine, where every write goes through one static
 * ReaderWriterLock shared by all instances. The same Model object is reused throughout, so the
 * patterns of one file build on each other and its columns are cleared only when the file is
 * finished.
 */
using Selvavel.HibaseNeo.Models;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// Batch driver that loads sample files, generates load and option variants, saves them, and
    /// logs the calculated strengths.
    /// </summary>
    class CalcTools
    {
        // 出力の串化
        public static ReaderWriterLock rwl = new ReaderWriterLock();
        /// <summary>
        /// Creates the folder and file if needed, then writes each message as a line under the
        /// writer lock. If append is false, the file is replaced.
        /// </summary>
        public void OutPutLogWriteLine(string path, string FileName, bool append, string[] msg)
        {
            // Directory.CreateDirectory also creates every missing parent folder, so a log folder
            // such as C:\Hibase\calclog\ works even when C:\Hibase does not exist yet. These
            // folder steps run before the lock, so two threads may both find the folder missing;
            // creating a folder that already exists does not throw.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // Path.Combine adds a separator only when path does not already end with one, so
            // "C:\Hibase\calclog\" and "x.log" give "C:\Hibase\calclog\x.log". If FileName were a
            // rooted path, it would replace path entirely.
            string logpath = Path.Combine(path, FileName);
            // The empty file is created and closed first, so its creation time can be set before
            // any writer opens it. This existence check runs outside the lock.
            if (!File.Exists(logpath))
            {
                // File.Create would truncate an existing file, which is why it sits behind the
                // existence check; here it only produces an empty file, and the using block
                // disposes the stream even if SetCreationTime throws.
                using (FileStream fs = File.Create(logpath))
                {
                    if (fs != null)
                    {
                        // Closing here releases the handle before SetCreationTime touches the
                        // file, and disposing the already closed stream at the end of the using
                        // block does nothing further.
                        fs.Close();
                    }
                    // 作成日時を指定
                    System.IO.File.SetCreationTime(logpath, DateTime.Now);
                }
            }

            // A timeout of -1 waits indefinitely for the lock.
            rwl.AcquireWriterLock(-1);
            // The try begins only after the lock is held, so the finally never releases a lock
            // this call did not take. If the StreamWriter constructor throws, for example because
            // another process holds the file open, the exception reaches the caller after the lock
            // is freed.
            try
            {
                // msgの行数分ループしてファイルに1行ずつ書き込む
                using (StreamWriter w = new StreamWriter(logpath, append))
                {
                    // The file gains one line per array element, in array order, each ended by the
                    // writer's newline. An empty array still opens the file: with append false
                    // that leaves it empty, and with append true it is unchanged.
                    foreach (string line in msg)
                    {
                        // A null element becomes an empty line, because WriteLine with a null
                        // string writes only the line terminator.
                        w.WriteLine(line);
                    }
                }
            }
            finally
            {
                // Releasing in finally frees the lock even when the write throws. Otherwise every
                // later log write would block forever.
                rwl.ReleaseWriterLock();
            }
        }
        /// <summary>
        /// FileOpen joins the test-data root and the group folder name with this value. It is a
        /// public static that is not readonly, so an assignment anywhere changes the separator for
        /// every later call in the process.
        /// </summary>
        public static string SLASH = @"\";
        /// <summary>
        /// Walks C:\Hibase\TestData\&lt;group&gt;\&lt;sample&gt;\01.*\&lt;load&gt;\*.hbd. For each
        /// pattern folder beside "01.*", it writes one variant and one log. Missing folders make
        /// GetDirectories throw.
        /// </summary>
        public void FileOpen(Model DocModel)
        {
            // Inside FileOpen this local named Path hides System.IO.Path. A call such as
            // Path.Combine here would resolve against the string and fail to compile, so code
            // added to this method must write System.IO.Path or rename the local. The root is
            // fixed, so no folder is taken from the method's argument.
            string Path = @"C:\Hibase\TestData";
            // Each name in this array is a group folder directly under the root, and it also
            // becomes the first part of every log file name. Adding a name extends the run to that
            // group, which must have the same sample, "01.*", "D" and pattern folder layout, or
            // the indexing below throws.
            foreach (string ff in new string[] {
            "02.2Axis"})
            {
                // Sample folders arrive in the order GetDirectories returns them, which is not
                // guaranteed to be sorted. Files lying directly in the group folder are ignored,
                // because only subfolders are listed.
                foreach (DirectoryInfo f in new DirectoryInfo(Path + CalcTools.SLASH + ff).GetDirectories())
                {
                    // These are the pattern folders, read once per sample folder. The "01.*"
                    // folder is among them, and so is any "00*" folder, which the loop below
                    // skips.
                    DirectoryInfo[] shubetsu = new DirectoryInfo(f.FullName).GetDirectories();
                    // Every sample folder must contain a folder whose name starts with "01.". Only
                    // the first match is used, and indexing [0] throws if there is none.
                    DirectoryInfo hashira = new DirectoryInfo(f.FullName).GetDirectories("01.*", SearchOption.TopDirectoryOnly)[0];
                    // This requires a "D" folder under the "01.*" folder. Indexing throws when it
                    // is absent, even though the result is not read afterwards.
                    DirectoryInfo k = new DirectoryInfo(hashira.FullName).GetDirectories("D", SearchOption.TopDirectoryOnly)[0];
                    // Each subfolder of "01.*" is a load case. Its name supplies the letter that
                    // selects the stress recipe in testDataCreate.
                    foreach (DirectoryInfo d in new DirectoryInfo(hashira.FullName).GetDirectories())
                    {
                        // dir is a second DirectoryInfo for the same folder as d; it is used only
                        // to list the files.
                        DirectoryInfo dir = new DirectoryInfo(d.FullName);
                        // Only .hbd files directly inside the load-case folder are taken; deeper
                        // folders are not searched. A load-case folder with no matching file
                        // produces no variant and no log, and nothing throws.
                        foreach (FileInfo fi in dir.GetFiles("*.hbd", SearchOption.TopDirectoryOnly))
                        {
                            // When Load returns false, the file gets no pattern, no save and no
                            // log. Processing moves on to the next file once the columns are
                            // cleared.
                            if (DocModel.Load(fi.FullName, true))
                            {
                                // shubetsu was read before the load-case loop, so every load case
                                // and file in this sample visits the same pattern folders in the
                                // same order. Because the model is not reloaded, what is saved for
                                // one pattern folder depends on which pattern folders came before
                                // it in that order.
                                foreach (DirectoryInfo patdi in shubetsu)
                                {
                                    // Folders starting with "00" are skipped, so they produce no
                                    // variant and no log.
                                    if (!patdi.Name.StartsWith("00"))
                                    {
                                        // Each pattern folder gets its own log name, built from
                                        // the group folder, the sample folder, the pattern folder
                                        // and the load folder name. Logs are opened for append, so
                                        // rerunning adds to the old file.
                                        string filename = ($"{ff}{f}{patdi}_{d.Name}.log");
                                        // The pattern code is the load folder name plus the first
                                        // two digits of the pattern folder, parsed as a number so
                                        // any leading zero drops. For example, "A" and "03..."
                                        // give "A3", and "10..." gives "A10". short.Parse throws
                                        // if the folder name does not start with two digits.
                                        string pattern = d.Name + short.Parse(patdi.Name.Substring(0, 2));
                                        // The model is not reloaded between pattern folders. Each
                                        // pattern starts from the columns as the previous pattern
                                        // left them, and any field testDataCreate does not
                                        // reassign carries over.
                                        testDataCreate(ref DocModel, true, pattern);
                                        // The saved copy goes beside the source. Each "-<load>1"
                                        // in the path becomes "-<pattern>", and the "01.*" folder
                                        // name becomes the pattern folder name. For example,
                                        // ".../01.x/A/s-A1.hbd" with pattern "03.y" and code "A3"
                                        // becomes ".../03.y/A/s-A3.hbd".
                                        string DocSerializePathName = fi.FullName.Replace("-" + d.Name + "1", "-" + pattern).Replace(hashira.Name, patdi.Name);
                                        // Save writes to SerializePath, so the path must be set
                                        // first. Otherwise the source file itself would be
                                        // overwritten.
                                        DocModel.SerializePath = DocSerializePathName;
                                        // For the "01.*" folder itself the code is the load name
                                        // plus 1, for example "A1". Both replacements then give
                                        // back the original path, so this call writes the variant
                                        // over the file that was loaded. Replace also acts on
                                        // every occurrence anywhere in the full path, so a group
                                        // or sample folder name that contains the searched text is
                                        // rewritten as well.
                                        DocModel.Save();
                                        // These calls pass the model's own CalcParamGeneration,
                                        // while every RunCalc in testDataCreate passes that value
                                        // plus one. The second argument depends on each column's
                                        // HasReCalculated state. RunCalc decides how both values
                                        // are used, so changing either one changes what the log
                                        // below reports.
                                        foreach (var colDatum in DocModel.Columns)
                                        {
                                            // The columns are recalculated after saving, so the
                                            // log reflects the stored stresses under the model's
                                            // current calculation parameters.
                                            colDatum.RunCalc(DocModel.CalcParam, !colDatum.HasReCalculated, DocModel.CalcParamGeneration);
                                        }
                                        // The log goes to a fixed folder that OutPutLogWriteLine
                                        // creates if needed. CalcResultOutput appends, so running
                                        // the batch twice adds a second copy of every column block
                                        // to the same file.
                                        CalcResultOutput(DocModel, @"C:\Hibase\calclog\", filename);
                                    }
                                }
                            }
                            // This runs whether or not Load succeeded, so the next file never
                            // inherits columns from this one.
                            DocModel.Columns.Clear();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Overwrites each column's stresses with values derived from its own calculated strengths,
        /// then sets the option flags. The first letter of Building.Name picks the stress recipe
        /// (A–D). The rest of the name picks the option set (1–10). The model is changed in place;
        /// ref only lets the caller see a replaced reference.
        /// </summary>
        private void testDataCreate(ref Model DocModel, bool patternChanged, string pattern)
        {
            // A code shorter than two characters has no option part. The model is left untouched
            // in that case, and Substring(1) below could not be matched anyway.
            if (pattern.Length < 2)
            {
                // testDataCreate is private and FileOpen is its only caller. There the code is a
                // non-empty folder name plus at least one digit, so this return is not reached
                // from FileOpen.
                return;
            }
            // Both switches read the pattern back from Building.Name, so it must be set before the
            // loop.
            DocModel.Building.Name = pattern;
            // Each column is processed completely, from the check to the shear loads, before the
            // next one starts, and no column reads another column's values. The RunCalc calls pass
            // the model-level CalcParam, while the slab values and flags are set on the column's
            // own CalcParam; how the two combine is decided inside RunCalc.
            for (int j = 0; j < DocModel.Columns.Count; j++)
            {
                // CheckColumn runs before any stress change so that the calculations below start
                // from a checked column.
                DocModel.Columns[j].CheckColumn();
                // The slab concrete strength is fixed at 21 for every column in every pattern.
                DocModel.Columns[j].CalcParam.SlabFc = 21;
                // The slab depth is the default plus 10, capped at 250. For example, 230 gives 240
                // and 239 gives 249. Any default of 240 or more gives 250, including 300.
                DocModel.Columns[j].Base.Slabd2 = DocModel.Columns[j].Base.DefaultSlabd2 < 240 ? DocModel.Columns[j].Base.DefaultSlabd2 + 10 : 250;
                // This first calculation fills CalcResult with the column's current strengths.
                // Every recipe below reads its NList and MStrength values from this result.
                DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                // Every recipe reads NList entries through colDatum and MStrength values through
                // Columns[j], even where both refer to the same list position.
                var colDatum = DocModel.Columns[j];
                // k is only read in recipe C, where it stays 0.2. Recipe B sets it to 1.0, but B
                // never reads it.
                decimal k;
                // FileOpen always passes true. With false, the recipe switch is skipped and k is
                // never assigned or read, so only the rounding, the option flags and the shear
                // loads are applied to the column's existing stresses.
                if (patternChanged)
                {
                    // k is declared and reset to 0.2 for each column, so recipe B's change to 1.0
                    // never carries into the next column.
                    k = 0.2m;
                    // Letters other than A–D match no case. Such columns keep their previous
                    // stresses apart from the rounding and option steps below.
                    switch (DocModel.Building.Name.Substring(0, 1))
                    {
                        // Recipe A: the long axial force is the smaller of the second X and Y
                        // NList entries. Moments are a quarter of the strengths recalculated under
                        // that force.
                        case "A":
                            // Long N = N 0 X
                            DocModel.Columns[j].ColumnStress.Long.AxialForce = colDatum.CalcResult.OutputList.Long.NListX[1] < colDatum.CalcResult.OutputList.Long.NListY[1] ? colDatum.CalcResult.OutputList.Long.NListX[1] : colDatum.CalcResult.OutputList.Long.NListY[1];
                            // InputStress carries the same long force, because the log reports
                            // axial forces from InputStress.
                            DocModel.Columns[j].InputStress.Long.AxialForce = DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // Seismic values are increments over the long load, so long plus
                            // seismic equals the short NList entry. For example, a short entry of
                            // 900 with a long force of 600 gives a seismic value of 300.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX[1] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // The X-direction seismic forces read NListX and the Y-direction ones
                            // read NListY, all at index 1, the second entry. A list with fewer
                            // than two entries makes these reads throw.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.XR].NListX[1] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY[1] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // YL and YR subtract the same long force. A YL entry of 700 with a
                            // long force of 600 gives an increment of 100.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.YR].NListY[1] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // Ultimate forces are copied as totals with no long force subtracted,
                            // so each one equals its index-1 entry.
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListX[1];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.XR].NListX[1];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListY[1];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.YR].NListY[1];
                            // This recalculation must come after the axial forces are set. The
                            // moment strengths read below depend on the new N.
                            DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                            // One quarter of the strength is used. For example, an MStrengthX of
                            // 400 gives a long moment of 100.
                            DocModel.Columns[j].ColumnStress.Long.BendingMomentX = DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX / 4;
                            // The Y moment uses the Y strength from the same recalculation, so X
                            // and Y strengths of 400 and 240 give moments of 100 and 60.
                            DocModel.Columns[j].ColumnStress.Long.BendingMomentY = DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY / 4;
                            // The seismic moment is a quarter of the short-minus-long strength
                            // gap, so long plus seismic equals a quarter of the short strength.
                            // For example, (600 − 400) / 4 = 50, and 100 + 50 = 150 = 600 / 4.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentX = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XL].MStrengthX - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX) / 4;
                            // The Y component of each direction uses the Y strength gap. When a
                            // short strength is below the long one the gap is negative, and so is
                            // the stored seismic moment: (300 − 400) / 4 = −25.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentY = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XL].MStrengthY - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY) / 4;
                            // XR uses its own short strengths against the same long strengths, so
                            // XL and XR differ only where the calculation gives them different
                            // short strengths.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentX = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XR].MStrengthX - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX) / 4;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentY = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XR].MStrengthY - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY) / 4;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentX = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YL].MStrengthX - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX) / 4;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentY = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YL].MStrengthY - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY) / 4;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentX = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YR].MStrengthX - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX) / 4;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentY = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YR].MStrengthY - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY) / 4;
                            // Ultimate moments are a quarter of the ultimate strengths, stored as
                            // totals with no long moment subtracted. An ultimate MStrengthX of 800
                            // gives 200.
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthX / 4;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthY / 4;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XR].MStrengthX / 4;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XR].MStrengthY / 4;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthX / 4;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthY / 4;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YR].MStrengthX / 4;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YR].MStrengthY / 4;
                            break;

                        // Recipe B: strengths are sampled at the second NList entry and again at
                        // the third. The moments are 10% of their average.
                        case "B":
                            k = 1.0m;
                            // Long N = N 0 X
                            DocModel.Columns[j].ColumnStress.Long.AxialForce = colDatum.CalcResult.OutputList.Long.NListX[1] < colDatum.CalcResult.OutputList.Long.NListY[1] ? colDatum.CalcResult.OutputList.Long.NListX[1] : colDatum.CalcResult.OutputList.Long.NListY[1];
                            // The index-1 forces and the InputStress copy are the same as in
                            // recipe A; only the moment rule differs.
                            DocModel.Columns[j].InputStress.Long.AxialForce = DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX[1] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.XR].NListX[1] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY[1] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.YR].NListY[1] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // As in recipe A, the ultimate forces are stored as totals, not as
                            // increments over the long force.
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListX[1];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.XR].NListX[1];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListY[1];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.YR].NListY[1];
                            // The result of this calculation under the index-1 forces is saved in
                            // colBMx1 before the index-2 forces replace them.
                            DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                            // Slot order is long X/Y, short None/PlusX/PlusY/MinusY as X/Y pairs,
                            // then ultimate in the same order. colBMx2 and the sums below rely on
                            // the same order.
                            decimal[] colBMx1 = new decimal[18];
                            // Even slots hold X strengths and odd slots hold Y strengths. Long is
                            // in slots 0–1, short XL, XR, YL and YR are in 2–9, and ultimate in
                            // the same direction order is in 10–17.
                            colBMx1[0] = DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX;
                            colBMx1[1] = DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY;
                            colBMx1[2] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XL].MStrengthX;
                            colBMx1[3] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XL].MStrengthY;
                            colBMx1[4] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XR].MStrengthX;
                            colBMx1[5] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XR].MStrengthY;
                            colBMx1[6] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YL].MStrengthX;
                            colBMx1[7] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YL].MStrengthY;
                            colBMx1[8] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YR].MStrengthX;
                            colBMx1[9] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YR].MStrengthY;
                            colBMx1[10] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthX;
                            colBMx1[11] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthY;
                            colBMx1[12] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XR].MStrengthX;
                            colBMx1[13] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XR].MStrengthY;
                            colBMx1[14] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthX;
                            colBMx1[15] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthY;
                            colBMx1[16] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YR].MStrengthX;
                            // Slot 17 is the last of the 18. Adding a direction would mean growing
                            // both arrays and shifting every index used in the sums below.
                            colBMx1[17] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YR].MStrengthY;
                            // This extra calculation repeats the previous one with unchanged
                            // stresses. The index-2 values below are then read from CalcResult.
                            DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                            // When colDatum and Columns[j] refer to the same object, these reads
                            // use the refreshed result rather than the first one.
                            DocModel.Columns[j].ColumnStress.Long.AxialForce = colDatum.CalcResult.OutputList.Long.NListX[2] < colDatum.CalcResult.OutputList.Long.NListY[2] ? colDatum.CalcResult.OutputList.Long.NListX[2] : colDatum.CalcResult.OutputList.Long.NListY[2];
                            // InputStress now mirrors the index-2 long force and replaces the
                            // index-1 value set earlier. The saved file keeps only the index-2
                            // forces.
                            DocModel.Columns[j].InputStress.Long.AxialForce = DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // Seismic increments come from the index-2 short entries minus the
                            // index-2 long force, so long plus seismic equals the index-2 short
                            // entry.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX[2] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.XR].NListX[2] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY[2] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.YR].NListY[2] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // The ultimate totals are also replaced by index-2 entries, so no
                            // index-1 force is left in ColumnStress.
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListX[2];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.XR].NListX[2];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListY[2];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.YR].NListY[2];
                            // This recalculation under the index-2 forces fills colBMx2.
                            DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                            // colBMx2 uses the same slot layout as colBMx1, so each sum below
                            // pairs a strength with its index-1 counterpart.
                            decimal[] colBMx2 = new decimal[18];
                            // These reads come after the index-2 recalculation, so the strengths
                            // belong to the forces just written.
                            colBMx2[0] = DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX;
                            colBMx2[1] = DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY;
                            colBMx2[2] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XL].MStrengthX;
                            colBMx2[3] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XL].MStrengthY;
                            colBMx2[4] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XR].MStrengthX;
                            colBMx2[5] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XR].MStrengthY;
                            colBMx2[6] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YL].MStrengthX;
                            colBMx2[7] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YL].MStrengthY;
                            colBMx2[8] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YR].MStrengthX;
                            colBMx2[9] = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YR].MStrengthY;
                            colBMx2[10] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthX;
                            colBMx2[11] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthY;
                            colBMx2[12] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XR].MStrengthX;
                            colBMx2[13] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XR].MStrengthY;
                            colBMx2[14] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthX;
                            colBMx2[15] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthY;
                            colBMx2[16] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YR].MStrengthX;
                            colBMx2[17] = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YR].MStrengthY;
                            // Dividing the sum by 20 gives 10% of the mean. For example, (300 +
                            // 500) / 20 = 40, which is 10% of 400.
                            DocModel.Columns[j].ColumnStress.Long.BendingMomentX = (colBMx1[0] + colBMx2[0]) / 20;
                            // The Y moment follows the same rule using slot 1 of each array: (200
                            // + 260) / 20 = 23.
                            DocModel.Columns[j].ColumnStress.Long.BendingMomentY = (colBMx1[1] + colBMx2[1]) / 20;
                            // The seismic moment is again stored as the increment over the long
                            // moment, so the sum matches 10% of the short mean.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentX = (colBMx1[2] + colBMx2[2]) / 20 - DocModel.Columns[j].ColumnStress.Long.BendingMomentX;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentY = (colBMx1[3] + colBMx2[3]) / 20 - DocModel.Columns[j].ColumnStress.Long.BendingMomentY;
                            // XR uses slots 4 and 5, YL uses 6 and 7, and YR uses 8 and 9,
                            // matching the order in which the arrays were filled.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentX = (colBMx1[4] + colBMx2[4]) / 20 - DocModel.Columns[j].ColumnStress.Long.BendingMomentX;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentY = (colBMx1[5] + colBMx2[5]) / 20 - DocModel.Columns[j].ColumnStress.Long.BendingMomentY;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentX = (colBMx1[6] + colBMx2[6]) / 20 - DocModel.Columns[j].ColumnStress.Long.BendingMomentX;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentY = (colBMx1[7] + colBMx2[7]) / 20 - DocModel.Columns[j].ColumnStress.Long.BendingMomentY;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentX = (colBMx1[8] + colBMx2[8]) / 20 - DocModel.Columns[j].ColumnStress.Long.BendingMomentX;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentY = (colBMx1[9] + colBMx2[9]) / 20 - DocModel.Columns[j].ColumnStress.Long.BendingMomentY;
                            // Ultimate moments are 10% of the mean ultimate strength, stored as
                            // totals with no long moment subtracted. Slots 10–17 map to XL, XR, YL
                            // and YR in pairs.
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentX = (colBMx1[10] + colBMx2[10]) / 20;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentY = (colBMx1[11] + colBMx2[11]) / 20;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentX = (colBMx1[12] + colBMx2[12]) / 20;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentY = (colBMx1[13] + colBMx2[13]) / 20;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentX = (colBMx1[14] + colBMx2[14]) / 20;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentY = (colBMx1[15] + colBMx2[15]) / 20;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentX = (colBMx1[16] + colBMx2[16]) / 20;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentY = (colBMx1[17] + colBMx2[17]) / 20;
                            break;

                        // Recipe C: the forces come from the third NList entry, then everything is
                        // scaled by k. Moments keep the strength-to-force ratio measured at the
                        // unscaled force.
                        case "C":
                            // This case sets the axial forces before the recalculation, and the
                            // strengths read below depend on them.
                            DocModel.Columns[j].ColumnStress.Long.AxialForce = colDatum.CalcResult.OutputList.Long.NListX[2] < colDatum.CalcResult.OutputList.Long.NListY[2] ? colDatum.CalcResult.OutputList.Long.NListX[2] : colDatum.CalcResult.OutputList.Long.NListY[2];
                            // InputStress receives the unscaled long force here and is scaled by k
                            // further down, so after this case both copies of the long force hold
                            // the same scaled value.
                            DocModel.Columns[j].InputStress.Long.AxialForce = DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // The seismic increments use index 2, as in recipe B's second pass.
                            // They are overwritten with scaled values once Qx has been built.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX[2] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.XR].NListX[2] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY[2] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.YR].NListY[2] - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // The ultimate forces start as unscaled index-2 totals and are scaled
                            // in place after Qx is built.
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListX[2];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.XR].NListX[2];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListY[2];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].AxialForce = colDatum.CalcResult.OutputList.Ultimate[PressDir.YR].NListY[2];
                            // This recalculation runs under the unscaled index-2 forces, and the
                            // MStrength values it gives are the ones used for Qx. The scaled
                            // forces written next are not recalculated until after the rounding
                            // step.
                            DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                            // Each Qx entry is N / M / 2 at the unscaled force. A zero MStrength
                            // throws DivideByZeroException here, and a zero Qx throws in the
                            // divisions below.
                            decimal[] Qx = new decimal[]
                            {
                            colDatum.CalcResult.OutputList.Long.NListX[2] / DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX / 2.0m,
                            colDatum.CalcResult.OutputList.Long.NListY[2] / DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY / 2.0m,
                            colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX[2] / DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XL].MStrengthX / 2.0m,
                            colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY[2] / DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YL].MStrengthY / 2.0m,
                            colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListX[2] / DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthX / 2.0m,
                            colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListY[2] / DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthY / 2.0m
                            };
                            // Scaling happens after Qx is taken, so Qx still reflects the unscaled
                            // force.
                            DocModel.Columns[j].ColumnStress.Long.AxialForce *= k;
                            // InputStress is scaled the same way, so both copies of the long force
                            // hold the index-2 force times k. For example, 650 × 0.2 = 130.
                            DocModel.Columns[j].InputStress.Long.AxialForce *= k;
                            // The seismic increment is the short index-2 entry times k minus the
                            // scaled long force. A short entry of 900, a long force of 650 and k =
                            // 0.2 give 180 − 130 = 50.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX[2] * k - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.XR].NListX[2] * k - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY[2] * k - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].AxialForce = colDatum.CalcResult.OutputList.Short[PressDir.YR].NListY[2] * k - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // The ultimate forces still hold the index-2 totals set above, so
                            // scaling them in place gives each entry times k.
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].AxialForce *= k;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].AxialForce *= k;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].AxialForce *= k;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].AxialForce *= k;
                            // N' / Qx = k · 2 · M. For example, N = 1000 and M = 500 give Qx = 1;
                            // with k = 0.2, N' = 200 and the moment is 200, which is 0.4 × M.
                            DocModel.Columns[j].ColumnStress.Long.BendingMomentX = DocModel.Columns[j].ColumnStress.Long.AxialForce / Qx[0];
                            // The Y long moment uses Qx[1], built from the Y entry and the Y
                            // strength, while the long force itself is the smaller of the X and Y
                            // entries.
                            DocModel.Columns[j].ColumnStress.Long.BendingMomentY = DocModel.Columns[j].ColumnStress.Long.AxialForce / Qx[1];
                            // The short values are rebuilt from the unscaled NList times k, not
                            // from the stored seismic values, and then the long moment is taken
                            // off to give an increment.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentX = colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX[2] * k / Qx[2] - DocModel.Columns[j].ColumnStress.Long.BendingMomentX;
                            // XL and XR share Qx[2], which was built from X values, for both their
                            // X and Y components, and the Y component uses the short NListY entry.
                            // An NListY of 800 with k = 0.2 and Qx[2] = 0.5 gives 320 before the
                            // long Y moment is subtracted.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentY = colDatum.CalcResult.OutputList.Short[PressDir.XL].NListY[2] * k / Qx[2] - DocModel.Columns[j].ColumnStress.Long.BendingMomentY;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentX = colDatum.CalcResult.OutputList.Short[PressDir.XR].NListX[2] * k / Qx[2] - DocModel.Columns[j].ColumnStress.Long.BendingMomentX;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentY = colDatum.CalcResult.OutputList.Short[PressDir.XR].NListY[2] * k / Qx[2] - DocModel.Columns[j].ColumnStress.Long.BendingMomentY;
                            // YL and YR share Qx[3], built from the YL Y entry and Y strength, for
                            // both of their components.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentX = colDatum.CalcResult.OutputList.Short[PressDir.YL].NListX[2] * k / Qx[3] - DocModel.Columns[j].ColumnStress.Long.BendingMomentX;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentY = colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY[2] * k / Qx[3] - DocModel.Columns[j].ColumnStress.Long.BendingMomentY;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentX = colDatum.CalcResult.OutputList.Short[PressDir.YR].NListX[2] * k / Qx[3] - DocModel.Columns[j].ColumnStress.Long.BendingMomentX;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentY = colDatum.CalcResult.OutputList.Short[PressDir.YR].NListY[2] * k / Qx[3] - DocModel.Columns[j].ColumnStress.Long.BendingMomentY;
                            // Ultimate moments use the already scaled ultimate force. The same
                            // value goes to both X and Y.
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentX = DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].AxialForce / Qx[4];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentY = DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].AxialForce / Qx[4];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentX = DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].AxialForce / Qx[4];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentY = DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].AxialForce / Qx[4];
                            // The YL and YR ultimate moments use Qx[5] from the YL ultimate
                            // values, just as XL and XR above use Qx[4].
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentX = DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].AxialForce / Qx[5];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentY = DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].AxialForce / Qx[5];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentX = DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].AxialForce / Qx[5];
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentY = DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].AxialForce / Qx[5];
                            break;

                        // Recipe D: forces are the mean of the fourth and fifth NList entries.
                        // Moments are 40% of the strengths at those forces. For example, 100 and
                        // 140 give 120.
                        case "D":
                            // Long N = N 0 X
                            DocModel.Columns[j].ColumnStress.Long.AxialForce = (colDatum.CalcResult.OutputList.Long.NListX[4] + colDatum.CalcResult.OutputList.Long.NListX[3]) / new decimal(2) < (colDatum.CalcResult.OutputList.Long.NListY[4] + colDatum.CalcResult.OutputList.Long.NListY[3]) / new decimal(2) ? (colDatum.CalcResult.OutputList.Long.NListX[4] + colDatum.CalcResult.OutputList.Long.NListX[3]) / new decimal(2) : (colDatum.CalcResult.OutputList.Long.NListY[4] + colDatum.CalcResult.OutputList.Long.NListY[3]) / new decimal(2);
                            // InputStress mirrors the averaged long force, as in the other
                            // recipes.
                            DocModel.Columns[j].InputStress.Long.AxialForce = DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // The seismic increment is the mean of the fourth and fifth short
                            // entries minus the long force. Entries of 900 and 1100 with a long
                            // force of 600 give 1000 − 600 = 400.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].AxialForce = (colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX[4] + colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX[3]) / 2 - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].AxialForce = (colDatum.CalcResult.OutputList.Short[PressDir.XR].NListX[4] + colDatum.CalcResult.OutputList.Short[PressDir.XR].NListX[3]) / 2 - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].AxialForce = (colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY[4] + colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY[3]) / 2 - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].AxialForce = (colDatum.CalcResult.OutputList.Short[PressDir.YR].NListY[4] + colDatum.CalcResult.OutputList.Short[PressDir.YR].NListY[3]) / 2 - DocModel.Columns[j].ColumnStress.Long.AxialForce;
                            // Ultimate forces are stored as mean totals with no long force
                            // subtracted. Every list read here needs at least five entries, or
                            // index 4 throws.
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].AxialForce = (colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListX[4] + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListX[3]) / 2;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].AxialForce = (colDatum.CalcResult.OutputList.Ultimate[PressDir.XR].NListX[4] + colDatum.CalcResult.OutputList.Ultimate[PressDir.XR].NListX[3]) / 2;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].AxialForce = (colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListY[4] + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListY[3]) / 2;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].AxialForce = (colDatum.CalcResult.OutputList.Ultimate[PressDir.YR].NListY[4] + colDatum.CalcResult.OutputList.Ultimate[PressDir.YR].NListY[3]) / 2;
                            // The moment strengths below need a recalculation under the averaged
                            // forces.
                            DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                            // For example, an MStrength of 500 gives a moment of 200.
                            DocModel.Columns[j].ColumnStress.Long.BendingMomentX = DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX * 0.4m;
                            // The Y moment is 40% of the Y strength from the same recalculation,
                            // so 300 gives 120.
                            DocModel.Columns[j].ColumnStress.Long.BendingMomentY = DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY * 0.4m;
                            // The seismic moment is 40% of the short-minus-long gap, so long plus
                            // seismic equals 40% of the short strength.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentX = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XL].MStrengthX - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX) * 0.4m;
                            // The Y component of each direction uses the Y strength gap. A short
                            // strength of 250 against a long one of 400 gives (250 − 400) × 0.4 =
                            // −60.
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentY = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XL].MStrengthY - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY) * 0.4m;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentX = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XR].MStrengthX - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX) * 0.4m;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentY = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XR].MStrengthY - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY) * 0.4m;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentX = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YL].MStrengthX - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX) * 0.4m;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentY = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YL].MStrengthY - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY) * 0.4m;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentX = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YR].MStrengthX - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthX) * 0.4m;
                            DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentY = (DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YR].MStrengthY - DocModel.Columns[j].CalcResult.OutputList.Long.MStrengthY) * 0.4m;
                            // Ultimate moments are 40% of the ultimate strengths, stored as totals
                            // rather than increments, so 1000 gives 400.
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthX * 0.4m;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].MStrengthY * 0.4m;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XR].MStrengthX * 0.4m;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XR].MStrengthY * 0.4m;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthX * 0.4m;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].MStrengthY * 0.4m;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YR].MStrengthX * 0.4m;
                            DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YR].MStrengthY * 0.4m;
                            break;
                    }
                }
                // All stresses are rounded to two decimals before the final recalculation. The
                // saved file then stores the same values the log was calculated from. For example,
                // 123.456 becomes 123.46 (banker's rounding on ties).
                DocModel.Columns[j].ColumnStress.Long.AxialForce = Math.Round(DocModel.Columns[j].ColumnStress.Long.AxialForce, 2); ;
                // In this method InputStress is written only for the long axial force. Its
                // seismic, ultimate, moment and shear fields, which CalcResultOutput prints, are
                // not assigned anywhere in this file.
                DocModel.Columns[j].InputStress.Long.AxialForce = Math.Round(DocModel.Columns[j].InputStress.Long.AxialForce, 2);
                // Seismic values are rounded as increments, separately from the long force. A long
                // force and an increment of 0.005 each round to 0.00, so the logged total is 0.00
                // while the unrounded total was 0.01.
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].AxialForce = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].AxialForce, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].AxialForce = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].AxialForce, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].AxialForce = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].AxialForce, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].AxialForce = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].AxialForce, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].AxialForce = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].AxialForce, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].AxialForce = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].AxialForce, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].AxialForce = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].AxialForce, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].AxialForce = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].AxialForce, 2);
                // Shear forces are not in this rounding. They are set after the option switch
                // below and keep whatever precision the QStrength values have.
                DocModel.Columns[j].ColumnStress.Long.BendingMomentX = Math.Round(DocModel.Columns[j].ColumnStress.Long.BendingMomentX, 2);
                DocModel.Columns[j].ColumnStress.Long.BendingMomentY = Math.Round(DocModel.Columns[j].ColumnStress.Long.BendingMomentY, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentX = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentX, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentY = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.XL].BendingMomentY, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentX = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentX, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentY = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.XR].BendingMomentY, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentX = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentX, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentY = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.YL].BendingMomentY, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentX = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentX, 2);
                DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentY = Math.Round(DocModel.Columns[j].ColumnStress.Seismic[PressDir.YR].BendingMomentY, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentX = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentX, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentY = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].BendingMomentY, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentX = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentX, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentY = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].BendingMomentY, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentX = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentX, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentY = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].BendingMomentY, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentX = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentX, 2);
                DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentY = Math.Round(DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].BendingMomentY, 2);
                // This recalculation picks up the rounded stresses before the options change.
                DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);

                // The option number is everything after the first character, so "A10" gives "10"
                // and "A1" gives "1". Unmatched suffixes leave the flags as they were.
                switch (DocModel.Building.Name.Substring(1))
                {
                    // The option numbers map as follows: 1 turns everything off; 2 to 4 turn on
                    // the welded washer with X, Y or both effective; 5 to 7 turn on the embedded
                    // slab with X, Y or both; 8 to 10 turn on washer and slab with X, Y or both.
                    case "1":
                        // Each option sets all four flags explicitly, so none of the previous
                        // pattern's flags carry over.
                        DocModel.Columns[j].CalcParam.WeldingWasher = false;
                        DocModel.Columns[j].CalcParam.EmbeddedSlab = false;
                        DocModel.Columns[j].CalcParam.EffectiveXPlus = false;
                        DocModel.Columns[j].CalcParam.EffectiveYPlus = false;
                        // Every option recalculates, so the shear strengths read below match the
                        // new flags.
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                        break;
                    // Every case repeats the same four assignments and a recalculation. A new
                    // option must also set all four flags and call RunCalc, or the shear block
                    // below would read strengths from the previous flags.
                    case "2":
                        DocModel.Columns[j].CalcParam.WeldingWasher = true;
                        DocModel.Columns[j].CalcParam.EmbeddedSlab = false;
                        DocModel.Columns[j].CalcParam.EffectiveXPlus = true;
                        DocModel.Columns[j].CalcParam.EffectiveYPlus = false;
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                        break;
                    case "3":
                        DocModel.Columns[j].CalcParam.WeldingWasher = true;
                        DocModel.Columns[j].CalcParam.EmbeddedSlab = false;
                        DocModel.Columns[j].CalcParam.EffectiveXPlus = false;
                        DocModel.Columns[j].CalcParam.EffectiveYPlus = true;
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                        break;
                    case "4":
                        DocModel.Columns[j].CalcParam.WeldingWasher = true;
                        DocModel.Columns[j].CalcParam.EmbeddedSlab = false;
                        DocModel.Columns[j].CalcParam.EffectiveXPlus = true;
                        DocModel.Columns[j].CalcParam.EffectiveYPlus = true;
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                        break;
                    // Options 5 to 7 turn the washer off and the embedded slab on, so the shear
                    // block below is skipped for them.
                    case "5":
                        DocModel.Columns[j].CalcParam.WeldingWasher = false;
                        DocModel.Columns[j].CalcParam.EmbeddedSlab = true;
                        DocModel.Columns[j].CalcParam.EffectiveXPlus = true;
                        DocModel.Columns[j].CalcParam.EffectiveYPlus = false;
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                        break;
                    case "6":
                        DocModel.Columns[j].CalcParam.WeldingWasher = false;
                        DocModel.Columns[j].CalcParam.EmbeddedSlab = true;
                        DocModel.Columns[j].CalcParam.EffectiveXPlus = false;
                        DocModel.Columns[j].CalcParam.EffectiveYPlus = true;
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                        break;
                    case "7":
                        DocModel.Columns[j].CalcParam.WeldingWasher = false;
                        DocModel.Columns[j].CalcParam.EmbeddedSlab = true;
                        DocModel.Columns[j].CalcParam.EffectiveXPlus = true;
                        DocModel.Columns[j].CalcParam.EffectiveYPlus = true;
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                        break;
                    // Options 8 to 10 turn both the washer and the slab on, so they also skip the
                    // shear block.
                    case "8":
                        DocModel.Columns[j].CalcParam.WeldingWasher = true;
                        DocModel.Columns[j].CalcParam.EmbeddedSlab = true;
                        DocModel.Columns[j].CalcParam.EffectiveXPlus = true;
                        DocModel.Columns[j].CalcParam.EffectiveYPlus = false;
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                        break;
                    case "9":
                        DocModel.Columns[j].CalcParam.WeldingWasher = true;
                        DocModel.Columns[j].CalcParam.EmbeddedSlab = true;
                        DocModel.Columns[j].CalcParam.EffectiveXPlus = false;
                        DocModel.Columns[j].CalcParam.EffectiveYPlus = true;
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                        break;
                    // Only a pattern folder starting with "10" reaches this case. Folders numbered
                    // 11 to 99 match no case and keep the flags from before.
                    case "10":
                        DocModel.Columns[j].CalcParam.WeldingWasher = true;
                        DocModel.Columns[j].CalcParam.EmbeddedSlab = true;
                        DocModel.Columns[j].CalcParam.EffectiveXPlus = true;
                        DocModel.Columns[j].CalcParam.EffectiveYPlus = true;
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                        break;
                }
                // Shear loads are only set for recipes A–D, and only when both the welded washer
                // and the embedded slab are off. With either option on, the shear values from an
                // earlier pattern or from the file remain.
                if (DocModel.Building.Name.Substring(0, 1).Equals("A") || DocModel.Building.Name.Substring(0, 1).Equals("B") || DocModel.Building.Name.Substring(0, 1).Equals("C") || DocModel.Building.Name.Substring(0, 1).Equals("D"))
                {
                    // Of the ten options, only option 1 turns both flags off. From FileOpen, the
                    // shear loads are therefore rewritten for option 1, and for unmatched suffixes
                    // whose carried-over flags are both off.
                    if (!DocModel.Columns[j].CalcParam.WeldingWasher && !DocModel.Columns[j].CalcParam.EmbeddedSlab)
                    {
                        // The loads are set 100 above the X strength and 200 above the Y strength.
                        // For example, a QStrengthX of 800 gives a shear force of 900. This must
                        // follow the option switch, because those strengths depend on the flags.
                        DocModel.Columns[j].ColumnStress.Long.ShearForceX = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.XL].QStrengthX + 100m;
                        // The long Y shear is taken from the PlusY short result, while the long X
                        // shear is taken from the None result.
                        DocModel.Columns[j].ColumnStress.Long.ShearForceY = DocModel.Columns[j].CalcResult.OutputList.Short[PressDir.YL].QStrengthY + 200m;
                        // Each ultimate direction takes its shear from its own ultimate strength,
                        // X plus 100 and Y plus 200, stored as totals. Seismic shear forces are
                        // not set here.
                        DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].ShearForceX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].QStrengthX + 100m;
                        DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XL].ShearForceY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XL].QStrengthY + 200m;
                        DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].ShearForceX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XR].QStrengthX + 100m;
                        DocModel.Columns[j].ColumnStress.Ultimate[PressDir.XR].ShearForceY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.XR].QStrengthY + 200m;
                        DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].ShearForceX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].QStrengthX + 100m;
                        DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YL].ShearForceY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YL].QStrengthY + 200m;
                        DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].ShearForceX = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YR].QStrengthX + 100m;
                        DocModel.Columns[j].ColumnStress.Ultimate[PressDir.YR].ShearForceY = DocModel.Columns[j].CalcResult.OutputList.Ultimate[PressDir.YR].QStrengthY + 200m;
                        // This final recalculation brings CalcResult in line with the new shear
                        // loads.
                        DocModel.Columns[j].RunCalc(DocModel.CalcParam, false, DocModel.CalcParamGeneration + 1);
                    }
                }
            }
        }
        /// <summary>
        /// Appends one block of lines per column to path/filename, with one locked write per
        /// column. Every line after the first starts with the same pipe-separated header, so the
        /// lines can be grepped or split by column.
        /// </summary>
        public void CalcResultOutput(Model DocModel, string path, string filename)
        {
            // With no columns the loop does nothing and OutPutLogWriteLine is never called, so no
            // log file is created. Each column's block is a separate locked write, so if another
            // thread appends to the same file, its block can fall between two columns of this
            // model but never inside one.
            for (int j = 0; j < DocModel.Columns.Count; j++)
            {
                // Every value comes from this column's InputStress and CalcResult as they stand,
                // so the caller must recalculate before calling, as FileOpen does.
                ColumnListDatum colDatum = DocModel.Columns[j];
                // The list holds only strings and is converted to string[] at the end; adding
                // anything other than a string would make that conversion throw.
                ArrayList colResult = new ArrayList();
                // This is the only line in a block without headInfo, which makes it the boundary
                // between columns when the log is split.
                colResult.Add(@"Name : " + colDatum.Base.Model.Name);
                // Header fields, in order: model name, foundation A, foundation B, default slab
                // depth, slab concrete strength, and the slab depth actually used.
                string headInfo = colDatum.Base.Model.Name + "|" + colDatum.Foundation.A + "|" + colDatum.Foundation.B + "|" + colDatum.Base.DefaultSlabd2 + "|" + colDatum.CalcParam.SlabFc + "|" + colDatum.Base.Slabd2 + "|";
                // Column.Size.Info is printed as it is. This line and every later one use the form
                // headInfo, label, " : ", value.
                colResult.Add(headInfo + @"ColumnSize : " + colDatum.Column.Size.Info);
                // Each list is joined with tabs, so a single line holds the whole list and its
                // values can be split on tabs after the " : " separator.
                colResult.Add(headInfo + @"Long|X|NList : " + string.Join("\t", colDatum.CalcResult.OutputList.Long.NListX));
                colResult.Add(headInfo + @"Long|Y|NList : " + string.Join("\t", colDatum.CalcResult.OutputList.Long.NListY));
                // "XL" lines read the XL direction and "YL" lines read YL. XR and YR
                // are computed but never logged.
                colResult.Add(headInfo + @"Short|XL|X|NList : " + string.Join("\t", colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX));
                colResult.Add(headInfo + @"Short|XL|Y|NList : " + string.Join("\t", colDatum.CalcResult.OutputList.Short[PressDir.XL].NListY));
                colResult.Add(headInfo + @"Short|YL|X|NList : " + string.Join("\t", colDatum.CalcResult.OutputList.Short[PressDir.YL].NListX));
                colResult.Add(headInfo + @"Short|YL|Y|NList : " + string.Join("\t", colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY));
                colResult.Add(headInfo + @"Ultimate|XL|X|NList : " + string.Join("\t", colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListX));
                colResult.Add(headInfo + @"Ultimate|XL|Y|NList : " + string.Join("\t", colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListY));
                colResult.Add(headInfo + @"Ultimate|YL|X|NList : " + string.Join("\t", colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListX));
                colResult.Add(headInfo + @"Ultimate|YL|Y|NList : " + string.Join("\t", colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListY));
                // Long N prints the InputStress copy, which testDataCreate keeps equal to the
                // ColumnStress long force.
                colResult.Add(headInfo + @"Long|N : " + colDatum.InputStress.Long.AxialForce);
                // Short and ultimate loads are logged differently. Short N is the long value plus
                // the seismic increment, giving the total. Ultimate N is logged as stored, because
                // the recipes store it as a total.
                colResult.Add(headInfo + @"Short|XL|N : " + (colDatum.InputStress.Long.AxialForce + colDatum.InputStress.Seismic[PressDir.XL].AxialForce));
                colResult.Add(headInfo + @"Short|YL|N : " + (colDatum.InputStress.Long.AxialForce + colDatum.InputStress.Seismic[PressDir.YL].AxialForce));
                colResult.Add(headInfo + @"Ultimate|XL|N : " + colDatum.InputStress.Ultimate[PressDir.XL].AxialForce);
                colResult.Add(headInfo + @"Ultimate|YL|N : " + colDatum.InputStress.Ultimate[PressDir.YL].AxialForce);
                // Long moments print as stored. The short moment lines below add the seismic
                // increment to the long value, so 100 and 50 print as 150.
                colResult.Add(headInfo + @"Long|X|M : " + colDatum.InputStress.Long.BendingMomentX);
                colResult.Add(headInfo + @"Long|Y|M : " + colDatum.InputStress.Long.BendingMomentY);
                colResult.Add(headInfo + @"Short|XL|X|M : " + (colDatum.InputStress.Long.BendingMomentX + colDatum.InputStress.Seismic[PressDir.XL].BendingMomentX));
                colResult.Add(headInfo + @"Short|XL|Y|M : " + (colDatum.InputStress.Long.BendingMomentY + colDatum.InputStress.Seismic[PressDir.XL].BendingMomentY));
                colResult.Add(headInfo + @"Short|YL|X|M : " + (colDatum.InputStress.Long.BendingMomentX + colDatum.InputStress.Seismic[PressDir.YL].BendingMomentX));
                colResult.Add(headInfo + @"Short|YL|Y|M : " + (colDatum.InputStress.Long.BendingMomentY + colDatum.InputStress.Seismic[PressDir.YL].BendingMomentY));
                // Ultimate moments print as stored totals, with no long moment added.
                colResult.Add(headInfo + @"Ultimate|XL|X|M : " + colDatum.InputStress.Ultimate[PressDir.XL].BendingMomentX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|M : " + colDatum.InputStress.Ultimate[PressDir.XL].BendingMomentY);
                colResult.Add(headInfo + @"Ultimate|YL|X|M : " + colDatum.InputStress.Ultimate[PressDir.YL].BendingMomentX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|M : " + colDatum.InputStress.Ultimate[PressDir.YL].BendingMomentY);
                // Counts how many NList entries are at or above N0 in that direction. For example,
                // with entries 100, 200 and 300 and an N0 of 200, the count is 2.
                colResult.Add(headInfo + @"Long|X|No : " + colDatum.CalcResult.OutputList.Long.NListX.Count(p => p >= colDatum.CalcResult.OutputList.Long.N0X));
                // Each count compares against the N0 of the same load case and direction, and an
                // empty list prints 0.
                colResult.Add(headInfo + @"Long|Y|No : " + colDatum.CalcResult.OutputList.Long.NListY.Count(p => p >= colDatum.CalcResult.OutputList.Long.N0Y));
                colResult.Add(headInfo + @"Short|XL|X|No : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].NListX.Count(p => p >= colDatum.CalcResult.OutputList.Short[PressDir.XL].N0X));
                colResult.Add(headInfo + @"Short|XL|Y|No : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].NListY.Count(p => p >= colDatum.CalcResult.OutputList.Short[PressDir.XL].N0Y));
                colResult.Add(headInfo + @"Short|YL|X|No : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].NListX.Count(p => p >= colDatum.CalcResult.OutputList.Short[PressDir.YL].N0X));
                colResult.Add(headInfo + @"Short|YL|Y|No : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].NListY.Count(p => p >= colDatum.CalcResult.OutputList.Short[PressDir.YL].N0Y));
                colResult.Add(headInfo + @"Ultimate|XL|X|No : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListX.Count(p => p >= colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].N0X));
                colResult.Add(headInfo + @"Ultimate|XL|Y|No : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NListY.Count(p => p >= colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].N0Y));
                colResult.Add(headInfo + @"Ultimate|YL|X|No : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListX.Count(p => p >= colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].N0X));
                colResult.Add(headInfo + @"Ultimate|YL|Y|No : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NListY.Count(p => p >= colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].N0Y));
                // The N0 lines print the thresholds that the counts above compared against, in the
                // same ten-line order.
                colResult.Add(headInfo + @"Long|X|N0 : " + colDatum.CalcResult.OutputList.Long.N0X);
                colResult.Add(headInfo + @"Long|Y|N0 : " + colDatum.CalcResult.OutputList.Long.N0Y);
                colResult.Add(headInfo + @"Short|XL|X|N0 : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].N0X);
                colResult.Add(headInfo + @"Short|XL|Y|N0 : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].N0Y);
                colResult.Add(headInfo + @"Short|YL|X|N0 : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].N0X);
                colResult.Add(headInfo + @"Short|YL|Y|N0 : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].N0Y);
                colResult.Add(headInfo + @"Ultimate|XL|X|N0 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].N0X);
                colResult.Add(headInfo + @"Ultimate|XL|Y|N0 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].N0Y);
                colResult.Add(headInfo + @"Ultimate|YL|X|N0 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].N0X);
                colResult.Add(headInfo + @"Ultimate|YL|Y|N0 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].N0Y);
                // The NRatio block repeats the ten-line order: long X and Y, then short XL, short
                // YL, ultimate XL and ultimate YL, with X before Y each time.
                colResult.Add(headInfo + @"Long|X|NRatio : " + colDatum.CalcResult.OutputList.Long.NRatioX);
                colResult.Add(headInfo + @"Long|Y|NRatio : " + colDatum.CalcResult.OutputList.Long.NRatioY);
                colResult.Add(headInfo + @"Short|XL|X|NRatio : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].NRatioX);
                colResult.Add(headInfo + @"Short|XL|Y|NRatio : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].NRatioY);
                colResult.Add(headInfo + @"Short|YL|X|NRatio : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].NRatioX);
                colResult.Add(headInfo + @"Short|YL|Y|NRatio : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].NRatioY);
                colResult.Add(headInfo + @"Ultimate|XL|X|NRatio : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NRatioX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|NRatio : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].NRatioY);
                colResult.Add(headInfo + @"Ultimate|YL|X|NRatio : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NRatioX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|NRatio : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].NRatioY);
                // Long shear prints the InputStress values.
                colResult.Add(headInfo + @"Long|Qx : " + colDatum.InputStress.Long.ShearForceX);
                colResult.Add(headInfo + @"Long|Qy : " + colDatum.InputStress.Long.ShearForceY);
                // The short XL and YL shear lines print the long shear values again; no seismic
                // shear is read.
                colResult.Add(headInfo + @"Short|XL|Qx : " + colDatum.InputStress.Long.ShearForceX);
                colResult.Add(headInfo + @"Short|XL|Qy : " + colDatum.InputStress.Long.ShearForceY);
                colResult.Add(headInfo + @"Short|YL|Qx : " + colDatum.InputStress.Long.ShearForceX);
                colResult.Add(headInfo + @"Short|YL|Qy : " + colDatum.InputStress.Long.ShearForceY);
                // Ultimate shear prints the stored totals for XL and YL; XR and YR are not logged.
                colResult.Add(headInfo + @"Ultimate|XL|Qx : " + colDatum.InputStress.Ultimate[PressDir.XL].ShearForceX);
                colResult.Add(headInfo + @"Ultimate|XL|Qy : " + colDatum.InputStress.Ultimate[PressDir.XL].ShearForceY);
                colResult.Add(headInfo + @"Ultimate|YL|Qx : " + colDatum.InputStress.Ultimate[PressDir.YL].ShearForceX);
                colResult.Add(headInfo + @"Ultimate|YL|Qy : " + colDatum.InputStress.Ultimate[PressDir.YL].ShearForceY);
                // From here, each strength block prints the CalcResult value of the same kind for
                // the ten load-case and direction slots. The label after the last pipe is the text
                // to search for.
                colResult.Add(headInfo + @"Long|X|qc : " + colDatum.CalcResult.OutputList.Long.qcStrengthX);
                colResult.Add(headInfo + @"Long|Y|qc : " + colDatum.CalcResult.OutputList.Long.qcStrengthY);
                colResult.Add(headInfo + @"Short|XL|X|qc : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].qcStrengthX);
                colResult.Add(headInfo + @"Short|XL|Y|qc : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].qcStrengthY);
                colResult.Add(headInfo + @"Short|YL|X|qc : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].qcStrengthX);
                colResult.Add(headInfo + @"Short|YL|Y|qc : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].qcStrengthY);
                colResult.Add(headInfo + @"Ultimate|XL|X|qc : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].qcStrengthX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|qc : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].qcStrengthY);
                colResult.Add(headInfo + @"Ultimate|YL|X|qc : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].qcStrengthX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|qc : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].qcStrengthY);
                // The label "aQab" prints aQbStrength, so the label and the property name differ.
                colResult.Add(headInfo + @"Long|X|aQab : " + colDatum.CalcResult.OutputList.Long.aQbStrengthX);
                colResult.Add(headInfo + @"Long|Y|aQab : " + colDatum.CalcResult.OutputList.Long.aQbStrengthY);
                colResult.Add(headInfo + @"Short|XL|X|aQab : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].aQbStrengthX);
                colResult.Add(headInfo + @"Short|XL|Y|aQab : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].aQbStrengthY);
                colResult.Add(headInfo + @"Short|YL|X|aQab : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].aQbStrengthX);
                colResult.Add(headInfo + @"Short|YL|Y|aQab : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].aQbStrengthY);
                colResult.Add(headInfo + @"Ultimate|XL|X|aQab : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].aQbStrengthX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|aQab : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].aQbStrengthY);
                colResult.Add(headInfo + @"Ultimate|YL|X|aQab : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].aQbStrengthX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|aQab : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].aQbStrengthY);
                // The label pu prints PuX and PuY, and the puQ block below prints punchQStrengthX
                // and punchQStrengthY.
                colResult.Add(headInfo + @"Long|X|pu : " + colDatum.CalcResult.OutputList.Long.PuX);
                colResult.Add(headInfo + @"Long|Y|pu : " + colDatum.CalcResult.OutputList.Long.PuY);
                colResult.Add(headInfo + @"Short|XL|X|pu : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].PuX);
                colResult.Add(headInfo + @"Short|XL|Y|pu : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].PuY);
                colResult.Add(headInfo + @"Short|YL|X|pu : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].PuX);
                colResult.Add(headInfo + @"Short|YL|Y|pu : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].PuY);
                colResult.Add(headInfo + @"Ultimate|XL|X|pu : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].PuX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|pu : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].PuY);
                colResult.Add(headInfo + @"Ultimate|YL|X|pu : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].PuX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|pu : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].PuY);
                colResult.Add(headInfo + @"Long|X|puQ : " + colDatum.CalcResult.OutputList.Long.punchQStrengthX);
                colResult.Add(headInfo + @"Long|Y|puQ : " + colDatum.CalcResult.OutputList.Long.punchQStrengthY);
                colResult.Add(headInfo + @"Short|XL|X|puQ : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].punchQStrengthX);
                colResult.Add(headInfo + @"Short|XL|Y|puQ : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].punchQStrengthY);
                colResult.Add(headInfo + @"Short|YL|X|puQ : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].punchQStrengthX);
                colResult.Add(headInfo + @"Short|YL|Y|puQ : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].punchQStrengthY);
                colResult.Add(headInfo + @"Ultimate|XL|X|puQ : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].punchQStrengthX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|puQ : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].punchQStrengthY);
                colResult.Add(headInfo + @"Ultimate|YL|X|puQ : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].punchQStrengthX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|puQ : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].punchQStrengthY);
                colResult.Add(headInfo + @"Long|X|aQa : " + colDatum.CalcResult.OutputList.Long.aQaStrengthX);
                colResult.Add(headInfo + @"Long|Y|aQa : " + colDatum.CalcResult.OutputList.Long.aQaStrengthY);
                colResult.Add(headInfo + @"Short|XL|X|aQa : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].aQaStrengthX);
                colResult.Add(headInfo + @"Short|XL|Y|aQa : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].aQaStrengthY);
                colResult.Add(headInfo + @"Short|YL|X|aQa : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].aQaStrengthX);
                colResult.Add(headInfo + @"Short|YL|Y|aQa : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].aQaStrengthY);
                colResult.Add(headInfo + @"Ultimate|XL|X|aQa : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].aQaStrengthX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|aQa : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].aQaStrengthY);
                colResult.Add(headInfo + @"Ultimate|YL|X|aQa : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].aQaStrengthX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|aQa : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].aQaStrengthY);
                // The labels Qu0, Qu1 and Qu2 print Q0Strength, Q1Strength and Q2Strength, and the
                // Qu block prints QStrength.
                colResult.Add(headInfo + @"Long|X|Qu0 : " + colDatum.CalcResult.OutputList.Long.Q0StrengthX);
                colResult.Add(headInfo + @"Long|Y|Qu0 : " + colDatum.CalcResult.OutputList.Long.Q0StrengthY);
                colResult.Add(headInfo + @"Short|XL|X|Qu0 : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].Q0StrengthX);
                colResult.Add(headInfo + @"Short|XL|Y|Qu0 : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].Q0StrengthY);
                colResult.Add(headInfo + @"Short|YL|X|Qu0 : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].Q0StrengthX);
                colResult.Add(headInfo + @"Short|YL|Y|Qu0 : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].Q0StrengthY);
                colResult.Add(headInfo + @"Ultimate|XL|X|Qu0 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].Q0StrengthX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|Qu0 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].Q0StrengthY);
                colResult.Add(headInfo + @"Ultimate|YL|X|Qu0 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].Q0StrengthX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|Qu0 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].Q0StrengthY);
                colResult.Add(headInfo + @"Long|X|Qu1 : " + colDatum.CalcResult.OutputList.Long.Q1StrengthX);
                colResult.Add(headInfo + @"Long|Y|Qu1 : " + colDatum.CalcResult.OutputList.Long.Q1StrengthY);
                colResult.Add(headInfo + @"Short|XL|X|Qu1 : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].Q1StrengthX);
                colResult.Add(headInfo + @"Short|XL|Y|Qu1 : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].Q1StrengthY);
                colResult.Add(headInfo + @"Short|YL|X|Qu1 : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].Q1StrengthX);
                colResult.Add(headInfo + @"Short|YL|Y|Qu1 : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].Q1StrengthY);
                colResult.Add(headInfo + @"Ultimate|XL|X|Qu1 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].Q1StrengthX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|Qu1 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].Q1StrengthY);
                colResult.Add(headInfo + @"Ultimate|YL|X|Qu1 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].Q1StrengthX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|Qu1 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].Q1StrengthY);
                colResult.Add(headInfo + @"Long|X|Qu2 : " + colDatum.CalcResult.OutputList.Long.Q2StrengthX);
                colResult.Add(headInfo + @"Long|Y|Qu2 : " + colDatum.CalcResult.OutputList.Long.Q2StrengthY);
                colResult.Add(headInfo + @"Short|XL|X|Qu2 : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].Q2StrengthX);
                colResult.Add(headInfo + @"Short|XL|Y|Qu2 : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].Q2StrengthY);
                colResult.Add(headInfo + @"Short|YL|X|Qu2 : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].Q2StrengthX);
                colResult.Add(headInfo + @"Short|YL|Y|Qu2 : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].Q2StrengthY);
                colResult.Add(headInfo + @"Ultimate|XL|X|Qu2 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].Q2StrengthX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|Qu2 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].Q2StrengthY);
                colResult.Add(headInfo + @"Ultimate|YL|X|Qu2 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].Q2StrengthX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|Qu2 : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].Q2StrengthY);
                // testDataCreate read the short XL QStrengthX and the short YL QStrengthY before
                // its last recalculation. The values printed here come after the later
                // recalculations, so the logged shear need not equal these values plus 100 or 200.
                colResult.Add(headInfo + @"Long|X|Qu : " + colDatum.CalcResult.OutputList.Long.QStrengthX);
                colResult.Add(headInfo + @"Long|Y|Qu : " + colDatum.CalcResult.OutputList.Long.QStrengthY);
                colResult.Add(headInfo + @"Short|XL|X|Qu : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].QStrengthX);
                colResult.Add(headInfo + @"Short|XL|Y|Qu : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].QStrengthY);
                colResult.Add(headInfo + @"Short|YL|X|Qu : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].QStrengthX);
                colResult.Add(headInfo + @"Short|YL|Y|Qu : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].QStrengthY);
                colResult.Add(headInfo + @"Ultimate|XL|X|Qu : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].QStrengthX);
                colResult.Add(headInfo + @"Ultimate|XL|Y|Qu : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].QStrengthY);
                colResult.Add(headInfo + @"Ultimate|YL|X|Qu : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].QStrengthX);
                colResult.Add(headInfo + @"Ultimate|YL|Y|Qu : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].QStrengthY);
                // QApproval has one line per slot: the X value for long, short XL and ultimate XL,
                // and the Y value for short YL and ultimate YL.
                colResult.Add(headInfo + @"Long|QApproval : " + colDatum.CalcResult.OutputList.Long.QApprovalX);
                colResult.Add(headInfo + @"Short|XL|QApproval : " + colDatum.CalcResult.OutputList.Short[PressDir.XL].QApprovalX);
                colResult.Add(headInfo + @"Short|YL|QApproval : " + colDatum.CalcResult.OutputList.Short[PressDir.YL].QApprovalY);
                colResult.Add(headInfo + @"Ultimate|XL|QApproval : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.XL].QApprovalX);
                colResult.Add(headInfo + @"Ultimate|YL|QApproval : " + colDatum.CalcResult.OutputList.Ultimate[PressDir.YL].QApprovalY);
                // ArrayList is converted to string[] for the writer. All lines of one column go in
                // a single locked call, so they stay together.
                OutPutLogWriteLine(path, filename, true, (string[])colResult.ToArray(typeof(string)));
            }
        }
    }
}
