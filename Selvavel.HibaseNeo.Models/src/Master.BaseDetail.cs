/*
 * Fills in a column's base detail from the master tables by finding exactly one matching catalogue
 * row and copying its values onto the column's base objects. UpdateColumnBaseDetail is the entry
 * point, and when the base method is a pin type it hands the column to UpdateColumnPinBaseDetail,
 * which reads the PIN table and also fills column.PinBase. Both methods build a deferred LINQ
 * query over the Master's tables and throw ArgumentException when no row or more than one row
 * qualifies. Values are then copied by reflection through PropertyCopy, so a record property whose
 * name the target lacks is silently not copied.
 */
using Selvavel.HibaseNeo.Models.Properties;
using System;
using System.Linq;
using System.Reflection;

namespace Selvavel.HibaseNeo.Models
{
    public sealed partial class Master : IDisposable
    {
        /// <summary>
        /// Mutates column.Base in place and returns nothing; column.Base.Model, Method and
        /// AnchorBolt must already be set, because the lookup reads them.
        /// </summary>
        public void UpdateColumnBaseDetail(ColumnDatum column)
        {
            // Pin bases use a different source table and an extra target object, so they take
            // their own path and skip the query below entirely.
            if (IsPin(column.Base.Method.Name))
            {
                this.UpdateColumnPinBaseDetail(column);
                return;
            }

            // Joins base model rows to method names by parsing both ID strings with double.Parse,
            // so a non-numeric ID throws FormatException while the query runs. The group join
            // followed by "from c in clearbases" acts as an inner join, so Hibase rows with no
            // clearbase row drop out. A row qualifies only when the column's
            // ApplicableBoltStrengthMinColumn does not exceed any of the four limits. For example,
            // 235 against limits 325, 325, 235 and 400 passes, because equality counts, but 240
            // fails on the 235 limit.
            var match =
                from b in this.TableColumnBase
                join bn in this.TableColumnBaseName on double.Parse(b.柱脚工法ID) equals double.Parse(bn.ID)
                join h in this.TableHibaseData on bn.柱脚工法CD equals h.柱脚工法CD
                join cb in this.TableClearbaseData on h.柱脚工法ID equals double.Parse(cb.柱脚工法ID) into clearbases
                from c in clearbases
                where 
                    b.形式名 == column.Base.Model.Name && h.ID == b.ID && h.AbD == column.Base.AnchorBolt.D &&
                    column.ApplicableBoltStrengthMinColumn <= c.鉄骨コラムMIN許容最小値 &&
                    column.ApplicableBoltStrengthMinColumn <= c.ベースプレートMIN許容最小値 &&
                    column.ApplicableBoltStrengthMinColumn <= c.回転抑制プレートMIN許容最小値 &&
                    column.ApplicableBoltStrengthMinColumn <= c.定着筋MIN許容最小値 
                select new
                {
                    // Property names here must equal those on column.Base for PropertyCopy to
                    // carry them over. The (decimal) casts on double columns throw
                    // OverflowException for NaN or out-of-range values. Beta3 replaces a stored 0
                    // with 1, so 0 becomes 1 and 0.8 stays 0.8. AnchorBoltDiameter takes its four
                    // entries from the base model row, not from the clearbase row. The
                    // two-argument ConsiderationKindVar values pair long-term and short-term
                    // columns.
                    Method = new ColumnBaseMethod(bn.柱脚工法CD, bn.柱脚工法名),
                    ColumnSize = new ToppleXY<decimal>(c.柱せいX, c.柱せいY),
                    BasePlateSize = new ToppleXY<decimal>(c.ベースプレート幅X, c.ベースプレート幅Y),
                    AnchorBoltPitch = new ToppleXY<decimal>(c.アンカーボルトピッチX, c.アンカーボルトピッチY),
                    AnchorBoltEdgeDistance = new ToppleXY<decimal>(c.アンカーボルト縁端距離X, c.アンカーボルト縁端距離Y),
                    FoundationSize = new ToppleXY<decimal>(c.基礎幅X, c.基礎幅Y),
                    BasePlateThickness = c.ベースプレート厚,
                    AnchorBoltCount = c.アンカーボルト本数,
                    AnchorBoltDiameter = new[] { (decimal)b.Ab径1, (decimal)b.Ab径2, (decimal)b.Ab径3, (decimal)b.Ab径4 },
                    AnchorBoltLength = c.アンカーボルト長さ,
                    AnchorBoltStrength = c.アンカーボルト強度,
                    AnchorBoltEffectiveArea = c.アンカーボルト有効断面積,
                    BasePlateStrength = c.ベースプレート強度,
                    MortarThickness = c.モルタル厚,
                    ConcreteStrength = c.コンクリート強度,
                    AnchorBoltArrangement = (AnchorBoltArrangementSpec)c.アンカーボルト配置,
                    SectionNumber = c.番号,
                    AnchorBoltPositions = new[] { c.アンカーボルト位置1, c.アンカーボルト位置2 },
                    RotationalStiffness = new ConsiderationKindVar<ToppleXY<decimal>>(
                        new ToppleXY<decimal>(c.回転剛性長期X, c.回転剛性長期Y),
                        new ToppleXY<decimal>(c.回転剛性短期X, c.回転剛性短期Y)),
                    AllowableBendingMoment = new ConsiderationKindVar<ToppleXY<decimal>>(
                        new ToppleXY<decimal>(c.許容曲げ長期X, c.許容曲げ長期Y),
                        new ToppleXY<decimal>(c.許容曲げ短期X, c.許容曲げ短期Y)),
                    AllowableShearForce = new ToppleXY<decimal>(c.許容せん断力X, c.許容せん断力Y),
                    UltimateBendingMoment = new ConsiderationKindVar<ToppleXY<decimal>>(
                        new ToppleXY<decimal>(c.終局曲げ長期X, c.終局曲げ長期Y),
                        new ToppleXY<decimal>(c.終局曲げ短期X, c.終局曲げ短期Y)),
                    FullPlasticMoment = new ConsiderationKindVar<ToppleXY<decimal>>(
                        new ToppleXY<decimal>(c.全塑性モーメント長期X, c.全塑性モーメント長期Y),
                        new ToppleXY<decimal>(c.全塑性モーメント短期X, c.全塑性モーメント短期Y)),
                    AllowableTensileForce = c.許容引張力,
                    AllowableCompressiveForce = c.許容圧縮力,
                    ShearCoefficient = c.せん断係数,
                    FrictionCoefficient = c.摩擦係数,
                    Weight = c.重量,
                    AllowableAxialForce = new ConsiderationKindVar<decimal>(c.許容軸力長期, c.許容軸力短期),
                    DisplayOrder = c.表示順,
                    // The base model and Hibase data rows give the values the calculation reads.
                    External = new ToppleXY<decimal>((decimal)b.A, (decimal)b.B),
                    Dt1 = new ToppleXY<decimal>((decimal)b.Dt1_1, (decimal)b.Dt1_2),
                    Dt2 = new ToppleXY<decimal>((decimal)b.Dt2_1, (decimal)b.Dt2_2),
                    Dt3 = new ToppleXY<decimal>((decimal)b.Dt3_1, (decimal)b.Dt3_2),
                    Eccentric = new ToppleXY<decimal>((decimal)b.ex, (decimal)b.ey),
                    C = (decimal)b.C,
                    Ta0 = b.Ta0,
                    Alpha = (decimal)b.α,
                    Beta1 = (decimal)b.β1,
                    Beta2 = (decimal)b.β2,
                    Beta3 = (decimal)(b.β3 == 0 ? 1 : b.β3),
                    Fc2Long = (decimal)b._fc2_L_,
                    Fc2Short = (decimal)b._fc2_S_,
                    TensionAnchorBoltNumber = (int)b.AbN,
                    t2 = (decimal)b.t2,
                    bb = (decimal)b.bb,
                    Kbs = new ToppleXY<decimal>((decimal)h._KbsX_SI_, (decimal)h._KbsY_SI_),
                    QEco = new ConsiderationKindVar<ToppleXY<decimal>>(
                        new ToppleXY<decimal>((decimal)h.Ql1X, (decimal)h.Ql1Y),
                        new ToppleXY<decimal>((decimal)h.Qa1X, (decimal)h.Qa1Y),
                        new ToppleXY<decimal>((decimal)h.Qu1X, (decimal)h.Qu1Y)),
                    QG = new ConsiderationKindVar<ToppleXY<decimal>>(
                        new ToppleXY<decimal>((decimal)h.Ql2X, (decimal)h.Ql2Y),
                        new ToppleXY<decimal>((decimal)h.Qa2X, (decimal)h.Qa2Y),
                        new ToppleXY<decimal>((decimal)h.Qu2X, (decimal)h.Qu2Y)),
                    Pu = new ConsiderationKindVar<ToppleXY<decimal>>(
                        new ToppleXY<decimal>((decimal)h.PalX, (decimal)h.PalY),
                        new ToppleXY<decimal>((decimal)h.PasX, (decimal)h.PasY),
                        new ToppleXY<decimal>((decimal)h.PuX, (decimal)h.PuY)),
                    master_min_qc_aQab = new ConsiderationKindVar<ToppleXY<decimal>>(
                        new ToppleXY<decimal>((decimal)h.min_qc_aQab_lx, (decimal)h.min_qc_aQab_ly),
                        new ToppleXY<decimal>((decimal)h.min_qc_aQab_sx, (decimal)h.min_qc_aQab_sy),
                        new ToppleXY<decimal>((decimal)h.min_qc_aQub_ux, (decimal)h.min_qc_aQub_uy)),
                    NAlpha = (decimal)h.NAlpha,
                    L_C = (decimal)h.L_C,
                    L1 = (decimal)h.L1,
                    Tu = new ConsiderationKindVar<decimal>(c.lTa, c.sTa, c.Tu),
                    RotateFlag = h.RotateFlag,
                };
            // The query is deferred, so each Count() call and the later First() call re-run all
            // the joins and parsing against the current tables.
            if (match.Count() == 0)
            {
                // No row survived the joins and filters, for example an unknown model name or an
                // anchor bolt diameter the Hibase table lacks.
                throw new System.ArgumentException(Resources.ErrorMasterColumnBaseNotFound);
            }
            else if (match.Count() != 1)
            {
                // Two or more rows qualified, so the choice would be ambiguous and nothing is
                // copied.
                throw new System.ArgumentException(Resources.ErrorMasterColumnBaseMultipleFound);
            }

            // With exactly one row confirmed, First() returns it. Reaching this point means
            // column.Base is about to be overwritten.
            var record = match.First();
            // With null, record properties that column.Base does not have are skipped. The flags
            // limit the copy to public instance properties declared on the anonymous record type.
            BRARERIX.Common.Utilities.Utilities.PropertyCopy(column.Base, record, null, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
        }

        /// <summary>
        /// Public, so callers may reach it directly; it does not check IsPin itself. Like the
        /// non-pin path, it throws ArgumentException unless exactly one row matches, and on success
        /// it writes to both column.Base and column.PinBase.
        /// </summary>
        public void UpdateColumnPinBaseDetail(ColumnDatum column)
        {
            // PIN rows link to method names through parsed numeric IDs and to clearbase rows by
            // PIN番号 equal to 番号. Here the filter checks only three strength limits, leaving out
            // 回転抑制プレートMIN許容最小値, and it does not test the column's model name or anchor bolt
            // diameter. Uniqueness therefore rests on the PIN and clearbase tables plus the
            // strength value.
            var match =
                from b in this.TablePINData 
                join bn in this.TableColumnBaseName on double.Parse(b.PINDataID) equals double.Parse(bn.ID)
                join cb in this.TableClearbaseData on b.PIN番号 equals cb.番号 into clearbases
                from c in clearbases
                where 
                    column.ApplicableBoltStrengthMinColumn <= c.鉄骨コラムMIN許容最小値 &&
                    column.ApplicableBoltStrengthMinColumn <= c.ベースプレートMIN許容最小値 &&
                    column.ApplicableBoltStrengthMinColumn <= c.定着筋MIN許容最小値 
                select new
                {
                    // The record is split into two nested anonymous objects so that each one can
                    // be copied onto its own target. recordsBase holds the properties shared with
                    // the non-pin record, but it has a single-element AnchorBoltDiameter taken
                    // from the clearbase row and no FullPlasticMoment. recordsPinBase holds the
                    // pin-only values.
                    recordsBase = new
                    {
                        Method = new ColumnBaseMethod(bn.柱脚工法CD, bn.柱脚工法名),
                        ColumnSize = new ToppleXY<decimal>(c.柱せいX, c.柱せいY),
                        BasePlateSize = new ToppleXY<decimal>(c.ベースプレート幅X, c.ベースプレート幅Y),
                        AnchorBoltPitch = new ToppleXY<decimal>(c.アンカーボルトピッチX, c.アンカーボルトピッチY),
                        AnchorBoltEdgeDistance = new ToppleXY<decimal>(c.アンカーボルト縁端距離X, c.アンカーボルト縁端距離Y),
                        FoundationSize = new ToppleXY<decimal>(c.基礎幅X, c.基礎幅Y),
                        BasePlateThickness = c.ベースプレート厚,
                        AnchorBoltCount = c.アンカーボルト本数,
                        AnchorBoltDiameter = new[] { c.アンカーボルト径 },
                        AnchorBoltLength = c.アンカーボルト長さ,
                        AnchorBoltStrength = c.アンカーボルト強度,
                        AnchorBoltEffectiveArea = c.アンカーボルト有効断面積,
                        BasePlateStrength = c.ベースプレート強度,
                        MortarThickness = c.モルタル厚,
                        ConcreteStrength = c.コンクリート強度,
                        AnchorBoltArrangement = (AnchorBoltArrangementSpec)c.アンカーボルト配置,
                        SectionNumber = c.番号,
                        AnchorBoltPositions = new[] { c.アンカーボルト位置1, c.アンカーボルト位置2 },
                        RotationalStiffness = new ConsiderationKindVar<ToppleXY<decimal>>(
                            new ToppleXY<decimal>(c.回転剛性長期X, c.回転剛性長期Y),
                            new ToppleXY<decimal>(c.回転剛性短期X, c.回転剛性短期Y)),
                        AllowableBendingMoment = new ConsiderationKindVar<ToppleXY<decimal>>(
                            new ToppleXY<decimal>(c.許容曲げ長期X, c.許容曲げ長期Y),
                            new ToppleXY<decimal>(c.許容曲げ短期X, c.許容曲げ短期Y)),
                        AllowableShearForce = new ToppleXY<decimal>(c.許容せん断力X, c.許容せん断力Y),
                        UltimateBendingMoment = new ConsiderationKindVar<ToppleXY<decimal>>(
                            new ToppleXY<decimal>(c.終局曲げ長期X, c.終局曲げ長期Y),
                            new ToppleXY<decimal>(c.終局曲げ短期X, c.終局曲げ短期Y)),
                        AllowableTensileForce = c.許容引張力,
                        AllowableCompressiveForce = c.許容圧縮力,
                        ShearCoefficient = c.せん断係数,
                        FrictionCoefficient = c.摩擦係数,
                        Weight = c.重量,
                        AllowableAxialForce = new ConsiderationKindVar<decimal>(c.許容軸力長期, c.許容軸力短期),
                        DisplayOrder = c.表示順,
                        // The drawings and the NM export read the bolt pitch from Dt1.
                        Dt1 = new ToppleXY<decimal>(c.アンカーボルトピッチX, c.アンカーボルトピッチY),
                    },
                    recordsPinBase = new
                    {
                        PinDiameter = b.ピン径,
                        PinLength = b.ピン長さ,
                        PinStrength = b.ピン強度,
                        PinPlateThickness = b.ピンプレート厚,
                        PinPlateWidth = b.ピンプレート幅,
                        PinPlateHeight = b.ピンプレート高さ,
                        PinHoleDiameter = b.ピン孔径,
                        PinEdgeDistance = b.ピン縁端距離,
                        AllowableShearLongTerm = b.許容せん断力長期,
                        AllowableShearShortTerm = b.許容せん断力短期,
                        AllowableBearingLongTerm = b.許容支圧力長期,
                        AllowableBearingShortTerm = b.許容支圧力短期,
                        // The values the calculation reads (PinBaseParam).
                        Amo = (decimal)b.Amo,
                        Bm = (decimal)b.Bm,
                        alpha = (decimal)b.alpha,
                        C1 = (decimal)b.C1,
                        C2 = (decimal)b.C2,
                        E1 = (decimal)b.E1,
                        l = (decimal)b.l,
                        t = (decimal)b.t,
                        tm = (decimal)b.tm,
                        bF = (decimal)b.bF,
                        B1X = (decimal)b.B1X,
                        B1Y = (decimal)b.B1Y,
                        B2X = (decimal)b.B2X,
                        B2Y = (decimal)b.B2Y,
                    },
                };
            // As in the non-pin path, the deferred query runs again for each Count() call and for
            // First().
            if (match.Count() == 0)
            {
                // No PIN row passed the ID joins and strength limits.
                throw new System.ArgumentException(Resources.ErrorMasterColumnBaseNotFound);
            }
            else if (match.Count() != 1)
            {
                // Several PIN rows qualified. The method refuses to pick one, and neither target
                // object is changed.
                throw new System.ArgumentException(Resources.ErrorMasterColumnBaseMultipleFound);
            }

            // Exactly one record exists here, so First() returns it.
            var record = match.First();
            // Copies only the shared base values. The flags restrict the copy to properties
            // declared on the nested recordsBase type.
            BRARERIX.Common.Utilities.Utilities.PropertyCopy(column.Base, record.recordsBase, null, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            // Pin-specific values go to column.PinBase, a separate object from column.Base. If
            // this call throws, column.Base has already been updated by the line above.
            BRARERIX.Common.Utilities.Utilities.PropertyCopy(column.PinBase, record.recordsPinBase, null, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
        }
    }
}
