using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using BRARERIX.Common.Utilities;
using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
    [Serializable]
    public class ColumnListDatum : ColumnDatum, ICloneable, IDeserializationCallback
    {
        /// <summary>
        /// The process-wide default column cache, shared by every row.
        /// </summary>
        [NonSerialized]
        private static ColumnListDatum varDefaultColumnData;

        [NonSerialized]
        private int varDispNo;
        [NonSerialized]
        private bool varCalcException;
        [NonSerialized]
        private Hibase.Calculation valCalculator;
        [NonSerialized]
        private int CalcParamGeneration;
        [NonSerialized]
        private bool valCalcWaiting;
        [NonSerialized]
        private int valRowIndex;
        [NonSerialized] 
        private bool valErrorResultColumnSize = false;
        [NonSerialized]
        private bool valWarningUnknownMaterial = false;
        [NonSerialized]
        private bool valWarningColumnNonMaster = false;
        [NonSerialized]
        private bool valWarningColumnNonEH = false;
        [NonSerialized]
        private bool valWarningBaseNonMaster = false;
        [NonSerialized]
        private bool valWarningFcNonMaster = false;
        [NonSerialized]
        private string valWarningColumnSizeMessage = string.Empty;
        [NonSerialized]
        private bool valAttentionMaterialCollect = false;
        [NonSerialized]
        private bool valNonEditableColumn = false;

        public static ColumnListDatum DefaultColumnData
        {
            get
            {
                // The default is loaded lazily, the first time it is read. Setting it only changes
                // this in-memory copy, not the file.
                if (varDefaultColumnData == null)
                {
                    varDefaultColumnData = LoadFromDefault();
                }
                return varDefaultColumnData;
            }
            set
            {
                varDefaultColumnData = value;
            }
        }

        public static string DefaultColumnPath
        {
            get { return Path.Combine(Application.LocalUserAppDataPath, "defaultColumn.dat"); }
        }

        public int DispNo
        { 
            get { return this.varDispNo; } 
            set { this.varDispNo = value; }
        }

        public bool CalcException
        {
            get { return this.varCalcException; }
            private set { this.varCalcException = value; }
        }

        public string ColDispNo
        {
            get { return this.varDispNo.ToString(); }
        }

        public string ColUniversalSizeString { get; set; }

        public string ColName
        {
            get { return this.Column.Name; }
            set { this.Column.Name = value; }
        }

        public string ColSize
        {
            get { return string.Format(Properties.Resources.GridFormatColumnSize, Column.Size.Info, Column.Material.Name); }
        }

        public string ColDispJudge
        {
            get
            {
                // An empty cell is shown while a calculation is queued, so stale judgements are
                // not displayed.
                if (CalcWaiting)
                {
                    return string.Empty;
                }
                else if (CalcException)
                {
                    // When the calculation failed, the exception text is shown only if the size
                    // check also failed. Otherwise the judgement from the last successful result
                    // is still shown.
                    return (WarningColumnSize ? Properties.Resources.ColumnCalcException : FormUtilities.GetDispJudgeString(CalcResult.DispJudgement));
                }
                else
                {
                    return FormUtilities.GetDispJudgeString(CalcResult.DispJudgement);
                }
            }
        }

        public string ColReinforceZone
        {
            get 
            {
                return string.Format(Properties.Resources.FormatColumnListReber, FormUtilities.GetReinforceArrangeZoneName(Foundation.ReinforceArrange));
            }
        }

        public string ColBase
        {
            get { return this.Base.Name; }
        }

        public string ColReinforce
        {
            get { return this.Base.Model.Name; }
        }

        public string ColFc
        {
            get { return this.Base.Fc.DispFc.ToString(); }
        }

        public GeneralComboItem[] MasColShapes
        {
            get
            {
                return new GeneralComboItem[]
                    {
                        new GeneralComboItem(ColumnType.Square, FormUtilities.GetColumnTypeName(ColumnType.Square)),
                        new GeneralComboItem(ColumnType.Round, FormUtilities.GetColumnTypeName(ColumnType.Round)),
                        new GeneralComboItem(ColumnType.Universal, FormUtilities.GetColumnTypeName(ColumnType.Universal)),
                    };
            }
        }

        public List<ColumnMaterialSpec> MasColMaterials
        {
            get { return Master.Instance.GetMaterials(this); }
        }

        public List<GeneralComboItem> MasColSizes
        {
            get
            {
                var sizes = new List<GeneralComboItem>();
                foreach (var size in Master.Instance.GetColSizes(this))
                {
                    // A two-value size with different values uses the universal "a×b" style
                    // format. Anything else shows only its first value.
                    sizes.Add(new GeneralComboItem(size, size.Length == 2 && size[0] != size[1] ? string.Format(Properties.Resources.FormatUniversalColumnSize, size[0], size[1]) : size[0].ToString()));
                }
                return sizes;
            }
        }

        public List<decimal> MasColThicknesses
        {
            get { return Master.Instance.GetColThicknesses(this); }
        }

        public List<AbstractColumnSize> MasColUniversalSizes
        {
            get { return Master.Instance.GetColDetailSizes(this); }
        }

        public AbstractColumnSize MasColSize
        {
            get { return Master.Instance.GetColSize(this); }
        }

        public void GetColPerformance()
        {
            Master.Instance.UpdateColumnPerformance(this);
        }

        public List<ColumnBaseMethod> MasColBaseMethods
        {
            get { return Master.Instance.GetBaseMethods(this); }
        }

        public List<ColumnBaseModel> MasColBaseModels
        {
            get { return Master.Instance.GetBaseModels(this); }
        }

        public List<FcSpec> MasCompressiveStrengths
        {
            get { return Master.Instance.GetCompressiveStrengths(this); }
        }

        public List<GeneralComboItem> GridColBaseModels
        {
            get
            {
                var basemodels = new List<GeneralComboItem>();
                foreach (var spec in Master.Instance.GetBaseModelsWithAnchorBolt(this, false))
                {
                    basemodels.Add(new GeneralComboItem(spec, ColumnBaseSpec.CreateName(spec.Method, spec.Model, spec.Anchor)));
                }
                return basemodels;
            }
        }

        public List<GeneralComboItem> GridCompressiveStrengths
        {
            get
            {
                var concretes = new List<GeneralComboItem>();
                foreach (var conc in Master.Instance.GetCompressiveStrengths(this))
                {
                    concretes.Add(new GeneralComboItem(conc, string.Format("{0}", conc.DispFc)));
                }
                return concretes;
            }
        }

        public List<AnchorBoltSpec> MasAnchorBolts
        {
            get { return Master.Instance.GetAnchorBolts(this); }
        }

        public void UpdateColBase()
        {
            Master.Instance.UpdateColumnBaseDetail(this);
        }

        public void UpdateColFoundation()
        {
            Master.Instance.UpdateColumnFoundationDetail(this);
        }

        public List<GeneralComboItem> MasColAngles
        {
            get
            {
                var angles = new List<GeneralComboItem>();
                angles.Add(new GeneralComboItem(new ColumnAngle(ColumnAnglePattern.Angle0), FormUtilities.GetColumnAnglePatternName(ColumnAnglePattern.Angle0)));
                if (Base.CanRotate90) { angles.Add(new GeneralComboItem(new ColumnAngle(ColumnAnglePattern.Angle90), FormUtilities.GetColumnAnglePatternName(ColumnAnglePattern.Angle90))); }
                if (Base.CanRotate180) { angles.Add(new GeneralComboItem(new ColumnAngle(ColumnAnglePattern.Angle180), FormUtilities.GetColumnAnglePatternName(ColumnAnglePattern.Angle180))); }
                if (Base.CanRotate270) { angles.Add(new GeneralComboItem(new ColumnAngle(ColumnAnglePattern.Angle270), FormUtilities.GetColumnAnglePatternName(ColumnAnglePattern.Angle270))); }
                return angles;
            }
        }

        public List<decimal> MasASizes
        {
            get { return Master.Instance.GetASizes(this); }
        }

        public List<decimal> MasBSizes
        {
            get { return Master.Instance.GetBSizes(this); }
        }

        public List<string> MasRebars
        {
            get { return Master.Instance.GetRebars(this); }
        }

        public void SaveToDefault()
        {
            using (Stream fs = new FileStream(DefaultColumnPath, FileMode.Create))
            using (Stream gs = new GZipStream(fs, CompressionMode.Compress))
            {
                // The cached default is a clone with empty stress input and results, so later
                // edits to this row do not change it.
                varDefaultColumnData = (ColumnListDatum)this.Clone(false);
                varDefaultColumnData.InputStress = new InputStressParam();
                varDefaultColumnData.CalcResult = new CalculationResult();
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(gs, this);
            }
        }

        public static ColumnListDatum LoadFromDefault()
        {
            var path = DefaultColumnPath;
            if (!File.Exists(path))
            {
                return CreateDefault();
            }

            try
            {
                // FileShare.Write lets another writer hold the file open while it is being read.
                using (Stream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Write))
                using (Stream gs = new GZipStream(fs, CompressionMode.Decompress))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    // A binder is set so files written under other assembly names can still be
                    // read.
                    formatter.Binder = new AssembleNameConvert();
                    var obj = formatter.Deserialize(gs) as ColumnListDatum;
                    if (obj == null)
                    {
                        return CreateDefault();
                    }
                    // Loaded defaults never carry stress input or results.
                    obj.InputStress = new InputStressParam();
                    obj.CalcResult = new CalculationResult();
                    return obj;
                }
            }
            catch (Exception)
            {
                return CreateDefault();
            }
        }

        public static void DeleteDefault()
        {
            var path = DefaultColumnPath;
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            // After the file is deleted, the cache is reset to a built-in default rather than
            // null, so the next getter does not touch the disk.
            varDefaultColumnData = CreateDefault();
        }

        public string[] ColumnInfo
        {
            get
            {
                Func<string, string> formatter = (string format) =>
                {
                    var sec = new ToppleXY<decimal>(Column.Performance.Zx, Column.Performance.Zy);
                    var pls = new ToppleXY<decimal>(Column.Performance.Zpx, Column.Performance.Zpy);
                    return string.Format(format,
                        Column.Name, Column.Size.Info, Column.Material.Name,
                        Column.Performance.A,
                        Topple(sec).X, Topple(sec).Y,
                        Topple(pls).X, Topple(pls).Y);
                };

                Func<string, string, string, string, string, string, string, string[]> components = (
                    string format1, string format2, string format3, string format4, string format5, string format6, string format7) =>
                {
                    return new string[]
                        {
                            formatter(format1), formatter(format2), formatter(format3),
                            formatter(format4), formatter(format5), formatter(format6),
                            formatter(format7),
                        };
                };

                // The array always has seven entries. For an unknown type, the six unused entries
                // are empty strings, so callers can index without checking.
                switch (Column.Type)
                {
                    case ColumnType.Square:
                        // A square-type column must hold a SquareColumnSize, or this cast throws.
                        // Equal H and B select the square texts, and unequal ones select the
                        // rectangle texts.
                        var square = (SquareColumnSize)Column.Size;
                        if (square.H == square.B)
                        {
                            return components(formatter(Properties.Resources.InfoColumnSquare0),
                                formatter(Properties.Resources.InfoColumnSquare1), formatter(Properties.Resources.InfoColumnSquare2),
                                formatter(Properties.Resources.InfoColumnSquare3), formatter(Properties.Resources.InfoColumnSquare4),
                                formatter(Properties.Resources.InfoColumnSquare5), formatter(Properties.Resources.InfoColumnSquare6));
                        }
                        else
                        {
                            return components(formatter(Properties.Resources.InfoColumnRectangle0),
                                formatter(Properties.Resources.InfoColumnRectangle1), formatter(Properties.Resources.InfoColumnRectangle2),
                                formatter(Properties.Resources.InfoColumnRectangle3), formatter(Properties.Resources.InfoColumnRectangle4),
                                formatter(Properties.Resources.InfoColumnRectangle5), formatter(Properties.Resources.InfoColumnRectangle6));
                        }
                    case ColumnType.Round:
                        return components(formatter(Properties.Resources.InfoColumnRound0),
                            formatter(Properties.Resources.InfoColumnRound1), formatter(Properties.Resources.InfoColumnRound2),
                            formatter(Properties.Resources.InfoColumnRound3), formatter(Properties.Resources.InfoColumnRound4),
                            formatter(Properties.Resources.InfoColumnRound5), formatter(Properties.Resources.InfoColumnRound6));
                    case ColumnType.Universal:
                        return components(formatter(Properties.Resources.InfoColumnUniversal0),
                            formatter(Properties.Resources.InfoColumnUniversal1), formatter(Properties.Resources.InfoColumnUniversal2),
                            formatter(Properties.Resources.InfoColumnUniversal3), formatter(Properties.Resources.InfoColumnUniversal4),
                            formatter(Properties.Resources.InfoColumnUniversal5), formatter(Properties.Resources.InfoColumnUniversal6));
                    default:
                        return new string[] { formatter(Properties.Resources.InfoColumnUnknown), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
                }
            }
        }

        public string[] ColumnBaseInfo
        {
            get
            {
                Func<string, string> formatter = (string format) => 
                {
                    var kbs = new ToppleXY<decimal>(Base.Kbs.X, Base.Kbs.Y);
                    return string.Format(format, Base.Name, Topple(kbs).X, Topple(kbs).Y, Base.Fc.DispFc);
                };

                return new string[]
                {
                    formatter(Properties.Resources.InfoColumnBase0),

                    formatter(Base.Method.IsPIN ? 
                        ((Base.Kbs.X == Base.Kbs.Y) ? Properties.Resources.InfoPINBase1Syn : Properties.Resources.InfoPINBase1Asyn)
                        : ((Base.Kbs.X == Base.Kbs.Y) ? Properties.Resources.InfoColumnBase1Syn : Properties.Resources.InfoColumnBase1Asyn)),

                    formatter(Properties.Resources.InfoColumnBase2),
                };
            }
        }

        #region - 荷重計算・状態表示 -

        public Hibase.Calculation Calculator
        {
            // The calculator is created on first use, since it is not serialized.
            get { return valCalculator ?? (valCalculator = new Hibase.Calculation()); }
        }

        public bool CalcWaiting 
        {
            get { return valCalcWaiting; }
            set { valCalcWaiting = value; }
        }

        public int RowIndex
        {
            get { return valRowIndex; }
            set { valRowIndex = value; }
        }

        public bool IsGenerationOk(int calcParamGeneration)
        {
            return (CalcParamGeneration == calcParamGeneration);
        }

        public void RunCalc(CalculationParameter calcParam, bool isFirst = false, int calcParamGeneration = -1)
        {
            // A generation equal to the stored one means this row already has results for those
            // parameters, so nothing runs. The stored generation is not serialized and starts at
            // 0, so a call passing 0 returns at once until some generation of 1 or more has been
            // recorded.
            if (IsGenerationOk(calcParamGeneration)) { return; }
            // Only generations of 1 or more are stored, so the default of -1 never matches and
            // always forces a calculation.
            if (1 <= calcParamGeneration)
            {
                CalcParamGeneration = calcParamGeneration;
            }

            try
            {
                this.CalcResult = Calculator.calcStressData(this, calcParam, isFirst);
                CalcException = false;
                HasReCalculated = true;
            }
            catch (ArgumentException)
            {
                CalcException = true;
            }
            catch (ArithmeticException)
            {
                CalcException = true;
            }
            catch (Exception)
            {
                CalcException = true;
                if (!Properties.Settings.Default.debugIgnoreCalculateError) { throw; }
            }
        }

        public GraphDataResult RunGraph(DirVarDirXY dir, CalculationParameter calcParam)
        {
            try
            {
                return Calculator.calcGraphData((int)dir, this, calcParam);
            }
            catch (ArgumentException)
            {
                CalcException = true;
            }
            catch (ArithmeticException)
            {
                CalcException = true;
            }
            catch (Exception)
            {
                CalcException = true;
                if (!Properties.Settings.Default.debugIgnoreCalculateError) { throw; }
            }
            // Returns null whenever a calculation error was caught.
            return null;
        }

        public bool WarningColumnSize
        {
            get { return valErrorResultColumnSize; }
            private set { valErrorResultColumnSize = value; }
        }

        public bool WarningUnknownMaterial
        {
            get { return valWarningUnknownMaterial; }
            private set { valWarningUnknownMaterial = value; }
        }

        public bool WarningColumnNonMaster
        {
            get { return valWarningColumnNonMaster; }
            private set { valWarningColumnNonMaster = value; }
        }

        public bool WarningColumnNonEH
        {
            get { return valWarningColumnNonEH; }
            private set { valWarningColumnNonEH = value; }
        }

        public bool WarningBaseNonMaster
        {
            get { return valWarningBaseNonMaster; }
            private set { valWarningBaseNonMaster = value; }
        }

        public bool WarningFcNonMaster
        {
            get { return valWarningFcNonMaster; }
            private set { valWarningFcNonMaster = value; }
        }

        public string WarningColumnSizeMessage
        {
            get { return valWarningColumnSizeMessage; }
            private set { valWarningColumnSizeMessage = value; }
        }

        public bool AttentionMaterialCollect
        {
            get { return valAttentionMaterialCollect; }
            private set { valAttentionMaterialCollect = value; }
        }

        public bool NonEditableColumn
        {
            get { return valNonEditableColumn; }
            private set { valNonEditableColumn = value; }
        }

        public bool CheckColumn(
            bool rotateUpdate = false, 
            bool baseUpdate = false, 
            bool foundationUpdate = false,
            bool materialUpdate = false, 
            decimal materialF = 0.0M,
            bool sizeUpdate = false,
            bool fcUpdate = false,
            string baseModelUpdate = null)
        {
            if (materialUpdate)
            {
                // Material stage 1 is a case-insensitive match on the full master name. On a hit,
                // the stored name is replaced by the master's exact spelling.
                var materialOfMaster = MasColMaterials.FirstOrDefault((mas) => { return string.Compare(mas.Name, Column.Material.Name, true) == 0; });
                if (materialOfMaster != null)
                {
                    // 鉄骨材質１（粗い条件指定：ＪＩＳ名称に書いてある材質数値名称で比較）
                    // 正式なＪＩＳ名称が入力された場合、ここに引っかかります。
                    Column.Material.Name = materialOfMaster.Name;
                    WarningUnknownMaterial = false;
                    AttentionMaterialCollect = false;
                }
                else
                {
                    // The material is assumed unknown until one of the looser stages 2 to 4 below
                    // finds a master entry.
                    WarningUnknownMaterial = true;    // 細かい条件指定
                    AttentionMaterialCollect = false; // 材質収集指示（常に警告の表示）

                    var mastersOfMaterial = MasColMaterials;

                    if (WarningUnknownMaterial)
                    {
                        // 鉄骨材質２（超細かい条件指定）
                        foreach (var materialOfMaster2 in mastersOfMaterial)
                        {
                            // Each master name is split on parentheses and commas, so every token
                            // inside it can be compared on its own.
                            var items = materialOfMaster2.Name.Split(new char[] {'(', ')', ','}); // 丸括弧（開き）、丸括弧（閉じ）、カンマ
                            foreach (var item in items)
                            {
                                var txt = item.Trim();
                                if (string.IsNullOrEmpty(txt)) { continue; }

                                if (string.Compare(txt, Column.Material.Name, true) == 0)
                                {
                                    // A materialF of 0 means no strength was given, so the first
                                    // name match is accepted whatever its F.
                                    if ((materialOfMaster2.F == materialF) || (materialF == 0.0M))
                                    {
                                        Column.Material.Name = materialOfMaster2.Name;
                                        WarningUnknownMaterial = false;
                                        break;
                                    }
                                }
                            }
                            if (!WarningUnknownMaterial) { break; }
                        }
                    }

					if (WarningUnknownMaterial)
					{
						// 鉄骨材質３（フチ無し材料名；他社材料や「SN400B 相当」が、有効な材料名；材質数値名称が見つかるかどうか調べる）
						foreach (var materialOfMaster3 in mastersOfMaterial)
						{
							var items = materialOfMaster3.Name.Split(new char[] { '(', ')', ',' }); // 丸括弧（開き）、丸括弧（閉じ）、カンマ
							foreach (var item in items)
							{
								var txt = item.Trim();
								if (string.IsNullOrEmpty(txt)) { continue; }

								// Stage 3 accepts an input that merely contains a master token,
								// ignoring case. Because the match is loose,
								// AttentionMaterialCollect is raised so the substitution stays
								// visible to the user.
								if (Column.Material.Name.ToUpper().Contains(txt.ToUpper()))
								{
									if ((materialOfMaster3.F == materialF) || (materialF == 0.0M))
									{
										Column.Material.Name = materialOfMaster3.Name;
										AttentionMaterialCollect = true; // 材質収集指示（常に警告の表示）
										WarningUnknownMaterial = false;
										break;
									}
								}
							}
							if (!WarningUnknownMaterial) { break; }
						}
					}

					if (WarningUnknownMaterial)
                    {
                        // 鉄骨材質４（フチ無し材料名；他社材料や「SN400B 相当」が、有効な材料名；材質数値名称が見つからないので、強度数値から推測する）
                        var materialOfMaster4 = MasColMaterials.FirstOrDefault((mat) => { return mat.F == materialF; });
                        if (materialOfMaster4 != null)
                        {
                            Column.Material.Name = materialOfMaster4.Name;
                            AttentionMaterialCollect = true; // 材質収集指示（常に警告の表示）
                            WarningUnknownMaterial = false;
                        }
                    }
                }
            }

            if (sizeUpdate)
            {
                try
                {
                    // WarningColumnNonEH is recalculated only for universal columns whose material
                    // is known. In every other case it keeps its earlier value, and the next lines
                    // copy that value into WarningColumnNonMaster.
                    if (Column.Type == ColumnType.Universal) 
                    { 
                        Master.Instance.UpdateUniversalColumnSize(this);
                        if (!WarningUnknownMaterial)
                        {
                            var checkBaseModelName = string.Empty;
                            // The column/material check runs against the base model being applied
                            // in this same call, if one is given, because Base is only switched to
                            // it further down.
                            if (string.IsNullOrEmpty(baseModelUpdate))
                            {
                                checkBaseModelName = Base.Name;
                            }
                            else
                            {
                                checkBaseModelName = baseModelUpdate;
                            }

                            var ret = Master.Instance.CheckedHColumnMaterialSize(this, checkBaseModelName);
                            if (!ret.Item1)
                            {
                                WarningColumnNonEH = true;
                            }
                            else
                            {
                                WarningColumnNonEH = false;
                            }
                        }
                    }
                    
                    Column.Size = this.MasColSize;
                    WarningColumnNonMaster = WarningColumnNonEH;

                }
                catch
                {
                    // Any failure while resolving the size marks the column as non-master. That
                    // skips the rotation, size and foundation checks below.
                    WarningColumnNonMaster = true;
                }
            }

            if (fcUpdate)
            {
                var matches = Master.Instance.GetCompressiveStrengthsForBase().Where((fc) =>
                {
                    return (fc == Base.Fc.DispFc);
                });

                // When no base concrete strength equals the current DispFc, the warning is set and
                // Base.Fc keeps its value.
                WarningFcNonMaster = (matches.Count() == 0);
                if (!WarningFcNonMaster)
                {
                    Base.Fc = (FcSpec)matches.First();
                }
            }

            // A SlabFc of 0 is read as unset and is filled with the first slab strength from the
            // master. This throws if that list is empty.
            if (CalcParam.SlabFc == 0)
            {
                CalcParam.SlabFc = Master.Instance.GetCompressiveStrengthsForSlab()[0];
            }

            if (baseModelUpdate != null)
            {
                try
                {
                    var mmbase = Master.Instance.GetBaseModelsWithAnchorBolt(this, true)
                        .FirstOrDefault((model) =>
                        {
                            var name = ColumnBaseSpec.CreateName(model.Method, model.Model, model.Anchor);
                            // The name is also compared with "×" replaced by "X", so a name typed
                            // with a plain letter X still finds its master base model.
                            return ((string.Compare(name, baseModelUpdate, true) == 0)
                                || (string.Compare(name.Replace("×", "X"), baseModelUpdate, true) == 0));
                        });

                    if (mmbase != null)
                    {
                        Base.Method = mmbase.Method;
                        Base.Model = mmbase.Model;
                        Base.AnchorBolt = mmbase.Anchor;
                        Base.Fc = mmbase.Concrete;
                    }
                }
                catch (SystemException)
                {
                }
            }

            if (baseUpdate)
            {
                try
                {
                    UpdateColBase();
                    WarningBaseNonMaster = false;
                }
                catch (SystemException)
                {
                    WarningBaseNonMaster = true;
                }
            }

            // A missing master_min_qc_aQab means the base detail has not been filled in yet, for
            // example right after deserialization, so it is refreshed even when baseUpdate is
            // false.
            if (Base.master_min_qc_aQab == null)
            {
                try
                {
                    UpdateColBase();
                    WarningBaseNonMaster = false;
                }
                catch (SystemException)
                {
                    WarningBaseNonMaster = true;
                }
            }

            // Rotation, size and foundation checks need a resolved column and base, so they are
            // skipped while either is flagged as non-master.
            if (!WarningColumnNonMaster && !WarningBaseNonMaster)
            {
                if (rotateUpdate)
                {
                    switch (Angle.Angle)
                    {
                        case ColumnAnglePattern.Angle90:   if (!Base.CanRotate90)  { Angle.Angle = ColumnAnglePattern.Angle0; }    break;
                        case ColumnAnglePattern.Angle180:  if (!Base.CanRotate180) { Angle.Angle = ColumnAnglePattern.Angle0; }    break;
                        // For 270 degrees, 90 is tried before 0 when the base cannot take 270.
                        case ColumnAnglePattern.Angle270:  if (!Base.CanRotate270) 
                        {
                            if (Base.CanRotate90)
                            { 
                                Angle.Angle = ColumnAnglePattern.Angle90; 
                            }
                            else
                            {
                                Angle.Angle = ColumnAnglePattern.Angle0; 
                            }
                        }
                        break;
                    }
                }

                ColumnSizeCheck size;
                bool nonEditableColumn;
                Master.Instance.GetColumnSizeCheck(this, out size, out nonEditableColumn);

                NonEditableColumn = nonEditableColumn;

                string message;
                WarningColumnSize = (!this.CanOnBase(out message));
                WarningColumnSizeMessage = message;

                if (foundationUpdate)
                {
                    try
	                {
                        var sizesA = Master.Instance.GetASizes(this);
                        // A foundation value that is missing from its master list is reset to the
                        // first entry. A null or empty list leaves the current value alone.
                        if ((sizesA != null) && (sizesA.Count() != 0))
                        {
                            if (!sizesA.Contains(Foundation.A))
                            {
                                Foundation.A = sizesA[0];
                            }
                        }

		                var sizesB = Master.Instance.GetBSizes(this);
                        if ((sizesB != null) && (sizesB.Count() != 0))
                        {
                            if (!sizesB.Contains(Foundation.B))
                            {
                                Foundation.B = sizesB[0];
                            }
                        }

		                var rebars = Master.Instance.GetRebars(this);
                        if ((rebars != null) && (rebars.Count() != 0))
                        {
                            if (!rebars.Contains(Foundation.Rebar.Name))
                            {
                                Foundation.Rebar.Name = rebars[0];
                            }
                        }

                        UpdateColFoundation();
	                }
	                catch (SystemException)
	                {
	                }
                }
            }
            

            // Returns true only when IsWarning is false. AttentionMaterialCollect and
            // NonEditableColumn never cause a false result.
            return (!this.IsWarning);
        }

        public bool IsWarning
        {
            get
            {
                // WarningColumnNonEH is not listed here because it already feeds into
                // WarningColumnNonMaster.
                return (WarningUnknownMaterial || WarningColumnNonMaster || WarningFcNonMaster || WarningBaseNonMaster || WarningColumnSize);
            }
        }

        private static ColumnListDatum CreateDefault()
        {
            // The order matters. The type must be set before the master lists are read, the
            // reference size and thickness before MasColSize, and method, model, Fc and anchor
            // before UpdateColBase. Every [0] throws if that master list is empty.
            var datum = new ColumnListDatum();

            datum.CalcParam.EmbeddedSlab = false;
            datum.CalcParam.SlabFc = Master.Instance.GetCompressiveStrengthsForSlab()[0];

            datum.Column.Name = Properties.Settings.Default.defaultColumnName;

            datum.Column.Type = ColumnType.Square;
            datum.Column.Material = datum.MasColMaterials[0];
            datum.Column.Size.RefSize = (decimal[])datum.MasColSizes[0].Value;
            datum.Column.Size.RefThickness = datum.MasColThicknesses[0];
            datum.Column.Size = datum.MasColSize;
            datum.GetColPerformance();

            datum.Base.Method = datum.MasColBaseMethods[0];
            datum.Base.Model = datum.MasColBaseModels[0];
            datum.Base.Fc = datum.MasCompressiveStrengths[0];
            datum.Base.AnchorBolt = datum.MasAnchorBolts[0];
            datum.UpdateColBase();

            datum.Angle = new ColumnAngle(ColumnAnglePattern.Angle0);

            datum.Foundation.A = datum.MasASizes[0];
            datum.Foundation.B = datum.MasBSizes[0];
            datum.Foundation.Rebar.Name = datum.MasRebars[0];
            datum.UpdateColFoundation();

            return datum;
        }

        #endregion

        #region - ICloneable インターフェイス -

        public object Clone(bool calcResultCopy = false)
        {
            // NonSerialized fields are not carried over by a serialization copy, so the warning
            // flags are copied by hand. DispNo, RowIndex, CalcWaiting, CalcException, the
            // calculator and the generation are all reset in the copy.
            var cdatum = (ColumnListDatum)Utilities.DeepCopyBySerialize(this);
            cdatum.valErrorResultColumnSize = valErrorResultColumnSize;
            cdatum.valWarningUnknownMaterial = valWarningUnknownMaterial;
            cdatum.valWarningColumnNonMaster = valWarningColumnNonMaster;
            cdatum.valWarningBaseNonMaster = valWarningBaseNonMaster;
            cdatum.valWarningFcNonMaster = valWarningFcNonMaster;
            cdatum.valWarningColumnSizeMessage = valWarningColumnSizeMessage;
            cdatum.valAttentionMaterialCollect = valAttentionMaterialCollect;
            cdatum.valNonEditableColumn = valNonEditableColumn;
            if (calcResultCopy)
            {
                // CalcResult is shared by reference with the source here, not deep-copied.
                cdatum.CalcResult = this.CalcResult;
            }
            return cdatum;
        }

        #endregion

        #region - IDeserializationCallback インターフェイス -

        public void OnDeserialization(object sender)
        {
            base.OnDeserialization(sender);
        }
        #endregion
    }
}
