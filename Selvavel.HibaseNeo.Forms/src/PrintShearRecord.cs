/*
 * Presents one ShearExpression calculation result as flat, read-only values for a printed report,
 * paired with a record number. The record stores only the number and the expression. Every other
 * property reads through Expression when accessed, via its CalcParam, Column, GetOutput,
 * GetStress, Format and print-text methods. Direction-dependent values come in three forms: one
 * picked by StressDirection, and fixed X and Y variants. Pin-type bases take their dimensions from
 * Column.PinBase, and all other bases take them from the column section or Column.Base.
 */
using System;

using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
    #region 計算出力データクラス（出力項目のみのクラス：印刷用）
    /// <summary>
    /// 計算出力データクラス（出力項目のみのクラス：印刷用）
    /// </summary>
    internal class PrintShearRecord
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="recordNo"></param>
        /// <param name="expression"></param>
        public PrintShearRecord(int recordNo, ShearExpression expression)
        {
            // RecordNo stays settable after construction, but Expression is fixed. No null check
            // is made here, so every property except RecordNo needs a non-null expression.
            RecordNo = recordNo;
            Expression = expression;
        }

        /// <summary>計算レコード番号</summary>
        public int RecordNo { get; set; }

        /// <summary>計算結果</summary>
        public ShearExpression Expression { get; private set; }

        #region プロパティ
        /// <summary>計算条件 (Readonly)</summary>
        public CalculationParameter CalcParam
        {
            // This is the expression's calculation parameter set. ColSlabFc below reads
            // Column.CalcParam instead, so the two sources must agree for the printed values to
            // match.
            get { return Expression.CalcParam; }
        }

        /// <summary>２軸計算か</summary>
        public bool Biaxial
        {
            get { return CalcParam.Biaxial; }
        }

        /// <summary>柱のパラメータ(Readonly)</summary>
        public ColumnListDatum Column
        {
            get { return Expression.Column; }
        }

        /// <summary>地震時の時の検討位置</summary>
        public ConsiderationKind Consider
        {
            get { return Expression.Consider; }
        }

        /// <summary>地震時の時の検討位置（ダンパー無し/有り/多雪考慮等）</summary>
        public int ConsiderInt
        {
            // Exposes the enum's underlying integer, for layouts that compare or sort numerically
            // rather than by enum.
            get { return (int)Consider; }
        }

        /// <summary>地震時の時の検討位置（ダンパー無し/有り/多雪考慮等）</summary>
        public string ConsiderString
        {
            // Label text comes entirely from FormUtilities.GetConsiderString, so changing wording
            // there changes every printed record.
            get { return FormUtilities.GetConsiderString(Consider); }
        }

        /// <summary>L,R方向</summary>
        public PressDirLR PressDirectionLR
        {
            get
            {
                // PressDir has four values here: XR and YR map to R, and every other value,
                // including any value added later, falls to L.
                if (Expression.PressDir == PressDir.XR || Expression.PressDir == PressDir.YR) return PressDirLR.R;
                else return PressDirLR.L;
            }
        }

        /// <summary>X,Y方向</summary>
        public PressDirXY PressDirectionXY
        {
            get
            {
                // Only XR and XL count as the X direction, so YR and any other value are reported as
                // Y. This must stay consistent with the split in PressDirectionLR.
                if (Expression.PressDir == PressDir.XR || Expression.PressDir == PressDir.XL) return PressDirXY.X;
                else return PressDirXY.Y;
            }
        }

        /// <summary>X,Y方向</summary>
        public StressDir StressDirection
        {
            get
            {
                // This value is the key used by every single-direction indexer below (M, Q, Qa,
                // Qa0, Qa1, Qa2, aQa). It is independent of PressDir, which only drives the L/R
                // and X/Y flags.
                return Expression.StressDir;
            }
        }

        /// <summary>出力データ</summary>
        public OutPutList Output
        {
            // Each get calls GetOutput again. The strength properties below reach Output
            // separately on every access.
            get { return Expression.GetOutput(); }
        }

        /// <summary>断面力データ</summary>
        public OutputStress Stress
        {
            // As with Output, every force property (N, M, Q, Mx, Qx and so on) calls GetStress on
            // each access.
            get { return Expression.GetStress(); }
        }

        /// <summary>柱鉄骨名</summary>
        public string ColName
        {
            // Column is the list datum, and its own Column member holds the steel section whose
            // name is printed.
            get { return Column.Column.Name; }
        }

        /// <summary>基礎コンクリート強度</summary>
        public decimal ColFc
        {
            // Fc is converted to int before decimal, so any fractional part is dropped before
            // printing.
            get { return (decimal)(int)Column.Base.Fc; }
        }

        /// <summary>スラブコンクリート強度</summary>
        public decimal ColSlabFc
        {
            get { return (decimal)Column.CalcParam.SlabFc; }
        }

        /// <summary>柱脚の名称</summary>
        public string ColBaseMethod
        {
            get { return Column.Base.Method.Name; }
        }

        /// <summary>柱脚の短い名称</summary>
        public string ColBaseName
        {
            get { return Column.Base.Name; }
        }

        /// <summary>短期時の荷重の変化（Ｌ方向、ｙ方向）</summary>
        public bool PressDirectionR
        {
            // These three flags reduce the direction enums to a yes/no so the report can choose
            // between two layouts. PressDirectionR is true only for XR and YR, following the
            // mapping in PressDirectionLR.
            get { return PressDirectionLR == PressDirLR.R; }
        }

        /// <summary>短期時の荷重の変化（Ｌ方向、ｙ方向）</summary>
        public bool PressDirectionY
        {
            get { return PressDirectionXY == PressDirXY.Y; }
        }

        /// <summary>短期時の荷重の変化（Ｌ方向、ｙ方向）</summary>
        public bool StressDirectionY
        {
            get { return StressDirection == StressDir.Y; }
        }

        /// <summary>自重が転倒してしまうか</summary>
        public bool IsTopple
        {
            // Comes from the column's angle data, not from the expression result.
            get { return Column.Angle.IsTopple; }
        }

        /// <summary>特定の条件下で、短期時の印刷を簡素化した時 TRUE　※必須項目ではない</summary>
        public bool NoDirection
        {
            get
            {
                // True for the short-term case under snowfall, the one short-term load without a
                // direction (CalculationParameter.IsShortNondirectinal).
                return Expression.Consider == ConsiderationKind.Short &&
                        CalcParam.ShortLoad.Type == LoadType.Snowfall;
            }
        }

        /// <summary>出力時の注意書き</summary>
        public string Notes
        {
            get { return Expression.CreatePrintNotes(); }
        }

        /// <summary>クリアベース形式</summary>
        public bool IsClearbase
        {
            get { return Column.Base.Method.IsClearbase; }
        }

        /// <summary>基礎寸法A1</summary>
        public decimal A1
        {
            get
            {
                // For a pin base, A1 and B1 are the pin base plate sizes B1X and B1Y. Otherwise
                // they are elements 0 and 1 of the section's CalcSize, which therefore needs at
                // least two entries.
                if (Column.Base.Method.IsPIN) return Column.PinBase.B1X;
                else return Column.Column.Size.CalcSize[0];
            }
        }

        /// <summary>基礎寸法B1</summary>
        public decimal B1
        {
            get
            {
                if (Column.Base.Method.IsPIN) return Column.PinBase.B1Y;
                else return Column.Column.Size.CalcSize[1];
            }
        }

        /// <summary>立上り基礎座 X</summary>
        public decimal A2
        {
            get
            {
                // A2 and B2 have no pin-base branch and always read the foundation pedestal size.
                return Column.Foundation.X;
            }
        }

        /// <summary>立上り基礎座 Y</summary>
        public decimal B2
        {
            get
            {
                return Column.Foundation.Y;
            }
        }

        /// <summary>基礎スラブ厚</summary>
        public decimal Slabd1
        {
            get
            {
                // The pin branch uses the pin base plate thickness t, while other bases use their
                // own Slabd1.
                if (Column.Base.Method.IsPIN) return Column.PinBase.t;
                else return Column.Base.Slabd1;
            }
        }

        /// <summary>基礎スラブ厚(鉄骨コン含む)</summary>
        public decimal Slabd2
        {
            get
            {
                // For a pin base the total is t plus tm on both sides. For example, t = 20 and tm
                // = 5 give 20 + 2 × 5 = 30.
                if (Column.Base.Method.IsPIN) return Column.PinBase.t + 2 * Column.PinBase.tm;
                else return Column.Base.Slabd2;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal N
        {
            get
            {
                // Axial force has no direction, so unlike M and Q there is no X/Y split.
                return Stress.AxialForce;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal M
        {
            get
            {
                // The moment for the governing direction, looked up by StressDirection. Mx and My
                // always return both directions regardless of that choice.
                return Stress.BendingMoment[StressDirection];
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Mx
        {
            get
            {
                return Stress.BendingMomentX;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal My
        {
            get
            {
                return Stress.BendingMomentY;
            }
        }

        /// <summary>Q1が有効か</summary>
        public bool IsQ1Avalable
        {
            get
            {
                // A pin base always reports Q1 as available. Other methods depend on
                // CanWeldingWasher, which the report can use to hide the Qa1 rows.
                if (Column.Base.Method.IsPIN) return true;
                else return Column.Base.Method.CanWeldingWasher;
            }
        }

        /// <summary>aQaが有効か</summary>
        public bool IsaQaAvailable
        {
            get
            {
                // This flag gates the aQa bond-strength rows further down.
                return Column.Base.Method.WithSpecShapeaQa;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Q
        {
            get
            {
                // The shear force for the governing direction. Qx and Qy below apply an extra
                // fallback that this value does not.
                return Stress.ShearForce[StressDirection];
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qx
        {
            get
            {
                // A nonzero initial shear takes precedence over the computed value. For example,
                // if ShearForceXInit is 8, then 8 is printed. If it is 0 and ShearForceX is 12.5,
                // then 12.5 is printed, so an initial value of exactly zero cannot be shown.
                if (Stress.ShearForceXInit != 0) return Stress.ShearForceXInit;
                else return Stress.ShearForceX;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qy
        {
            get
            {
                // Same precedence as Qx, applied to the Y direction.
                if (Stress.ShearForceYInit != 0) return Stress.ShearForceYInit;
                else return Stress.ShearForceY;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qa
        {
            get
            {
                // The Qa, Qa0, Qa1, Qa2 and aQa groups all follow one pattern: the unsuffixed form
                // indexes Output by StressDirection, and the x/y forms read the fixed X or Y
                // strength.
                return Output.QStrength[StressDirection];
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qax
        {
            get
            {
                return Output.QStrengthX;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qay
        {
            get
            {
                return Output.QStrengthY;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qa0
        {
            get
            {
                // The Qa0 group returns Q0Strength in the direction chosen by StressDirection,
                // with fixed-X and fixed-Y variants below.
                return Output.Q0Strength[StressDirection];
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qa0x
        {
            get
            {
                return Output.Q0StrengthX;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qa0y
        {
            get
            {
                return Output.Q0StrengthY;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qa1
        {
            get
            {
                // Returns Q1Strength for the governing direction. Whether the report shows this
                // group depends on IsQ1Avalable.
                return Output.Q1Strength[StressDirection];
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qa1x
        {
            get
            {
                return Output.Q1StrengthX;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qa1y
        {
            get
            {
                return Output.Q1StrengthY;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qa2
        {
            get
            {
                // Returns Q2Strength for the governing direction, following the same pattern as
                // the Qa0 and Qa1 groups.
                return Output.Q2Strength[StressDirection];
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qa2x
        {
            get
            {
                return Output.Q2StrengthX;
            }
        }

        /// <summary>計算に使われた断面力</summary>
        public decimal Qa2y
        {
            get
            {
                return Output.Q2StrengthY;
            }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string NTitle
        {
            // Titles are built by passing a placeholder template to Expression.Format. Only the
            // index numbers differ between titles, and their meaning is set inside Format.
            get { return Expression.Format("{10}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string MTitle
        {
            get { return Expression.Format("{11}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string MxTitle
        {
            // MxTitle reuses the same placeholder as MTitle, and QxTitle likewise reuses QTitle's,
            // so each pair always prints the same text.
            get { return Expression.Format("{11}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string MyTitle
        {
            get { return Expression.Format("{12}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string QTitle
        {
            get { return Expression.Format("{13}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string QxTitle
        {
            get { return Expression.Format("{13}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string QyTitle
        {
            get { return Expression.Format("{14}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string Qa0Title
        {
            // Combined titles join an X placeholder and a Y placeholder with {30} between them.
            // The matching XTitle and YTitle properties use each placeholder alone: {4}/{5} for
            // Qa0, {6}/{7} for Qa1 and {8}/{9} for Qa2.
            get { return Expression.Format("{4}{30}{5}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string Qa1Title
        {
            get { return Expression.Format("{6}{30}{7}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string Qa2Title
        {
            get { return Expression.Format("{8}{30}{9}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string Qa0XTitle
        {
            get { return Expression.Format("{4}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string Qa1XTitle
        {
            get { return Expression.Format("{6}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string Qa2XTitle
        {
            get { return Expression.Format("{8}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string Qa0YTitle
        {
            get { return Expression.Format("{5}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string Qa1YTitle
        {
            get { return Expression.Format("{7}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string Qa2YTitle
        {
            get { return Expression.Format("{9}"); }
        }

        /// <summary>計算式 「□＝○○：○○は×××を表す」</summary>
        public string CalcExpression
        {
            // The formula text for the record is produced by the expression itself, and this
            // property adds no formatting.
            get { return Expression.CreatePrintExpression(); }
        }

        /// <summary>付着強度</summary>
        public decimal aQa
        {
            get
            {
                // Bond strength for the governing direction. It is meaningful only when
                // IsaQaAvailable is true.
                return Output.aQaStrength[StressDirection];
            }
        }

        /// <summary>付着強度</summary>
        public decimal aQax
        {
            get
            {
                return Output.aQaStrengthX;
            }
        }

        /// <summary>付着強度</summary>
        public decimal aQay
        {
            get
            {
                return Output.aQaStrengthY;
            }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string aQaTitle
        {
            // Uses the same combined-title pattern as Qa0Title, with {15} for X and {16} for Y,
            // which aQaXTitle and aQaYTitle return alone.
            get { return Expression.Format("{15}{30}{16}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string aQaXTitle
        {
            get { return Expression.Format("{15}"); }
        }

        /// <summary>異なる記号を表示するかのタイトル</summary>
        public string aQaYTitle
        {
            get { return Expression.Format("{16}"); }
        }
        #endregion
    }
    #endregion 計算出力データクラス
}
