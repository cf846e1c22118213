/*
 * Works out two-axis shear ratios and shear judgements, pulls dimensions for graphs and braces out
 * of Type_Formulary, picks the column type from the base method flags, and writes the response,
 * error and trace logs. getEtcQuWithaQaFor2 builds the combined demand ratio and a formula code.
 * get2SpindleQJudge turns that ratio into a judgement. Every log method builds a string array and
 * hands it to OutPutLogWriteLine, which creates the folder and file as needed and writes under
 * logWriteLock. Trace file names come from getLogFileName and are kept in the Formulary, CalcAll
 * and CalcAll2 fields. A first-time call picks the name and overwrites the file, and later calls
 * append to that same name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using static Hibase.Calculate;
using Selvavel.HibaseNeo.Models;

namespace Hibase
{
    public partial class Calculate
    {
        #region 構造演算_アプリ用
        /// <summary>
        /// 2軸時のQu用_aQaでの算出Qu取得
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="qs"></param>
        /// <param name="Q"></param>
        /// <param name="Qu0"></param>
        /// <param name="aQu"></param>
        /// <param name="Qu1"></param>
        /// <param name="Qu2"></param>
        /// <param name="CalFormulaQu"></param>
        /// <param name="IsOK"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        private decimal getEtcQuWithaQaFor2(int ws, int[] qs, decimal[] Q, decimal[] Qu0, decimal[] aQu, decimal[] Qu1, decimal[] Qu2, ref int CalFormulaQu, ref bool IsOK, ref OutPutList list)
        {
            // IsOK starts true on each call; only JudgeZeroDivide, which receives it by ref below,
            // can turn it false.
            IsOK = true;
            decimal fabsQ0 = Math.Abs(Q[0]);
            decimal fabsQ1 = Math.Abs(Q[1]);
            // Defaults for an axis whose qs entry is nonzero, or for any ws other than 0, 1 or 2:
            // the larger of Qu0 and aQu, with the SpecShape header.
            decimal MaxQu0 = Math.Max(Qu0[0], aQu[0]);
            decimal MaxQu1 = Math.Max(Qu0[1], aQu[1]);

            string header0 = "SpecShapeX";
            string header1 = "SpecShapeY";

            // ws chooses how each axis's capacity is combined, and only for axes whose qs entry is
            // 0. Example: ws 2, qs[0] = 0, Qu0[0] = 10, Qu1[0] = 12, Qu2[0] = 3 gives MaxQu0 =
            // max(10, 12) + 3 = 15 and the header WasherSlabX.
            switch (ws)
            {
                case 2:
                    if (qs[0] == 0)
                    {
                        MaxQu0 = Math.Max(Qu0[0], Qu1[0]) + Qu2[0];
                        header0 = "WasherSlabX";
                    }
                    if (qs[1] == 0)
                    {
                        MaxQu1 = Math.Max(Qu0[1], Qu1[1]) + Qu2[1];
                        header1 = "WasherSlabY";
                    }
                    break;
                case 1:
                    if (qs[0] == 0)
                    {
                        // Case 1 leaves out both Qu1 and aQu and adds Qu2 straight onto Qu0.
                        MaxQu0 = Qu0[0] + Qu2[0];
                        header0 = "SlabX";
                    }
                    if (qs[1] == 0)
                    {
                        MaxQu1 = Qu0[1] + Qu2[1];
                        header1 = "SlabY";
                    }
                    break;
                case 0:
                    if (qs[0] == 0)
                    {
                        // Case 0 takes the largest of the three capacities and adds no Qu2.
                        MaxQu0 = Math.Max(Math.Max(Qu0[0], aQu[0]), Qu1[0]);
                        header0 = "WasherX";
                    }
                    if (qs[1] == 0)
                    {
                        MaxQu1 = Math.Max(Math.Max(Qu0[1], aQu[1]), Qu1[1]);
                        header1 = "WasherY";
                    }
                    break;
            }

            decimal aQu0Qu1;
            // The two-character code decides which axis terms enter the sum: "11" both, "10" X
            // only, "01" Y only, and any other code gives 0. Absolute shears are used, so the sign
            // of Q has no effect. Example: Q = {6, -4}, MaxQu0 = 12, MaxQu1 = 8 and "11" give 6/12
            // + 4/8 = 1.0.
            switch (JudgeZeroDivide(MaxQu0, MaxQu1, ref IsOK))
            {
                case "11":
                    aQu0Qu1 = fabsQ0 / MaxQu0 + fabsQ1 / MaxQu1;
                    break;
                case "10":
                    aQu0Qu1 = fabsQ0 / MaxQu0;
                    break;
                case "01":
                    aQu0Qu1 = fabsQ1 / MaxQu1;
                    break;
                default:
                    aQu0Qu1 = 0.0m;
                    break;
            }

            // Builds the formula name from both axis headers, e.g. "aQa_WasherX_SpecShapeY". Each
            // axis can end on a different header.
            string JudgeFormula = "aQa_" + header0 + "_" + header1;

            // Only the two combinations where both axes use the same washer-slab or slab rule are
            // renamed to their Etc form. Every other name is tried as it stands.
            switch (JudgeFormula)
            {
                case "aQa_WasherSlabX_WasherSlabY":
                    JudgeFormula = "Etc_WasherSlab_XY";
                    break;
                case "aQa_SlabX_SlabY":
                    JudgeFormula = "Etc_Slab_XY";
                    break;
                default:
                    break;
            }

            // If the name is not a member of CalFormulaQuFor2, CalFormulaQu keeps the value the
            // caller passed in.
            if (Enum.TryParse(JudgeFormula, out CalFormulaQuFor2 foamula))   //enumに値があるか
            {
                CalFormulaQu = (int)foamula;
            }
            // The result is the sum of demand-to-capacity ratios over the axes that
            // JudgeZeroDivide allowed.
            return aQu0Qu1;
        }

        #region 構造演算_アプリ用

        /// <summary>
        /// 2軸時の判定用に、q,W,Lの条件での最終判定を取得
        /// </summary>
        /// <param name="condition">q,W,Lの値</param>
        /// <param name="IsOK">ゼロ割りしているか？</param>
        /// <param name="JudgeM"></param>
        /// <param name="Approval"></param>
        /// <param name="CalFormulaQu">必要接線方程式</param>
        public CalcJudge get2SpindleQJudge(int condition, bool IsOK, CalcJudge JudgeM, decimal Approval, int CalFormulaQu)
        {
            CalcJudge judgeQ;

            // With condition 2 the M judgement is ignored; otherwise an NG moment judgement makes
            // the shear judgement NoneByBending.
            if (condition == 2)
            {
                // Passing needs Approval at most 1.00 and no zero division, so a ratio of exactly
                // 1.00 passes.
                if (Approval <= 1.00m && IsOK != false)
                {  //合格判定
                    // Even when the ratio passes, formula code 0 or 13 gives OK_C, not OK.
                    switch (CalFormulaQu)
                    {
                        case 0: //式を求められなかったときにはピンク
                        case 13:  //式を求められなかったときにはピンク
                            judgeQ = CalcJudge.OK_C;
                            break;
                        default:
                            judgeQ = CalcJudge.OK;
                            break;
                    }
                }
                else
                {
                    // For condition 2 this covers both a ratio above 1.00 and IsOK false.
                    judgeQ = CalcJudge.NG;
                }
            }
            else
            {
                // Any JudgeM other than NG, including OK_C or NoneByBending, lets the shear ratio
                // be judged.
                if (JudgeM != CalcJudge.NG)
                {
                    if (Approval <= 1.00m && IsOK != false)
                    {  //合格判定
                        // The same formula-code rule as the condition 2 branch applies here: code
                        // 0 or 13 gives OK_C.
                        switch (CalFormulaQu)
                        {
                            case 0: //式を求められなかったときにはピンク
                            case 13:  //式を求められなかったときにはピンク
                                judgeQ = CalcJudge.OK_C;
                                break;
                            default:
                                judgeQ = CalcJudge.OK;
                                break;
                        }
                    }
                    else if (Approval > 1.00m && IsOK != false)
                    {  //需要倍率＞1
                        judgeQ = CalcJudge.NG;
                    }
                    else if (IsOK == false)
                    {
                        // A zero division gives NG whatever the value of Approval.
                        judgeQ = CalcJudge.NG;
                    }
                    else
                    {
                        judgeQ = CalcJudge.NoneByBending;
                    }
                }
                else
                {  //値があったとしても、計算条件に当てはまらないので計算できなかった
                    judgeQ = CalcJudge.NoneByBending;
                }
            }

            return judgeQ;
        }
        #endregion

        /// <summary>
        /// グラフ用 高さ計算取得
        /// </summary>
        /// <param name="colDatum"></param>
        /// <param name="DispDirection"></param>
        /// <returns></returns>
        public dynamic getHBLen(ColumnDatum colDatum, int DispDirection)
        {
            // Each dimension goes through ColumnDatum.Topple with the same flag, DispDirection ==
            // 1, and only its X component is kept. One direction choice therefore rules all five
            // values.
            decimal t = 0;
            decimal unit = 0;
            decimal tA = 0;
            decimal tB = 0;
            decimal tC = 0;

            t = ColumnDatum.Topple(colDatum.Base.External, DispDirection == 1).X;
            tA = ColumnDatum.Topple(colDatum.Base.Dt1, DispDirection == 1).X;
            tB = ColumnDatum.Topple(colDatum.Base.Dt2, DispDirection == 1).X;
            tC = ColumnDatum.Topple(colDatum.Base.Dt3, DispDirection == 1).X;
            unit = ColumnDatum.Topple(colDatum.Base.Eccentric, DispDirection == 1).X;

            // Every value is divided by 10, so 300 becomes 30. The result is an anonymous object
            // read through dynamic, so callers must use exactly these member names.
            return new
            {
                D = t / 10,
                D1 = tA / 10,
                D2 = tB / 10,
                D3 = tC / 10,
                C = colDatum.Base.C / 10,
                HenshinE = unit / 10,
            };
        }
        #endregion

        #region 構造演算

        /// <summary>
        /// グラフ作成用の座標を取得
        /// </summary>
        /// <param name="colDatum"></param>
        /// <param name="condition"></param>
        /// <param name="DispDirection"></param>
        /// <param name="formulTbl"></param>
        public void GetListGraphData(ColumnDatum colDatum, int condition, int DispDirection, ref FormularyTbl formulTbl)
        {
            // The same column-type choice as GetBraceData, so graph and brace figures come from
            // the same formula family.
            COLUMN_TYPE type = getMethodType(colDatum);

            // Graph data uses a unit rate of 1.0, while GetBraceData uses 10.0 for the same
            // Type_Formulary routine.
            formulTbl.unitRate = 1.0m;

            // Mode 3 fills the caller's table by ref, so results appear in formulTbl and nothing
            // is returned.
            Type_Formulary(type, 3, colDatum, condition, DispDirection, ref formulTbl);
        }

        /// <summary>
        /// ブレース直接計算取得
        /// </summary>
        /// <param name="colDatum"></param>
        /// <param name="DispDirection"></param>
        /// <param name="A"></param>
        /// <param name="B"></param>
        /// <param name="C"></param>
        public void GetBraceData(ColumnDatum colDatum, int DispDirection, ref decimal A, ref decimal B, ref decimal C)
        {
            // A fresh table on each call keeps values from earlier calls out of the brace result.
            FormularyTbl formulTbl = new FormularyTbl();
            COLUMN_TYPE type = getMethodType(colDatum);

            formulTbl.unitRate = 10.0m;

            // Swaps the direction: 0 becomes 1, and any other value becomes 0.
            int dispD = DispDirection == 0 ? 1 : 0;
            decimal[] PunchSize = colDatum.Column.Size.CalcSize;
            // B is the column size in the swapped axis divided by 1000. Example: a size of 500
            // gives B = 0.5.
            B = PunchSize[dispD] / 1000;

            // A toppled angle sends the caller's own direction to Type_Formulary. B has already
            // been read with the swapped index and stays unchanged.
            if (colDatum.Angle.IsTopple)
            {
                dispD = DispDirection;
            }

            // Mode 4 with condition 0 fills D and dt, which A and C are derived from.
            Type_Formulary(type, 4, colDatum, 0, dispD, ref formulTbl);

            // A = D / 100. C = dt × 2 / 10 / 100. Example: dt = 25 gives 50 / 10 = 5, then 0.05.
            A = formulTbl.D / 100;
            C = formulTbl.dt * 2 / 10 / 100;

            string[] title = { "dt", "A", "B", "C" };
            decimal[] data = { formulTbl.dt, A, B, C };
            // Titles and data are paired by position, so the order dt, A, B, C must match in both
            // arrays.
            OutPutLog_Type_Formulary4(colDatum, title, data);
        }

        /// <summary>
        /// メソッドによる計算分岐
        /// </summary>
        /// <param name="colDatum"></param>
        /// <returns></returns>
        private COLUMN_TYPE getMethodType(ColumnDatum colDatum)
        {
            // CLEARBASE is the result when no method flag is set. Because the checks run in order,
            // IsNeo wins over every other flag.
            COLUMN_TYPE type = COLUMN_TYPE.CLEARBASE;

            //メソッドによる計算分岐
            if (colDatum.Base.Method.IsNeo)
            {
                type = COLUMN_TYPE.NEO;
            }
            else if (colDatum.Base.Method.IsClearbase)
            {
                type = COLUMN_TYPE.CLEARBASE;
            }
            else if (colDatum.Base.Method.IsEco || colDatum.Base.Method.IsNhb)
            {
                type = COLUMN_TYPE.ECO_NHB;
            }
            else if (colDatum.Base.Method.IsG)
            {
                type = COLUMN_TYPE.Grade;
            }

            return type;
        }
        #endregion

        #region ログ出力

        public void OutPutResponseLog(string msg)
        {
            // Response logging is skipped entirely unless ResponseFlg is set.
            if (!ResponseFlg) { return; }
            int i = 0;
            string[] str = new string[1];
            // A single line with a millisecond timestamp is appended to Response.log under
            // BasePath + SystemErr.
            str[i] = DateTime.Now.ToString("  yyyy/MM/dd HH:mm:ss.fff  ") + msg;

            OutPutLogWriteLine(BasePath + SystemErr, "Response.log", true, str);
        }

        public void OutPutSystemErrLog(string[] msg, Exception ex)
        {
            // Nothing is written, and no rotation happens, when ErrorLogFlg is off.
            if (!ErrorLogFlg) { return; }

            /* ログ作成 */
            int i = 0;
            // Room for the start banner, the exception message, one line per msg entry and the end
            // banner. Two messages give five lines.
            string[] str = new string[msg.Length + 3];
            str[i] = "==  SYSTEM ERROR START  =================================";
            str[++i] = DateTime.Now.ToString("  yyyy/MM/dd HH:mm:ss  ") + ex.Message;
            foreach (string s in msg)
            {
                str[++i] = DateTime.Now.ToString("  yyyy/MM/dd HH:mm:ss  ") + s;
            }
            str[++i] = "==  SYSTEM ERROR END    =================================";

            //スライド式 　一定時間(15日)経ったらファイル名変える。
            string path = Path.Combine(BasePath + SystemErr, "ErrorLog.log");
            // Rotation: once ErrorLog.log was created more than 15 whole days ago, it is renamed
            // with today's date. OutPutLogWriteLine then creates a new file and stamps its
            // creation time, which starts the count again.
            if (File.Exists(path))
            {
                DateTime cTime = File.GetCreationTime(path);
                if ((DateTime.Now - cTime).Days > 15)
                {
                    string logname = "ErrorLog" + DateTime.Now.ToString("_yyyyMMdd") + ".log";
                    File.Move(path, Path.Combine(BasePath + SystemErr, logname));
                }
            }

            OutPutLogWriteLine(BasePath + SystemErr, "ErrorLog.log", true, str);
        }

        /// <summary>
        /// ログ追加
        /// </summary>
        /// <param name="path">lgフォルダのパス</param>
        /// <param name="FileName">ファイル名</param>
        /// <param name="append">true：追加書 / false：新規書込)</param>
        /// <param name="msg">メッセージ</param>
        private void OutPutLogWriteLine(string path, string FileName, bool append, string[] msg)
        {
            // Makes sure the target folder exists, so callers can log before any folder has been
            // created.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            string sPath = Path.Combine(path, FileName);
            // A missing file is created empty and given the current creation time explicitly.
            // OutPutSystemErrLog reads that time to decide on rotation.
            if (!File.Exists(sPath))
            {
                //sPath ファイル作成
                using (FileStream fs = File.Create(sPath))
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }

                    // 作成時刻を指定
                    File.SetCreationTime(sPath, DateTime.Now);
                }
            }

            //ファイルに書込み
            logWriteLock.AcquireWriterLock(-1);
            // The writer lock taken just above has no timeout (-1), so writes to any log file wait
            // for each other. The finally block releases the lock even when writing throws.
            try
            {
                // With append false the file is overwritten; first-time trace calls use this to
                // start a new file.
                using (var sw = new StreamWriter(sPath, append))
                {
                    foreach (string s in msg)
                    {
                        sw.WriteLine(s);
                    }
                }
            }
            finally
            {
                logWriteLock.ReleaseWriterLock();
            }
        }

        private void OutPutLog_Type_Formulary1(int condition, int direction, ColumnDatum colDatum, bool isFirstTime)
        {
            // The Formulary trace methods all depend on CalcDataFlg and write nothing when it is
            // off.
            if (!CalcDataFlg) { return; }
            int i;
            int max = 3;
            i = 0;
            string[] msg = new string[max];
            bool append = true;

            // A first call picks a new, non-clashing file name and overwrites that file. The name
            // is kept in Formulary so that later Formulary2 and Formulary3 calls append to it.
            if (isFirstTime)
            {
                append = false;
                Formulary = getLogFileName(BasePath + TraceLog, colDatum.Column.Name + "_*_Formulary.csv", colDatum.Column.Name + "_", "_Formulary.csv");
            }
            msg[i] = "==  START  ==============================================";
            msg[++i] = "condition =" + condition;
            msg[++i] = "direction =" + direction;

            OutPutLogWriteLine(BasePath + TraceLog, Formulary, append, msg);
        }

        private void OutPutLog_Type_Formulary2(int condition, int direction, ColumnDatum colDatum, decimal[] data, string msg, bool isEnd)
        {
            if (!CalcDataFlg) { return; }
            int i;
            // One line per data value, one separator and, when isEnd is set, one END banner.
            int max = data.Length + 1;
            if (isEnd) { max++; }
            i = -1;
            string[] dmsg = new string[max];
            bool append = true;

            foreach (decimal str in data)
            {
                // i starts at -1, so the pre-increment fills from index 0, and each label carries
                // its position. Example: msg "Qu" with data {5, 7} gives "Qu_0 =  5", "Qu_1 =  7",
                // then "-----".
                dmsg[++i] = msg + "_" + i + " =  " + str;
            }
            dmsg[++i] = "-----";
            if (isEnd)
            {
                dmsg[++i] = "==  END    ==============================================";
            }

            OutPutLogWriteLine(BasePath + TraceLog, Formulary, append, dmsg);
        }

        private void OutPutLog_Type_Formulary3(string title, ref FormularyTbl formulTbl)
        {
            if (!CalcDataFlg) { return; }
            int i;
            int max = 4;
            i = 0;
            string[] msg = new string[max];
            bool append = true;

            // Appends three values of the table and a separator to the file that Formulary
            // currently names.
            msg[i] = title + "_N0     = " + formulTbl.N0;
            msg[++i] = title + "_Ma     = " + formulTbl.Ma;
            msg[++i] = title + "_NRatio = " + formulTbl.NRatio;
            msg[++i] = "-----";
            OutPutLogWriteLine(BasePath + TraceLog, Formulary, append, msg);
        }

        private void OutPutLog_Type_Formulary4(ColumnDatum colDatum, string[] title, decimal[] data)
        {
            if (!CalcDataFlg) { return; }
            int i;
            int max = data.Length + 1;
            i = -1;
            string[] msg = new string[max];
            bool append = true;

            // 2回目処理後ファイルに追記
            string bkName = Formulary;
            // A fresh name is looked up for the column, and the character just before ".csv" is
            // replaced with "2". Example: "Col1__Formulary.csv" becomes "Col1__Formular2.csv".
            string name = getLogFileName(BasePath + TraceLog, colDatum.Column.Name + "_*_Formulary.csv", colDatum.Column.Name + "_", "_Formulary.csv");
            Formulary = name.Substring(0, name.Length - 5) + "2" + name.Substring(name.Length - 4);
            // If the name differs from the previous Formulary, this file is started anew;
            // otherwise it is appended to. After this call, Formulary points to the "2" file, so
            // later Formulary2 and Formulary3 output goes there.
            if (bkName.CompareTo(Formulary) != 0) { append = false; }

            foreach (decimal str in data)
            {
                // title is indexed by the same i as data, so it needs at least as many entries as
                // data.
                msg[++i] = title[i] + " =  " + str;
            }
            msg[++i] = "-----";

            OutPutLogWriteLine(BasePath + TraceLog, Formulary, append, msg);
        }

        private void OutPutLog_doCalcData(int condition, ColumnDatum colDatum, ref HibaseOutput HB, bool isFirstTime)
        {
            if (!CalcDataFlg) { return; }
            int i;
            int max = 1;
            // On the first call, one extra slot holds the CSV header line.
            if (isFirstTime) { max++; }
            i = 0;
            string[] msg = new string[max];
            bool append = true;

            if (isFirstTime)
            {
                append = false;
                msg[i] = "Condition,Nu,Tu1,Tu,Mu,MuMax,Qu,Nu_,Tu_,Qu0,Qu1,Qu2,JadgeM,JadgeQ,CalFormulaQu";
                // The CalcAll file name is chosen only on the first call. Later calls append to
                // the name stored in the field.
                CalcAll = getLogFileName(BasePath + TraceLog, colDatum.Column.Name + "_*_CalcAll.csv", colDatum.Column.Name + "_", "_CalcAll.csv");
                i++;
            }
            // A divisor of 1 leaves each value as it is; every value is rounded to three decimals.
            int util = 1;
            // The first column records 2 - condition, so condition 2 is written as 0 and condition
            // 0 as 2.
            msg[i] = (2 - condition) + ",";
            msg[i] += (Math.Round(HB.OutputData.Nu / util, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Tu1 / util, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Tu / util, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Mu / util, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.MuMax / util, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Qu / util, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Nu_ / util, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Tu_ / util, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Qu0 / util, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Qu1 / util, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Qu2 / util, 3)) + ",";
            // The two judgements and the formula code are written as integer codes.
            msg[i] += ((int)HB.OutputData.JudgeM) + ",";
            msg[i] += ((int)HB.OutputData.JudgeQ) + ",";
            msg[i] += (int)(HB.OutputData.CalFormulaQu);
            OutPutLogWriteLine(BasePath + TraceLog, CalcAll, append, msg);
        }

        private void OutPutLog_doCalcData2(int condition, string name, decimal[] Q, decimal[] Qu0, decimal[] Qu1, decimal[] Qu2, decimal Qu00, int CalFormulaQu, bool isFirstTime)
        {
            if (!CalcDataFlg) { return; }
            int i;
            int max = 1;
            if (isFirstTime) { max++; }
            i = 0;
            string[] msg = new string[max];
            bool append = true;

            if (isFirstTime)
            {
                append = false;
                msg[i] = "Condition,Qx,Qy,Qu0x,Qu0y,Qu1x,Qu1y,Qu2x,Qu2y,Qu00, CalFormulaQu";
                // The file name is built from the name argument rather than from a column datum.
                // The eleven header fields match the eleven values in each row.
                CalcAll2 = getLogFileName(BasePath + TraceLog, name + "_*_CalcAll2.csv", name + "_", "_CalcAll2.csv");
                i++;
            }
            msg[i] = (2 - condition) + ",";
            msg[i] += (Math.Round(Q[0], 3)) + ",";
            msg[i] += (Math.Round(Q[1], 3)) + ",";
            msg[i] += (Math.Round(Qu0[0], 3)) + ",";
            msg[i] += (Math.Round(Qu0[1], 3)) + ",";
            msg[i] += (Math.Round(Qu1[0], 3)) + ",";
            msg[i] += (Math.Round(Qu1[1], 3)) + ",";
            msg[i] += (Math.Round(Qu2[0], 3)) + ",";
            msg[i] += (Math.Round(Qu2[1], 3)) + ",";
            msg[i] += (Math.Round(Qu00, 3)) + ",";
            msg[i] += CalFormulaQu;

            OutPutLogWriteLine(BasePath + TraceLog, CalcAll2, append, msg);
        }

        /// <summary>
        /// ログのファイルで使うファイル名作成
        /// </summary>
        /// <param name="path"></param>
        /// <param name="serch"></param>
        /// <returns></returns>
        private string getLogFileName(string path, string serch, string colNm, string name)
        {
            /* ファイル名 */
            string ret = colNm + name;

            /* フォルダがない場合 */
            if (!Directory.Exists(path)) { return ret; }

            /* ファイル検索 */
            IEnumerable<string> files = Directory.EnumerateFiles(path, serch, SearchOption.TopDirectoryOnly);

            // Example: colNm "Col1_", name "_Formulary.csv" and existing files
            // "Col1__Formulary.csv" and "Col1_3_Formulary.csv". The highest number is 3 and the
            // base name is taken, so the result is "Col1_4_Formulary.csv".
            bool overlap = false;
            string tmpName;
            // sPos and ePos are the lengths of the prefix and the suffix. The part between them is
            // the number being searched for.
            int sPos = colNm.Length;
            int ePos = name.Length;
            int number = 0;
            foreach (string eachFile in files)
            {
                tmpName = Path.GetFileName(eachFile);
                //xx_1111_Formulary.csv
                int length = tmpName.Length - (ePos + sPos);
                // A length of 0 is the unnumbered base file; it has no middle part to parse.
                if (length > 0)
                {
                    // The middle of the file name, between the column-name prefix and the suffix,
                    // must be all digits; a name like "Col_x_Formulary.csv" that still matches the
                    // search pattern is not counted here.
                    if (int.TryParse(tmpName.Substring(sPos, length), out int num) && number < num) { number = num; }
                }

                // The comparison ignores case. Only a file matching the unnumbered base name marks
                // the name as taken.
                if (string.Compare(ret, tmpName, true) == 0) { overlap = true; }
            }

            // A new number is added only when the base name exists. If only numbered files exist,
            // the base name is reused.
            if (overlap == true)
            {
                ++number;
                ret = colNm + number + name;
            }

            return ret;
        }

        private void OutPutLog_calcNu(int condition, decimal Fc1, decimal factorCond, decimal factorExtra, decimal Area, decimal bb_CB, string HbName, decimal retNu, ColumnDatum datum, bool isOutLog, bool isFirstTime)
        {
            // This log is gated by isOutLog rather than CalcDataFlg. Every column writes to one
            // calcNu.csv, and any first-time call overwrites it.
            if (!isOutLog) { return; }

            int i;
            int max = 1;
            if (isFirstTime) { max++; }
            i = 0;
            string[] msg = new string[max];
            bool append = true;

            if (isFirstTime)
            {
                append = false;
                msg[i] = "condition,Fc1,factorCond,factorExt,Area,SizeA,SizeB,SizeC,bb_CB,Fc2Long,Fc2Short,calcNu";
                i++;
            }

            msg[i] = (2 - condition) + ",";
            msg[i] += Fc1 + ",";
            msg[i] += (Math.Round(factorCond, 5)) + ",";
            msg[i] += (Math.Round(factorExtra, 5)) + ",";
            msg[i] += (Math.Round(Area, 3)) + ",";
            msg[i] += (Math.Round(datum.Base.External.X, 3)) + ",";
            msg[i] += (Math.Round(datum.Base.External.Y, 3)) + ",";
            msg[i] += (Math.Round(datum.Base.C, 3)) + ",";
            msg[i] += (bb_CB) + ",";
            msg[i] += (Math.Round(datum.Base.Fc2Long, 3)) + ",";
            msg[i] += (Math.Round(datum.Base.Fc2Short, 3)) + ",";
            msg[i] += (HbName) + ",";
            // Takes the third character from the end of HbName, so HbName needs at least three
            // characters. Example: "XY123" gives "1".
            msg[i] += (HbName.Substring(HbName.Length - 3, 1)) + ",";
            msg[i] += (retNu);
            OutPutLogWriteLine(BasePath + TraceLog, "calcNu.csv", append, msg);
        }

        private void OutPutLog_calcMu(int condition, int testNo, decimal VerticalLoad, decimal D, decimal D1, decimal D2, decimal nTu, decimal HenshinE, decimal retMu, ref HibaseOutput HB, bool isOutLog, bool isFirstTime)
        {
            // Like calcNu, this is gated by isOutLog and writes to a single CalcMu.csv that a
            // first-time call overwrites.
            if (!isOutLog) { return; }

            int i;
            int max = 1;
            if (isFirstTime) { max++; }
            i = 0;
            string[] msg = new string[max];
            bool append = true;

            if (isFirstTime)
            {
                append = false;
                msg[i] = "condition,testNo,VerticalLoad,iTu1,iNu,D,D1,D2,nTu,HenshinE(iDirection),calcMu_return";
                i++;
            }

            // Row values are written in the header's order. D, D1, D2 and HenshinE are written
            // unrounded.
            msg[i] = (2 - condition) + ",";
            msg[i] += (testNo) + ",";
            msg[i] += (Math.Round(VerticalLoad, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Tu1, 3)) + ",";
            msg[i] += (Math.Round(HB.OutputData.Nu, 3)) + ",";
            msg[i] += (D) + ",";
            msg[i] += (D1) + ",";
            msg[i] += (D2) + ",";
            msg[i] += (Math.Round(nTu, 3)) + ",";
            msg[i] += (HenshinE) + ",";
            msg[i] += (retMu);
            OutPutLogWriteLine(BasePath + TraceLog, "CalcMu.csv", append, msg);
        }

        private void OutPutLog_getMaxNu(int condition, decimal N0, decimal N, bool isOutLog, bool isFirstTime)
        {
            // Each call adds one row of N0 and the returned value to getMaxNu.csv; a first-time
            // call writes the header and overwrites the file.
            if (!isOutLog) { return; }

            int i;
            int max = 1;
            if (isFirstTime) { max++; }
            i = 0;
            string[] msg = new string[max];
            bool append = true;

            if (isFirstTime)
            {
                append = false;
                msg[i] = "condition,N0,return";
                i++;
            }

            msg[i] = (2 - condition) + ",";
            msg[i] += (N0) + ",";
            // The row ends with a trailing comma after the returned value.
            msg[i] += (N) + ",";

            OutPutLogWriteLine(BasePath + TraceLog, "getMaxNu.csv", append, msg);
        }

        private void OutPutLog_getMaxTu(int condition, decimal T0, decimal T, bool isOutLog, bool isFirstTime)
        {
            if (!isOutLog) { return; }

            int i;
            int max = 1;
            if (isFirstTime) { max++; }
            i = 0;
            string[] msg = new string[max];
            bool append = true;

            if (isFirstTime)
            {
                append = false;
                msg[i] = "condition,T0,return";
                i++;
            }

            msg[i] = (2 - condition) + ",";
            msg[i] += (T0) + ",";
            // The returned value is written with its sign flipped, so T = 12.5 appears as -12.5.
            msg[i] += (-T) + ",";

            OutPutLogWriteLine(BasePath + TraceLog, "getMaxTu.csv", append, msg);
        }
        #endregion
    }
}
