/*
 * Builds the option lists for choosing a column base from the master tables Mas_F, Mas_Col and
 * Mas_HB, and turns the chosen entries into ColumnBaseMethod and BaseMethod objects. Each Dic_
 * property runs its LINQ joins every time it is read and returns a new dictionary, so nothing is
 * cached and the next read reflects the current master tables. Entries are keyed by their display
 * text or numeric value; the Element object carries that value as RawValue and, in some cases, the
 * source rows. ColumnBase and BaseMethod read the rows reached through the selected
 * ElementType.Object, ElementF.ColumnBase, ElementF.HibaseRow and ElementPinKei.Value.
 */
using Selvavel.HibaseNeo.DAO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Selvavel.HibaseNeo.Models
{
    /// <summary>
    /// マスタークラス
    /// </summary>
    public sealed class Master : IDisposable
    {
        #region 規格
        /// <summary>
        /// 規格リスト連想配列
        /// </summary>
        public static IDictionary<string, ElementKikaku> Dic_Kikaku
        {
            // Merges the distinct 規格 values of F値 with those of 柱, so each standard appears once.
            // For example, F値 {A, B} and 柱 {B, C} give the keys A, B and C, with the F値 values
            // inserted first.
            get
            {
                var dic = new Dictionary<string, ElementKikaku>();

                // Distinct is needed here because Dictionary.Add throws on a repeated key.
                foreach (var f in Mas_F.F値.Select(f => f.規格).Distinct())
                {
                    dic.Add(f, new ElementKikaku { RawValue = f });
                }

                foreach (var col in Mas_Col.柱.Select(col => col.規格).Distinct())
                {
                    // A standard already taken from F値 is skipped, so the 柱 loop only appends
                    // standards found in 柱 alone.
                    if (dic.ContainsKey(col))
                    {
                        continue;
                    }
                    else
                    {
                        dic.Add(col, new ElementKikaku { RawValue = col });
                    }
                }

                return dic;
            }
        }
        #endregion

        #region 材料
        /// <summary>
        /// 材料リスト連想配列
        /// </summary>
        public static IDictionary<string, ElementMaterial> Dic_Material
        {
            get
            {
                var dic = new Dictionary<string, ElementMaterial>();

                // The join keeps only F値 rows whose 規格 also exists in 柱. Sorting by 柱材料 before
                // GroupBy yields each material once, in ascending order, because GroupBy keeps the
                // order in which each key first appears. For example, joined materials SS400,
                // SN400B, SS400 give the keys SN400B and SS400.
                var ret = Mas_F.F値.Join(Mas_Col.柱, f => f.規格, col => col.規格, (f, col) => new { f, col })
                                   .OrderBy(b => b.f.柱材料)
                                   .GroupBy(b => b.f.柱材料, b => b.f);

                // Each group key is a distinct material, so Add cannot meet a duplicate here.
                foreach (var r in ret)
                {
                    dic.Add(r.Key, new ElementMaterial { RawValue = r.Key });
                }

                return dic;
            }
        }
        #endregion

        #region 力の単位
        /// <summary>
        /// 力の単位リスト連想配列
        /// </summary>
        public static IDictionary<string, ElementForceUnit> Dic_ForceUnit
        {
            get
            {
                var dic = new Dictionary<string, ElementForceUnit>();

                // Each foreach that breaks on its first item acts as an existence test. "kNm" is
                // added when at least one SNR490B row with 規格 "箱 50" or "400BOX-100" has a
                // matching 柱 row.
                foreach (var material in Mas_F.F値.Where(F => F.柱材料 == "SNR490B" && (F.規格 == "箱 50" || F.規格 == "400BOX-100"))
                                                    .Join(Mas_Col.柱, f => f.規格, col => col.規格, (f, col) => new { F = f, Col = col })
                                                    .Select(b => b.F.柱材料))
                {
                    dic.Add("kNm", new ElementForceUnit { RawValue = "kNm" });
                    break;
                }

                // "kNm/rad" is added when any SNR490B row of F値 matches a 柱 row, whatever its 規格.
                foreach (var _ in Mas_F.F値.Where(F => F.柱材料 == "SNR490B")
                        .Join(Mas_Col.柱, f => f.規格, col => col.規格, (f, col) => new { F = f, Col = col })
                        .Select(b => b.F.柱材料))
                {
                    dic.Add("kNm/rad", new ElementForceUnit { RawValue = "kNm/rad" });
                    break;
                }

                // If any row has ジス材料名称 SS400, both units are replaced with entries whose Material
                // is that row's 柱材料. The indexer is used instead of Add, so keys set by the
                // earlier loops are overwritten rather than causing an exception.
                foreach (var f in Mas_F.F値.Where(F => F.ジス材料名称 == "SS400"))
                {
                    var ss400 = f.柱材料;
                    dic["kNm"] = new ElementForceUnit { RawValue = "kNm", Material = ss400 };
                    dic["kNm/rad"] = new ElementForceUnit { RawValue = "kNm/rad", Material = ss400 };
                    break;
                }

                // When an SN400B or SN490C row exists, "kNm" is added only if no earlier step
                // added it, which keeps any Material set in the SS400 step. For example, with only
                // an SN490C row the result holds just "kNm" with no Material.
                foreach (var _ in Mas_F.F値.Where(F => F.ジス材料名称 == "SN400B" || F.ジス材料名称 == "SN490C"))
                {
                    if (!dic.ContainsKey("kNm"))
                    {
                        dic.Add("kNm", new ElementForceUnit { RawValue = "kNm" });
                    }
                    break;
                }

                return dic;
            }
        }
        #endregion

        #region ベースプレート厚
        /// <summary>
        /// ベースプレート厚リスト連想配列
        /// </summary>
        public IDictionary<string, ElementBasePlateThinkness> Dic_BasePlateThickness
        {
            get
            {
                var dic = new Dictionary<string, ElementBasePlateThinkness>();

                // Each join drops column bases that lack a method with the same HbV, an HbData row
                // with the same ID, or a 配筋統合 row with the same Name. Grouping by the method's HbV
                // leaves one entry per HbV, ordered by 並び順 and then 名称. The key is HbV as text,
                // and RawValue keeps the numeric HbV.
                var ret = Mas_HB.柱脚.Join(Mas_HB.柱脚工法, colBase => colBase.HbV, method => method.HbV, (colBase, method) => new { colBase, method })
                                       .Join(Mas_HB.HbData, b => b.colBase.ID, hibase => hibase.ID, (b, hibase) => new { b, hibase })
                                       .Join(Mas_HB.配筋統合, b => b.hibase.Name, rein => rein.Name, (b, rein) => new { b, rein })
                                       .OrderBy(b => b.b.b.method.並び順)
                                       .ThenBy(b => b.b.b.method.名称)
                                       .ThenBy(b => b.b.b.method.名称)
                                       .GroupBy(b => b.b.b.method.HbV);

                foreach (var r in ret)
                {
                    dic.Add(r.Key.ToString(), new ElementBasePlateThinkness { RawValue = r.Key });
                }

                return dic;
            }
        }
        #endregion

        #region タイプ
        /// <summary>
        /// タイプリスト連想配列
        /// </summary>
        public IDictionary<string, ElementType> Dic_Type
        {
            get
            {
                var dic = new Dictionary<string, ElementType>();

                // Uses the same join chain as the base plate list but groups by method 名称, so each
                // method name that has at least one complete column base row is listed once, in
                // 並び順 order.
                var ret = Mas_HB.柱脚.Join(Mas_HB.柱脚工法, colBase => colBase.HbV, method => method.HbV, (colBase, method) => new { colBase, method })
                                     .Join(Mas_HB.HbData, b => b.colBase.ID, hibase => hibase.ID, (b, hibase) => new { b, hibase })
                                     .Join(Mas_HB.配筋統合, b => b.hibase.Name, rein => rein.Name, (b, rein) => new { b, rein })
                                     .OrderBy(b => b.b.b.method.並び順)
                                     .GroupBy(b => b.b.b.method.名称, b => b.b.b.method.名称);

                foreach (var r in ret)
                {
                    dic.Add(r.Key, new ElementType { RawValue = r.Key });
                }

                // Adds methods reached through PIN data, matching the method HbV against
                // PINData.PINV and the PIN name against 配筋PIN.
                var retPin = Mas_HB.柱脚工法.Join(Mas_HB.PINData, method => method.HbV, pindata => pindata.PINV, (method, pindata) => new { method, pindata })
                                     .Join(Mas_HB.配筋PIN, b => b.pindata.PINName, pinrein => pinrein.PINName, (b, pinrein) => new { b, pinrein })
                                     .OrderBy(b => b.b.method.並び順)
                                     .GroupBy(b => b.b.method.名称, b => b.b.method.名称);

                foreach (var r in retPin)
                {
                    // Names already added from the column base path are skipped. The list
                    // therefore holds those names first and then the PIN-only names, each in 並び順
                    // order.
                    if (dic.ContainsKey(r.Key))
                    {
                        continue;
                    }

                    dic.Add(r.Key, new ElementType { RawValue = r.Key });
                }

                return dic;
            }
        }
        #endregion

        #region F値
        /// <summary>
        /// F値リスト連想配列
        /// </summary>
        public IDictionary<string, ElementF> Dic_F
        {
            get
            {
                var dic = new Dictionary<string, ElementF>();

                // Pairs each column base with the HbData row of the same ID, then tests every 配筋統合
                // row against the FC table. An FC value is kept when it equals a reinforcement Fc
                // and its UseBase is 1. The values are sorted ascending and grouped so each
                // appears once. For example, matching Fc values 24, 21, 24 give the keys "21" and
                // "24".
                var ret = Mas_HB.柱脚.SelectMany(colBase => Mas_HB.HbData, (colBase, hibase) => new { colBase, hibase })
                                     .Where(b => b.hibase.ID == b.colBase.ID)
                                     .SelectMany(b => Mas_HB.配筋統合, (b, rein) => new { b, rein })
                                     .SelectMany(b => Mas_HB.FC, (b, fc) => new { b, fc })
                                     .Where(b => b.fc.FC == b.b.rein.Fc && b.fc.UseBase == 1)
                                     .OrderBy(b => b.fc.FC)
                                     .GroupBy(b => b.fc.FC, b => b.fc.FC);

                foreach (var r in ret)
                {
                    dic.Add(r.Key.ToString(), new ElementF { RawValue = r.Key });
                }

                // Adds concrete strengths used by PIN reinforcement rows, again limited to FC rows
                // with UseBase 1.
                var retPin = Mas_HB.PINData.Join(Mas_HB.配筋PIN, pinbase => pinbase.PINName, pinrein => pinrein.PINName, (pinbase, pinrein) => new { pinbase, pinrein })
                                     .Join(Mas_HB.FC, b => b.pinrein.Fc, fc => fc.FC, (b, fc) => new { b, fc })
                                     .Where(b => b.fc.UseBase == 1)
                                     .OrderBy(b => b.fc.FC)
                                     .GroupBy(b => b.fc.FC, b => b.fc.FC);

                foreach (var r in retPin)
                {
                    // The key is compared as text, the same form used when the column base
                    // strengths were added, so a strength found on both paths appears once.
                    if (dic.ContainsKey(r.Key.ToString()))
                    {
                        continue;
                    }

                    dic.Add(r.Key.ToString(), new ElementF { RawValue = r.Key });
                }

                return dic;
            }
        }
        #endregion

        #region PIN径
        /// <summary>
        /// PIN径リスト連想配列
        /// </summary>
        public IDictionary<string, ElementPinKei> Dic_PinKei
        {
            get
            {
                var dic = new Dictionary<string, ElementPinKei>();

                // Lists each PIN name that has both a PINData row whose PINV matches a method HbV
                // and a 配筋PIN row. The names follow the 並び順 and 名称 order of their first matching
                // method, and GroupBy keeps each name only once.
                var ret = Mas_HB.柱脚工法.Join(Mas_HB.PINData, method => method.HbV, pindata => pindata.PINV, (method, pindata) => new { method, pindata })
                                     .Join(Mas_HB.配筋PIN, b => b.pindata.PINName, pinrein => pinrein.PINName, (b, pinrein) => new { b, pinrein })
                                     .OrderBy(b => b.b.method.並び順)
                                     .ThenBy(b => b.b.method.名称)
                                     .ThenBy(b => b.b.method.名称)
                                     .GroupBy(b => b.pinrein.PINName);

                foreach (var r in ret)
                {
                    dic.Add(r.Key, new ElementPinKei { RawValue = r.Key });
                }

                return dic;
            }
        }
        #endregion

        #region 方式
        /// <summary>
        /// 方式リスト連想配列
        /// </summary>
        public static IDictionary<string, ElementMethod> Dic_Method
        {
            get
            {
                var dic = new Dictionary<string, ElementMethod>();

                // Pairs each column base with the methods that share its HbV, sorted by 形式名, and
                // groups the pairs per column base row, so every group has at least one method.
                var ret = Mas_HB.柱脚.Join(Mas_HB.柱脚工法, colBase => colBase.HbV, method => method.HbV, (colBase, method) => new { colBase, method })
                                     .OrderBy(b => b.colBase.形式名)
                                     .Distinct()
                                     .GroupBy(b => b.colBase);

                foreach (var r in ret)
                {
                    // FirstOrDefault cannot return null here because every group holds at least
                    // one pair. When several methods share the HbV, the first one in the joined
                    // order is used.
                    var method = r.Select(b => b.method).Distinct().FirstOrDefault();
                    // A ColumnBaseMethod is built only so that setting MethodDB yields NamingRule
                    // for this HbV.
                    var cb = new ColumnBaseMethod();
                    cb.MethodDB = (int)method.HbV;
                    // The key and RawValue are the same text, "形式名 名称 NamingRule", and ColumnBase
                    // keeps the row itself. Two column bases that produce identical text would
                    // make Add throw.
                    dic.Add($"{r.Key.形式名} {method.名称} {cb.NamingRule}", new ElementMethod { RawValue = $"{r.Key.形式名} {method.名称} {cb.NamingRule}", ColumnBase = r.Key });
                }

                return dic;
            }
        }
        #endregion

        #region アンカーボルト
        /// <summary>
        /// アンカーボルトリスト連想配列
        /// </summary>
        public IDictionary<int, ElementAnchorBolt> Dic_AnchorBolt
        {
            get
            {
                var dic = new Dictionary<int, ElementAnchorBolt>();

                // Pairs every column base with every anchor bolt and looks up each bolt's area by
                // matching AbD to 呼び名. A bolt is kept when its AbD equals any of the four Ab径
                // slots of some column base. Distinct then merges identical bolt, area and modulus
                // results, so a diameter used by several column bases, such as 24 in Ab径1 of two
                // rows, gives one entry.
                var ret = Mas_HB.柱脚.SelectMany(colBase => Mas_HB.ABolt, (colBase, anchorBolt) => new { colBase, anchorBolt })
                                     .Join(Mas_HB.AB断面積, b => b.anchorBolt.AbD, anchorBoltArea => anchorBoltArea.呼び名, (b, anchorBoltArea) => new { b, anchorBoltArea })
                                     .Where(b => b.b.anchorBolt.AbD == b.b.colBase.Ab径1 || b.b.anchorBolt.AbD == b.b.colBase.Ab径2 || b.b.anchorBolt.AbD == b.b.colBase.Ab径3 || b.b.anchorBolt.AbD == b.b.colBase.Ab径4)
                                     .OrderBy(b => b.b.anchorBolt.AbD)
                                     .Select(b => new { b.b.anchorBolt, b.anchorBoltArea.断面積, b.anchorBoltArea.有効断面係数 })
                                     .Distinct();

                // The key is AbD. If one diameter had two different area rows, Distinct would keep
                // both and Add would throw.
                foreach (var r in ret)
                {
                    dic.Add(r.anchorBolt.AbD, new ElementAnchorBolt { ABolt = r.anchorBolt, AbS = r.断面積, AbZ = r.有効断面係数 });
                }

                return dic;
            }
        }
        #endregion

        #region PINアンカーボルト
        /// <summary>
        /// PINアンカーボルトリスト連想配列
        /// </summary>
        public IDictionary<int, ElementPinAnchorBolt> Dic_PinAnchorBolt
        {
            get
            {
                var dic = new Dictionary<int, ElementPinAnchorBolt>();

                // Pairs every PINData row with every PIN anchor bolt of the same AbD and keeps
                // each bolt once, ordered by diameter.
                var ret = Mas_HB.PINData.SelectMany(pindata => Mas_HB.PINABolt, (pindata, pinAnchorBolt) => new { pindata, pinAnchorBolt })
                                     .Where(b => b.pinAnchorBolt.AbD == b.pindata.AbD)
                                     .OrderBy(b => b.pinAnchorBolt.AbD)
                                     .Select(b => new { b.pinAnchorBolt })
                                     .Distinct();

                foreach (var r in ret)
                {
                    // The diameter is converted to int to serve as the key.
                    dic.Add((int)r.pinAnchorBolt.AbD, new ElementPinAnchorBolt { PINABolt = r.pinAnchorBolt });
                }


                return dic;
            }

        }
        #endregion

        #region 基本マスタ情報
        /// <summary>
        /// 基本マスタ情報
        /// </summary>
        public static ColumnBaseMethod ColumnBase(ElementBasePlateThinkness elementBasePlateThinkness,
                                             ElementType elementType,
                                             ElementAnchorBolt elementAnchorBolt,
                                             ElementPinKei elementPinKei,
                                             ElementPinAnchorBolt elementPinAnchorBolt,
                                             ElementF elementF,
                                             out IEnumerable<HibaseNeoPgmDataSet.Ta_CBRow> clrBaseTmp)
        {
            // Finds the Ta_CB rows whose D equals the bolt diameter of the selected HbData row.
            // DefaultIfEmpty makes the out sequence hold a single null when nothing matches, so
            // callers always receive at least one element.
            clrBaseTmp = Mas_HB.Ta_CB.Where(r => r.D == elementF.HibaseRow.AbD)
                                        .DefaultIfEmpty()
                                        .ToList();

            // clrBase is null when no Ta_CB row matched, and JyunNisenB then falls back to a
            // default ConsiderationKindVar.
            var clrBase = clrBaseTmp.FirstOrDefault();

            // Method flags come from elementType.Object, geometry from elementF.ColumnBase, and
            // capacities from elementF.HibaseRow. BetaL and BetaS use bb when a temporary
            // ColumnBaseMethod built from the column base's HbV reports IsClearbase, and β1 or β2
            // otherwise. A β3 of 0 becomes 1. An AbV of 0 selects ABOrigin and any other value
            // selects ABPitch. Null lTa, sTa or Tu values in clrBase become 0.
            return new ColumnBaseMethod
            {
                MethodDB = elementType.Object.HbV,
                Name = elementType.Object.名称,
                NamingRule = elementType.Object.NamingRule,
                IsPossibleConnectBraceDB = elementType.Object.IsPossibleConnectBrace,
                IsClearbaseDB = elementType.Object.IsClearbase,
                IsNeoDB = elementType.Object.IsNEO,
                IsEcoDB = elementType.Object.IsECO,
                IsGDB = elementType.Object.IsG,
                IsLBDB = elementType.Object.IsLB,
                IsPINDB = elementType.Object.IsPIN,
                isKBDB = elementType.Object.IsKB,
                IsNhbDB = elementType.Object.IsNhb,
                BaseData = new ToppleXY<decimal>((decimal)elementF.ColumnBase.A, (decimal)elementF.ColumnBase.B),
                KukouDt1 = new ToppleXY<decimal>((decimal)elementF.ColumnBase.Dt1_1, (decimal)elementF.ColumnBase.Dt1_2),
                KukouDt2 = new ToppleXY<decimal>((decimal)elementF.ColumnBase.Dt2_1, (decimal)elementF.ColumnBase.Dt2_2),
                KukouDt3 = new ToppleXY<decimal>((decimal)elementF.ColumnBase.Dt3_1, (decimal)elementF.ColumnBase.Dt3_2),
                e = new ToppleXY<decimal>((decimal)elementF.ColumnBase.ex, (decimal)elementF.ColumnBase.ey),
                C = (decimal)elementF.ColumnBase.C,
                ColumnTa = elementF.ColumnBase.Ta0,
                Alpha = (decimal)elementF.ColumnBase.α,
                BetaL = (decimal)(new ColumnBaseMethod { MethodDB = (int)elementF.ColumnBase.HbV }.IsClearbase ? elementF.ColumnBase.bb : elementF.ColumnBase.β1),
                BetaS = (decimal)(new ColumnBaseMethod { MethodDB = (int)elementF.ColumnBase.HbV }.IsClearbase ? elementF.ColumnBase.bb : elementF.ColumnBase.β2),
                Beta3 = (decimal)(elementF.ColumnBase.β3 == 0 ? 1 : elementF.ColumnBase.β3),
                fc21L = (decimal)elementF.ColumnBase._fc2_L_,
                fc21S = (decimal)elementF.ColumnBase._fc2_S_,
                ColumnJyuuryou = (decimal)elementF.ColumnBase.重量,
                BoltArrangementSpec = (int)elementF.ColumnBase.AbV == 0 ? AnchorBoltArrangementSpec.ABOrigin : AnchorBoltArrangementSpec.ABPitch,
                BoltCount = (int)elementF.ColumnBase.AbN,
                AnchorBoltDiameter = new decimal[]
                {
                    (decimal)elementF.ColumnBase.Ab径1,
                    (decimal)elementF.ColumnBase.Ab径2,
                    (decimal)elementF.ColumnBase.Ab径3,
                    (decimal)elementF.ColumnBase.Ab径4,
                },
                Ql = new ConsiderationKindVar<ToppleXY<decimal>>(
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.Ql1X, (decimal)elementF.HibaseRow.Ql1Y),
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.Qa1X, (decimal)elementF.HibaseRow.Qa1Y),
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.Qu1X, (decimal)elementF.HibaseRow.Qu1Y)),
                Qt = new ConsiderationKindVar<ToppleXY<decimal>>(
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.Ql2X, (decimal)elementF.HibaseRow.Ql2Y),
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.Qa2X, (decimal)elementF.HibaseRow.Qa2Y),
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.Qu2X, (decimal)elementF.HibaseRow.Qu2Y)),
                Qs = new ToppleXY<decimal>((decimal)elementF.HibaseRow._KbsX_SI_, (decimal)elementF.HibaseRow._KbsY_SI_),
                Qm = new ConsiderationKindVar<ToppleXY<decimal>>(
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.PalX, (decimal)elementF.HibaseRow.PalY),
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.PasX, (decimal)elementF.HibaseRow.PasY),
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.PuX, (decimal)elementF.HibaseRow.PuY)),
                qc = new ConsiderationKindVar<ToppleXY<decimal>>(
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.min_qc_aQab_lx, (decimal)elementF.HibaseRow.min_qc_aQab_ly),
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.min_qc_aQab_sx, (decimal)elementF.HibaseRow.min_qc_aQab_sy),
                    new ToppleXY<decimal>((decimal)elementF.HibaseRow.min_qc_aQub_ux, (decimal)elementF.HibaseRow.min_qc_aQub_uy)),
                N_Alpha = (decimal)elementF.HibaseRow.NAlpha,
                BasePlateThinkness = (decimal)elementF.ColumnBase.t2,
                MaxDistanceBoltToRan = (decimal)elementF.ColumnBase.bb,
                L_C_Length = (decimal)elementF.HibaseRow.L_C,
                L1_Length = (decimal)elementF.HibaseRow.L1,
                JyunNisenB = clrBase != null ? new ConsiderationKindVar<decimal>(
                    clrBase.IslTaNull() ? 0 : (decimal)clrBase.lTa,
                    clrBase.IssTaNull() ? 0 : (decimal)clrBase.sTa,
                    clrBase.IsTuNull() ? 0 : (decimal)clrBase.Tu) : new ConsiderationKindVar<decimal>(),
                IsRote = elementF.HibaseRow.RotateFlag
            };
        }
        #endregion

        #region 個別マスタ情報
        /// <summary>
        /// 個別マスタ情報
        /// </summary>
        public BaseMethod BaseMethod(ElementBasePlateThinkness elementBasePlateThinkness,
                                            ElementType? elementType,
                                            ElementPinKei elementPinKei,
                                            ElementF? elementF)
        {
            // The query is deferred: it keeps PIN rows whose name equals the selected PIN diameter
            // and whose PINV matches the selected method's HbV. It runs again for each field below
            // that reads it.
            var pinBase = Mas_HB.PINData.Join(Mas_HB.柱脚工法, pindata => pindata.PINV, method => method.HbV, (pindata, method) => new { pindata, method })
                                           .Where(b => b.pindata.PINName == elementPinKei.Value && b.method.HbV == elementType?.Object.HbV);

            // When elementType is null, the method fields are null and BasePlateCount is 0. Each
            // PIN field takes the first matching row. If none matches, FirstOrDefault returns a
            // default tuple, so that field gets its type's default, such as 0, and Name_PIN gets
            // null. ABoltPin is read from the PIN row's Ab径3 column.
            return new BaseMethod
            {
                MethodDB = elementType?.Object.HbV,
                Name = elementType?.Object.名称,
                IsPossibleConnectBraceDB = elementType?.Object.IsPossibleConnectBrace,
                IsClearbaseDB = elementType?.Object.IsClearbase,
                IsNeoDB = elementType?.Object.IsNEO,
                IsEcoDB = elementType?.Object.IsECO,
                IsGDB = elementType?.Object.IsG,
                IsLBDB = elementType?.Object.IsLB,
                IsPINDB = elementType?.Object.IsPIN,
                isKBDB = elementType?.Object.IsKB,
                IsNhbDB = elementType?.Object.IsNhb,
                BasePlateCount = (int)(elementType?.Object.上下段数).GetValueOrDefault(),
                MinSpeed = (int)pinBase.Select(r => (r.pindata.最小回転速度, r.pindata.自要素名)).FirstOrDefault().最小回転速度,
                MaxSpeed = (int)pinBase.Select(r => (r.pindata.最大回転速度, r.pindata.自要素名)).FirstOrDefault().最大回転速度,
                Name_PIN = pinBase.Select(r => (r.pindata.最大回転速度, r.pindata.自要素名)).FirstOrDefault().自要素名,
                BaseCount = (int)pinBase.Select(r => (r.pindata.個数, r.pindata.自要素名)).FirstOrDefault().個数,
                PINType = (int)pinBase.Select(r => (r.pindata.PinType, r.pindata.自要素名)).FirstOrDefault().PinType,
                PINEffectiveLength = (decimal)pinBase.Select(r => (r.pindata.有効長, r.pindata.自要素名)).FirstOrDefault().有効長,
                ABoltCentral = (int)pinBase.Select(r => (r.pindata.AbN, r.pindata.自要素名)).FirstOrDefault().AbN, //アンカーボルトの数
                ABoltPin = (int)pinBase.Select(r => (r.pindata.Ab径3, r.pindata.自要素名)).FirstOrDefault().Ab径3,//アンカーボルトの規格
                VerticalMax = (decimal)pinBase.Select(r => (r.pindata.鉛直最大荷重, r.pindata.自要素名)).FirstOrDefault().鉛直最大荷重,
                ColumnSlip = (decimal)pinBase.Select(r => (r.pindata.柱すべり最大荷重, r.pindata.自要素名)).FirstOrDefault().柱すべり最大荷重,
                ColumnSlipParameter = (decimal)pinBase.Select(r => (r.pindata.せん断力係数, r.pindata.自要素名)).FirstOrDefault().せん断力係数,
                ColumnPrescribedTension = (decimal)pinBase.Select(r => (r.pindata.引張力規定値, r.pindata.自要素名)).FirstOrDefault().引張力規定値,
                ColumnPrescribedShear = (decimal)pinBase.Select(r => (r.pindata.せん断力規定値, r.pindata.自要素名)).FirstOrDefault().せん断力規定値,
            };
        }
        #endregion

        /// <summary>
        /// Dispose does no work. Disposing a Master leaves the dictionaries unaffected, since they
        /// are rebuilt on every read.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
