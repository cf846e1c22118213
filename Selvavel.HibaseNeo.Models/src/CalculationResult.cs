/*
 * Holds the output of one member calculation: stresses for the long, short and ultimate load
 * cases, the matching strengths, allowables and judgements, and two display members.
 * CalculationResult is the root and owns an OutputStressParam (stresses) and an OutputListResult
 * (results), each split into a single Long entry and Short/Ultimate entries of collection-style
 * types. OutPutList keeps each quantity as an X/Y pair object and adds flat X and Y properties
 * that read and write through to it, plus an indexer that hands out a per-direction accessor. Each
 * class marked Serializable exposes Clone through Utilities.DeepCopyBySerialize.
 */
using System;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    /// <summary>
    /// 計算結果出力クラス
    /// </summary>
    [Serializable]
    public class CalculationResult : ICloneable
    {
        /// <summary>
        /// Only the stress and result containers are created here; DispJudgement and DispRAZone
        /// stay null until a caller assigns them, so readers of those two must allow for null.
        /// </summary>
        public CalculationResult()
        {
            OutputStress = new OutputStressParam();
            OutputList = new OutputListResult();
        }

        /// <summary>
        /// 応力情報
        /// </summary>
        public OutputStressParam OutputStress { get; set; }

        /// <summary>
        /// 計算出力情報
        /// </summary>
        public OutputListResult OutputList { get; set; }

        /// <summary>
        /// 判定文を出力するメンバ
        /// </summary>
        public DispJudge DispJudgement { get; set; }

        /// <summary>
        /// Undocumented display member for a reinforcement arrangement zone; like DispJudgement it
        /// is not set by the constructor.
        /// </summary>
        public ReinforceArrangeZone DispRAZone { get; set; }
        

        /// <summary>
        /// ディープコピー
        /// </summary>
        /// <returns>新規インスタンス</returns>
        public object Clone()
        {
            // Returns the object built by Utilities.DeepCopyBySerialize as an untyped object, so
            // callers cast it back to CalculationResult; any member type added to this graph
            // should carry Serializable like the existing ones.
            return Utilities.DeepCopyBySerialize(this);
        }
    }

    /// <summary>
    /// 荷重データ出力クラス
    /// </summary>
    [Serializable]
    public class OutputStressParam : ICloneable
    {
        /// <summary>
        /// Long is a single OutputStress, while Short and Ultimate use OutputStresess, a type built
        /// on AbstractStresses&lt;OutputStress&gt;, so the three cases are not interchangeable in
        /// code that walks them.
        /// </summary>
        public OutputStressParam()
        {
            Long = new OutputStress();
            Short = new OutputStresess();
            Ultimate = new OutputStresess();
        }

        /// <summary>
        /// 長期荷重
        /// </summary>
        public OutputStress Long { get; set; }

        /// <summary>
        /// 短期荷重
        /// </summary>
        public OutputStresess Short { get; set; }

        /// <summary>
        /// 極限荷重
        /// </summary>
        public OutputStresess Ultimate { get; set; }

        /// <summary>
        /// ディープコピー
        /// </summary>
        /// <returns>新規インスタンス</returns>
        public object Clone()
        {
            return Utilities.DeepCopyBySerialize(this);
        }

        /// <summary>
        /// 入力された荷重情報を転記する
        /// </summary>
        /// <param name="input">入力荷重</param>
        /// <param name="output">転記先の出力荷重</param>
        public void setStressInfo(InputStress input, OutputStress output)
        {
            // Works only on its two arguments and never reads or writes this instance; it copies
            // the five force and moment components plus both Init shear values, and leaves
            // output.IsEditable and output.Ignore untouched. A null input or output throws
            // NullReferenceException.
            output.AxialForce = input.AxialForce;
            output.BendingMomentX = input.BendingMomentX;
            output.BendingMomentY = input.BendingMomentY;
            output.ShearForceX = input.ShearForceX;
            output.ShearForceY = input.ShearForceY;
            output.ShearForceXInit = input.ShearForceXInit;
            output.ShearForceYInit = input.ShearForceYInit;
        }
    }

    /// <summary>
    /// OutputStress
    /// </summary>
    [Serializable]
    public class OutputStress : GeneralStress
    {
        /// <summary>
        /// 編集可能か否かを表す。（本クラスは出力用クラスであるが、入力が可能であるため）
        /// </summary>
        public bool IsEditable { get; set; }

        /// <summary>
        /// 計算時に無効かを表す
        /// </summary>
        public bool Ignore { get; set; }

        /// <summary>
        /// Overwrites this instance's five components with the element-wise sum of inA and inB, for
        /// example AxialForce 120 in inA and 30 in inB gives 150. IsEditable, Ignore and, when
        /// isCalc is true, the Init shear values keep whatever they held before.
        /// </summary>
        public void SumStressInfo(InputStress inA, InputStress inB,bool isCalc=true)
        {
            AxialForce = inA.AxialForce + inB.AxialForce;
            BendingMomentX = inA.BendingMomentX + inB.BendingMomentX;
            BendingMomentY = inA.BendingMomentY + inB.BendingMomentY;
            ShearForceX = inA.ShearForceX + inB.ShearForceX;
            ShearForceY = inA.ShearForceY + inB.ShearForceY;
            // Only the non-calculation path replaces the Init shear values, and it takes them from
            // inB alone rather than summing them, so inA's Init values never reach this object.
            if (!isCalc)
            {
                ShearForceXInit = inB.ShearForceXInit;
                ShearForceYInit = inB.ShearForceYInit;
            }
        }

        /// <summary>
        /// Clears the five summed components only; ShearForceXInit, ShearForceYInit, IsEditable and
        /// Ignore keep their values, so a zeroed object can still carry the initial shear settings.
        /// </summary>
        public void zeroStressInfo()
        {
            AxialForce = 0.0m;
            BendingMomentX = 0.0m;
            BendingMomentY = 0.0m;
            ShearForceX = 0.0m;
            ShearForceY =0.0m;
        }
    }

    /// <summary>
    /// OutputStresess
    /// </summary>
    [Serializable]
    public class OutputStresess : AbstractStresses<OutputStress>
    {

    }

    /// <summary>
    /// 計算出力情報出力クラス
    /// </summary>
    [Serializable]
    public class OutputListResult : ICloneable
    {
        /// <summary>
        /// Mirrors OutputStressParam: one OutPutList for the long case and OutPutLists for short
        /// and ultimate.
        /// </summary>
        public OutputListResult()
        {
            Long = new OutPutList();
            Short = new OutPutLists();
            Ultimate = new OutPutLists();
        }

        /// <summary>
        /// 長期計算結果
        /// </summary>
        public OutPutList Long { get; set; }

        /// <summary>
        /// 短期計算結果
        /// </summary>
        public OutPutLists Short { get; set; }

        /// <summary>
        /// 終局計算結果
        /// </summary>
        public OutPutLists Ultimate { get; set; }

        /// <summary>
        /// ディープコピー
        /// </summary>
        /// <returns>新規インスタンス</returns>
        public object Clone()
        {
            return Utilities.DeepCopyBySerialize(this);
        }
    }

    /// <summary>
    /// OutPutList
    /// </summary>
    [Serializable]
    public class OutPutList : ICloneable
    {
        /// <summary>
        /// Every pair object is created up front because the flat X/Y properties below dereference
        /// them directly; assigning null to any of these pair properties later makes its X and Y
        /// accessors throw NullReferenceException.
        /// </summary>
        public OutPutList()
        {
            NStrength = new GeneralStressByDirection();
            MStrength = new GeneralStressByDirection();
            QStrength = new GeneralStressByDirection();
            Q0Strength = new GeneralStressByDirection();
            Q1Strength = new GeneralStressByDirection();
            Q2Strength = new GeneralStressByDirection();
            MApproval = new GeneralStressByDirection();
            QApproval = new GeneralStressByDirection();
            // Zone, MJudge and QJudge pass intByDirection the number of names declared in QuZone
            // or CalcJudge, so adding or removing enum members changes what these objects are
            // built with.
            Zone = new intByDirection(Enum.GetNames(typeof(QuZone)).Length);
            MJudge = new intByDirection(Enum.GetNames(typeof(CalcJudge)).Length);
            QJudge = new intByDirection(Enum.GetNames(typeof(CalcJudge)).Length);
            // CalFormulaQu is built from fixed constructor arguments rather than an enum count,
            // unlike the other three intByDirection members above.
            CalFormulaQu = new intByDirection(2,0,0);
            aQaStrength = new GeneralStressByDirection();
            qcStrength = new GeneralStressByDirection();
            aQbStrength = new GeneralStressByDirection();
            punchQStrength = new GeneralStressByDirection();
            Pu = new GeneralStressByDirection();

            // Both NList arrays are fixed at five entries, all starting at 0; code that indexes
            // them must stay within 0 to 4 unless the arrays are replaced.
            NListX = new decimal[5];
            NListY = new decimal[5];
            N0 = new GeneralStressByDirection();
            NRatio = new GeneralStressByDirection();
        }

        /// <summary>
        /// 終局・N側強度
        /// </summary>
        public GeneralStressByDirection NStrength { get; set; }

        /// <summary>
        /// Pass-through to NStrength.X; the value lives only in the pair object, so replacing
        /// NStrength also changes what NStrengthX and NStrengthY return. Every other X/Y pair in
        /// this class follows the same pattern.
        /// </summary>
        public decimal NStrengthX
        {
            get { return NStrength.X; }
            set { NStrength.X = value; }
        }

        public decimal NStrengthY
        {
            get { return NStrength.Y; }
            set { NStrength.Y = value; }
        }

        /// <summary>
        /// 終局・M側強度
        /// </summary>
        public GeneralStressByDirection MStrength { get; set; }

        public decimal MStrengthX
        {
            get { return MStrength.X; }
            set { MStrength.X = value; }
        }

        public decimal MStrengthY
        {
            get { return MStrength.Y; }
            set { MStrength.Y = value; }
        }

        /// <summary>
        /// 設計用QU
        /// </summary>
        public GeneralStressByDirection QStrength { get; set; }

        public decimal QStrengthX
        {
            get { return QStrength.X; }
            set { QStrength.X = value; }
        }

        public decimal QStrengthY
        {
            get { return QStrength.Y; }
            set { QStrength.Y = value; }
        }

        /// <summary>
        /// Q0
        /// </summary>
        public GeneralStressByDirection Q0Strength { get; set; }

        public decimal Q0StrengthX
        {
            get { return Q0Strength.X; }
            set { Q0Strength.X = value; }
        }

        public decimal Q0StrengthY
        {
            get { return Q0Strength.Y; }
            set { Q0Strength.Y = value; }
        }

        /// <summary>
        /// Q1
        /// </summary>
        public GeneralStressByDirection Q1Strength { get; set; }

        public decimal Q1StrengthX
        {
            get { return Q1Strength.X; }
            set { Q1Strength.X = value; }
        }

        public decimal Q1StrengthY
        {
            get { return Q1Strength.Y; }
            set { Q1Strength.Y = value; }
        }

        /// <summary>
        /// Q2
        /// </summary>
        public GeneralStressByDirection Q2Strength { get; set; }

        public decimal Q2StrengthX
        {
            get { return Q2Strength.X; }
            set { Q2Strength.X = value; }
        }

        public decimal Q2StrengthY
        {
            get { return Q2Strength.Y; }
            set { Q2Strength.Y = value; }
        }

        /// <summary>
        /// 対称(X方向)
        /// </summary>
        public decimal Q00StrengthX { get; set; }

        /// <summary>
        /// 対称(Y方向)
        /// </summary>
        public decimal Q00StrengthY { get; set; }

        /// <summary>
        /// 主筋のみX方向低減係数
        /// </summary>
        public decimal masterQ1X { get; set; }

        /// <summary>
        /// 主筋のみY方向低減係数
        /// </summary>
        public decimal masterQ1Y { get; set; }

        /// <summary>
        /// 終局・M側許容
        /// </summary>
        public GeneralStressByDirection MApproval { get; set; }

        public decimal MApprovalX
        {
            get { return MApproval.X; }
            set { MApproval.X = value; }
        }

        public decimal MApprovalY
        {
            get { return MApproval.Y; }
            set { MApproval.Y = value; }
        }

        /// <summary>
        /// Q側許容
        /// </summary>
        public GeneralStressByDirection QApproval { get; set; }

        public decimal QApprovalX
        {
            get { return QApproval.X; }
            set { QApproval.X = value; }
        }

        public decimal QApprovalY
        {
            get { return QApproval.Y; }
            set { QApproval.Y = value; }
        }

        /// <summary>
        /// ΣaQa
        /// </summary>
        public GeneralStressByDirection aQaStrength { get; set; }

        public decimal aQaStrengthX
        {
            get { return aQaStrength.X; }
            set { aQaStrength.X = value; }
        }

        public decimal aQaStrengthY
        {
            get { return aQaStrength.Y; }
            set { aQaStrength.Y = value; }
        }

        /// <summary>
        /// Qc
        /// </summary>
        public GeneralStressByDirection qcStrength { get; set; }

        public decimal qcStrengthX
        {
            get { return qcStrength.X; }
            set { qcStrength.X = value; }
        }

        public decimal qcStrengthY
        {
            get { return qcStrength.Y; }
            set { qcStrength.Y = value; }
        }

        /// <summary>
        /// ΣaQa+0.2Qc
        /// </summary>
        public GeneralStressByDirection aQbStrength { get; set; }

        public decimal aQbStrengthX
        {
            get { return aQbStrength.X; }
            set { aQbStrength.X = value; }
        }

        public decimal aQbStrengthY
        {
            get { return aQbStrength.Y; }
            set { aQbStrength.Y = value; }
        }

        /// <summary>
        /// パンチングQ
        /// </summary>
        public GeneralStressByDirection punchQStrength { get; set; }

        public decimal punchQStrengthX
        {
            get { return punchQStrength.X; }
            set { punchQStrength.X = value; }
        }

        public decimal punchQStrengthY
        {
            get { return punchQStrength.Y; }
            set { punchQStrength.Y = value; }
        }

        /// <summary>
        /// Pu
        /// </summary>
        public GeneralStressByDirection Pu { get; set; }

        public decimal PuX
        {
            get { return Pu.X; }
            set { Pu.X = value; }
        }

        public decimal PuY
        {
            get { return Pu.Y; }
            set { Pu.Y = value; }
        }

        /// <summary>
        /// 各強度のNList
        /// </summary>
        public decimal[] NListX { get; set; }

        /// <summary>
        /// Y-direction counterpart of NListX, also a five-element array from the constructor.
        /// </summary>
        public decimal[] NListY { get; set; }

        /// <summary>
        /// N0
        /// </summary>
        public GeneralStressByDirection N0 { get; set; }

        public decimal N0X
        {
            get { return N0.X; }
            set { N0.X = value; }
        }

        public decimal N0Y
        {
            get { return N0.Y; }
            set { N0.Y = value; }
        }

        /// <summary>
        /// N/N0
        /// </summary>
        public GeneralStressByDirection NRatio { get; set; }

        public decimal NRatioX
        {
            get { return NRatio.X; }
            set { NRatio.X = value; }
        }

        public decimal NRatioY
        {
            get { return NRatio.Y; }
            set { NRatio.Y = value; }
        }

        /// <summary>
        /// 区分
        /// </summary>
        public intByDirection Zone { get; set; }

        /// <summary>
        /// The stored int is cast to QuZone without a range check, so a value outside the enum
        /// comes back as an undefined QuZone value rather than an error.
        /// </summary>
        public QuZone ZoneX
        {
            get { return (QuZone)Zone.X; }
            set { Zone.X = (int)value; }
        }

        public QuZone ZoneY
        {
            get { return (QuZone)Zone.Y; }
            set { Zone.Y = (int)value; }
        }

        /// <summary>
        /// M判定
        /// </summary>
        public intByDirection MJudge { get; set; }

        /// <summary>
        /// Judgement values are held as ints in MJudge and exposed as CalcJudge through casts in
        /// both directions; QJudgeX and QJudgeY work the same way.
        /// </summary>
        public CalcJudge MJudgeX
        {
            get { return (CalcJudge)MJudge.X; }
            set { MJudge.X = (int)value; }
        }

        public CalcJudge MJudgeY
        {
            get { return (CalcJudge)MJudge.Y; }
            set { MJudge.Y = (int)value; }
        }

        /// <summary>
        /// Q判定
        /// </summary>
        public intByDirection QJudge { get; set; }

        public CalcJudge QJudgeX
        {
            get { return (CalcJudge)QJudge.X; }
            set { QJudge.X = (int)value; }
        }

        public CalcJudge QJudgeY
        {
            get { return (CalcJudge)QJudge.Y; }
            set { QJudge.Y = (int)value; }
        }

        /// <summary>
        /// QUの計算式の種類
        /// </summary>
        public intByDirection CalFormulaQu { get; set; }

        /// <summary>
        /// Unlike Zone and the judgements, the formula kind is exposed as a plain int with no enum
        /// cast.
        /// </summary>
        public int CalFormulaQuX
        {
            get { return CalFormulaQu.X; }
            set { CalFormulaQu.X = value; }
        }

        public int CalFormulaQuY
        {
            get { return CalFormulaQu.Y; }
            set { CalFormulaQu.Y = value; }
        }

        /// <summary>
        /// Each read builds a new OutputResultAccessor bound to this list and the requested
        /// direction; nothing is cached, so two reads give two distinct accessor objects over the
        /// same data.
        /// </summary>
        public OutputResultAccessor this[StressDir dir]
        {
            get
            {
                return new OutputResultAccessor(this, dir);
            }
        }
        
        /// <summary>
        /// ディープコピー
        /// </summary>
        /// <returns>新規インスタンス</returns>
        public object Clone()
        {
            // Same serialization-based copy as the other Clone methods, returned as object.
            return Utilities.DeepCopyBySerialize(this);
        }

    }
}
