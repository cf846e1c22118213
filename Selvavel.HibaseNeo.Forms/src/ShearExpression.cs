/*
 * Builds shear-check formula text for one column, for one consideration kind (long, short or
 * ultimate) and one stress direction. It reads stresses and strengths from the column's
 * calculation results. Format strings are chosen from the resources according to the base method's
 * flags and whether the calculation is biaxial. The constructor loads a comma-separated list of
 * variable names that Format places ahead of every call's own arguments, so all templates share
 * one numbering. CreateExpression builds the on-screen formula, CreatePrintExpression the printed
 * one, and CreatePrintNotes the printed notes. Resource keys are often built by joining a prefix
 * with a calculation-formula enum name, then looked up through a ResourceManager.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using BRARERIX.Common.Utilities;

using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
    public class ShearExpression
    {
        public ColumnListDatum Column { get; private set; }
        public CalculationParameter CalcParam { get; private set; }
        public ConsiderationKind Consider { get; private set; }
        public PressDir PressDir { get; private set; }
        public StressDir StressDir { get; private set; }

        /// <summary>
        /// Filled once in the constructor. These names take the lowest placeholder slots in every
        /// Format call.
        /// </summary>
        private string[] VariableNames { get; set; }

        public ShearExpression(ColumnListDatum column, CalculationParameter calcParam, ConsiderationKind consider, StressDir stressDir, PressDir pressDir = PressDir.XL)
        {
            this.Column = column;
            this.Consider = consider;
            this.StressDir = stressDir;
            this.PressDir = pressDir;
            this.CalcParam = calcParam;

            // Picks the variable list by consideration kind and by uniaxial versus biaxial. Any
            // other kind yields an empty string, which Split turns into a single empty name.
            Func<string> GetConsiderationVariables = () =>
            {
                switch (Consider)
                {
                    case Models.ConsiderationKind.Long:
                        return CalcParam.Biaxial
                            ? Properties.Resources.FormatShearSourceLong2Axis
                            : Properties.Resources.FormatShearSourceLong1Axis;

                    case Models.ConsiderationKind.Short:
                        return CalcParam.Biaxial
                            ? Properties.Resources.FormatShearSourceShort2Axis
                            : Properties.Resources.FormatShearSourceShort1Axis;

                    case Models.ConsiderationKind.Ultimate:
                        return CalcParam.Biaxial
                            ? Properties.Resources.FormatShearSourceUltimate2Axis
                            : Properties.Resources.FormatShearSourceUltimate1Axis;
                }
                return string.Empty;
            };
            // For example, "a,b,c" gives three names, which become placeholders {0} to {2}.
            this.VariableNames = GetConsiderationVariables().Split(',');
        }
        /// <summary>
        /// Long results hold a single value, while Short and Ultimate are indexed by PressDir. Any
        /// other kind throws SystemException.
        /// </summary>
        public OutputStress GetStress()
        {
            switch (Consider)
            {
                case ConsiderationKind.Long:
                    return Column.CalcResult.OutputStress.Long;
                case ConsiderationKind.Short:
                    return Column.CalcResult.OutputStress.Short[PressDir];
                case ConsiderationKind.Ultimate:
                    return Column.CalcResult.OutputStress.Ultimate[PressDir];
            }
            throw new SystemException();
        }
        /// <summary>
        /// Follows the same selection as GetStress, but over the output lists holding strengths,
        /// judgements and formula codes.
        /// </summary>
        public OutPutList GetOutput()
        {
            switch (Consider)
            {
                case ConsiderationKind.Long:
                    return Column.CalcResult.OutputList.Long;
                case ConsiderationKind.Short:
                    return Column.CalcResult.OutputList.Short[PressDir];
                case ConsiderationKind.Ultimate:
                    return Column.CalcResult.OutputList.Ultimate[PressDir];
            }
            throw new SystemException();
        }
        private String GetConsiderationName()
        {
            switch (Consider)
            {
                case ConsiderationKind.Long:
                    return Properties.Resources.ShearExpressionLong;
                case ConsiderationKind.Short:
                    return Properties.Resources.ShearExpressionShort;
                case ConsiderationKind.Ultimate:
                    return Properties.Resources.ShearExpressionUltimate;
            }
            throw new SystemException();
        }

        /// <summary>
        /// Lays out arguments as follows: the variable names come first, padded with empty strings
        /// up to 30 entries. Index 30 holds the connector, which is filled only when biaxial. The
        /// caller's arguments start at index 31. For example, 12 names take slots 0 to 11, with
        /// empties at 12 to 29. With more than 30 names, the connector and caller arguments move to
        /// higher indices.
        /// </summary>
        public string Format(string formatString, params object[] formatArgs)
        {
            List<object> args = new List<object>();
            args.AddRange(VariableNames);
            while (args.Count < 30)
            {
                args.Add(string.Empty);
            }
            // The connector is added even when empty, so caller arguments stay at {31} onward in
            // both the uniaxial and biaxial cases.
            args.Add(CalcParam.Biaxial != false
                ? Properties.Resources.FormatShearConnectComma
                : string.Empty);
            args.AddRange(formatArgs);
            return string.Format(formatString, args.ToArray());
        }
        /// <summary>
        /// XY picks the X or Y version of a biaxial formula. A uniaxial calculation asked for "Y"
        /// returns an empty string straight away. The base template is chosen from the method
        /// flags, and the per-formula sub-template is then found by resource key.
        /// </summary>
        public string CreateExpression(string XY = "X")
        {
            string baseformat = string.Empty;
            string subformat = string.Empty;

            if (!CalcParam.Biaxial)
            {   //端部拘束１軸
                if (XY.Equals("Y"))
                {   //１軸はXのみです。
                    return "";
                }
                // Welding washer and PIN both select the Q1 template. Otherwise the plain uniaxial
                // template is used.
                if (Column.Base.Method.CanWeldingWasher) // ワッシャー有り
                {
                    baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression1AxisWithQ1;
                }
                //EHal3はスラブ施工（PIN）
                else if (Column.Base.Method.IsPIN)
                {
                    baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression1AxisWithQ1;
                }
                else
                {
                    baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression1Axis;
                }
                // A special-shape method replaces whatever was chosen above. The G case selects
                // the template with both Q1 and Q2, and the other case selects the aQa plus Q2
                // template.
                if (Column.Base.Method.WithSpecShapeaQa) // 特殊工法
                {
                    // 特殊工法でも角座金Gの場合はQ1とQ2両方あり
                    if (Column.Base.Method.IsG)
                    {
                        baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression1AxisWithaQaQ1Q2;
                    }
                    // 特殊工法は常にaQa含む
                    // もう一度、特殊工法データの場合、角座金Gオプションを外して実行した場合aQa有りになる
                    else
                    {
                        baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression1AxisWithaQaQ2;
                    }
                }
            }
            else
            {   //2軸
                if (Column.Base.Method.CanWeldingWasher)
                {   // ワッシャー有り
                    if (XY.Equals("X"))
                    {
                        baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression2AxisWithQ1X;
                    }
                    else
                    {
                        baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression2AxisWithQ1Y;

                    }
                }
                else
                {
                    //EHal3はスラブ施工（PIN）
                    if (Column.Base.Method.IsPIN)
                    {
                        if (XY.Equals("X"))
                        {
                            baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression2AxisWithQ1X;
                        }
                        else
                        {
                            baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression2AxisWithQ1Y;

                        }
                    }
                    else
                    {
                        if (XY.Equals("X"))
                        {
                            baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression2Axis;
                        }
                        else
                        {
                            // With no washer and no PIN, a biaxial Y request gets an empty
                            // template unless the special-shape branch below replaces it. An empty
                            // template makes the whole result empty.
                            baseformat = @"";
                        }
                    }
                }

                if (Column.Base.Method.WithSpecShapeaQa) // 特殊工法
                {
                    //角座金Gの場合はQ1とQ2両方あり
                    if (Column.Base.Method.IsG)
                    {
                        if (XY.Equals("X"))
                        {
                            baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression2AxisWithaQaQ1Q2X;
                        }
                        else
                        {
                            baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression2AxisWithaQaQ1Q2Y;
                        }
                    }
                    //特殊工法は常にaQa含む
                    //もう一度、特殊工法データの場合、角座金Gオプションを外して実行した場合aQa有りになる
                    else
                    {
                        if (XY.Equals("X"))
                        {
                            baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression2AxisWithaQaQ2X;
                        }
                        else
                        {
                            baseformat = Selvavel.HibaseNeo.Forms.Properties.Resources.FormatShearExpression2AxisWithaQaQ2Y;
                        }
                    }
                }
            }
            OutPutList OutList = GetOutput();
            if (CalcParam.Biaxial == false)
            {
                // subformat holds a resource key, not a template. Clearbase is tested before Eco,
                // and Eco before PIN.
                if (Column.Base.Method.IsClearbase) { subformat = "FormatDispShear1AxisClearbase"; }
                else if (Column.Base.Method.IsEco) { subformat = "FormatDispShear1AxisEco"; }
                else if (Column.Base.Method.IsPIN) { subformat = "FormatDispShear1AxisPin"; }
                else { subformat = "FormatDispShear1AxisGeneral"; } // 通常
                if (Column.Base.Method.WithSpecShapeaQa)
                {
                    // A null CalFormulaQu is treated as enum value 0. Only the four listed formula
                    // values replace the method-based key; any other value keeps it.
                    switch ((CalFormulaQuFor1)(OutList.CalFormulaQu == null ? 0 : OutList.CalFormulaQu[StressDir]))
                    {
                        case CalFormulaQuFor1.Etc_WasherSlab:
                            subformat = "FormatDispShear1AxisGeneral";
                            break;
                        case CalFormulaQuFor1.aQa_SpecShapeWasher:
                            subformat = "FormatDispShear1AxisWithSpecShapeWasher";
                            break;
                        case CalFormulaQuFor1.Etc_Slab:
                            subformat = "FormatDispShear1AxisEco";
                            break;
                        case CalFormulaQuFor1.aQa_SpecShape:
                            subformat = "FormatDispShear1AxisWithSpecShape";
                            break;
                    }
                }
            }
            else
            {
                // Biaxial results index CalFormulaQu directly, and the enum name becomes part of
                // the key. For example, a value named Normal gives "FormatDispShear2AxisNormal",
                // but for a Clearbase method it gives the dedicated Clearbase key instead.
                CalFormulaQuFor2 calFormula = (CalFormulaQuFor2)OutList.CalFormulaQu[StressDir];
                if (Column.Base.Method.IsClearbase && string.Compare("Normal", calFormula.ToString()) == 0)
                {
                    subformat = @"FormatDispShearClearbase2AxisNormal";
                } else {
                    if (Column.Base.Method.WithSpecShapeaQa) // 特殊工法
                    {
                        // For special-shape methods, only formula names starting with "aQa" get
                        // "With" inserted into the key.
                        if (calFormula.ToString().StartsWith("aQa"))
                        {
                            subformat = "FormatDispShear2AxisWith" + calFormula.ToString();
                        }
                        else
                        {
                            subformat = "FormatDispShear2Axis" + calFormula.ToString();
                        }
                    }
                    else
                    {
                        subformat = "FormatDispShear2Axis" + calFormula.ToString();
                    }
                }
            }

            //言語リソースから取得した書式文字列、引数生成時の計算式別文字を合わせて出力用の計算式を生成
            string expression = new ResourceManager("Selvavel.HibaseNeo.Forms.Properties.Resources",
                    typeof(Program).Assembly).GetString(subformat);

            // Assuming at most 30 variable names, the arguments land as follows. {31} is the
            // column name and {32} the base name. {33} is X or Y, and {34} is the consideration
            // name. {35} to {39} hold the shear force and the Q, Q0, Q1 and Q2 strengths in the
            // main direction, which is X when biaxial and StressDir otherwise. {40} to {44} hold
            // the same values in the Y direction. {45} is the judgement expression, {46} the Qa0
            // comment, {47} and {48} the aQa strengths, and {49} the aQa comment. The OK or NG
            // text is formatted first, with QApproval at {31}. That text then becomes {31} of the
            // sub-template, which is itself nested as {45}.
            return Format(baseformat
                , Column.Column.Name, Column.Base.Name
                , StressDir == StressDir.X ? "X" : "Y"
                , GetConsiderationName()
                , GetStress().ShearForce[
                    CalcParam.Biaxial ? StressDir.X : StressDir],
                GetOutput().QStrength[
                    CalcParam.Biaxial ? StressDir.X : StressDir]
                , GetOutput().Q0Strength[
                    CalcParam.Biaxial ? StressDir.X : StressDir]
                , GetOutput().Q1Strength[
                    CalcParam.Biaxial ? StressDir.X : StressDir],
                GetOutput().Q2Strength[
                        CalcParam.Biaxial ? StressDir.X : StressDir],
                GetStress().ShearForce[StressDir.Y], // 2軸
                GetOutput().QStrength[StressDir.Y],
                GetOutput().Q0Strength[StressDir.Y],
                GetOutput().Q1Strength[StressDir.Y],
                GetOutput().Q2Strength[StressDir.Y],
                Format(expression
                    , Format(FormUtilities.IsOK((CalcJudge)GetOutput().QJudge[StressDir])
                        ? Properties.Resources.FormatShearExpressionOK // 成立
                        : Properties.Resources.FormatShearExpressionNG // 不成立
                        ,

                        GetOutput().QApproval[StressDir])
                ),
                Format(Column.Base.Method.IsPIN // スラブ施工
                    ? Properties.Resources.FormatShearPinQa0Comment
                    : Column.Base.Method.IsClearbase || Column.Base.Method.IsNhb // クリアベース
                        ? Properties.Resources.FormatShearQa0CommentClearbaseNHB
                        : Column.Base.Method.WithSpecShapeaQa // 特殊工法
                            ? Properties.Resources.FormatShearQa0WithaQaComment
                            : Properties.Resources.FormatShearQa0Comment
                ),
                GetOutput().aQaStrength[
                        CalcParam.Biaxial ? StressDir.X : StressDir],
                GetOutput().aQaStrength[StressDir.Y],
                Format(Column.Base.Method.WithSpecShapeaQa
                        ? Properties.Resources.FormatShearaQaComment
                        : ""
                )
            );
        }
        /// <summary>
        /// Chooses a print sub-template by resource key and fills it with paired main-direction and
        /// Y-direction values. Unlike CreateExpression, there is no separate base template and no
        /// XY parameter.
        /// </summary>
        public string CreatePrintExpression()
        {
            string expression;
            OutputStress OutputStress = GetStress();
            OutPutList OutList = GetOutput();
            if (!CalcParam.Biaxial)
            {
                //端部拘束１軸
                CalFormulaQuFor1 calFormula = (CalFormulaQuFor1)(OutList.CalFormulaQu == null
                        ? 0 : OutList.CalFormulaQu[StressDir]);
                // The key is the prefix plus the enum name. A null CalFormulaQu gives the name of
                // enum value 0, and the special-shape switch may then replace the key.
                expression = "FormatPrintShear1Axis" + calFormula.ToString();
                if (Column.Base.Method.WithSpecShapeaQa) // 特殊工法
                {
                    switch (calFormula)
                    {
                        case CalFormulaQuFor1.Etc_WasherSlab:
                            expression = "FormatPrintShear1AxisWithSpecShapeWasherSlab";
                            break;
                        case CalFormulaQuFor1.aQa_SpecShapeWasher:
                            expression = "FormatPrintShear1AxisWithSpecShapeWasher";
                            break;
                        case CalFormulaQuFor1.Etc_Slab:
                            expression = "FormatPrintShear1AxisWithSpecShapeSlab";
                            break;
                        case CalFormulaQuFor1.aQa_SpecShape:
                            expression = "FormatPrintShear1AxisWithSpecShape";
                            break;
                    }
                }
            }
            else
            {
                //2軸
                CalFormulaQuFor2 calFormula = (CalFormulaQuFor2)OutList.CalFormulaQu[StressDir];
                if (Column.Base.Method.IsClearbase && string.Compare("Normal", calFormula.ToString()) == 0)
                {
                    expression = @"FormatPrintShearClearbase2AxisNormal";
                }
                else
                {
                    if (Column.Base.Method.WithSpecShapeaQa)
                    {
                        // For special-shape methods, "With" is inserted for every formula name
                        // here, not only for names starting with "aQa".
                        expression = "FormatPrintShear2AxisWith" + calFormula.ToString();
                    }
                    else
                    {
                        expression = "FormatPrintShear2Axis" + calFormula.ToString();
                    }
                }
            }

            string subformat = new ResourceManager("Selvavel.HibaseNeo.Forms.Properties.Resources",
                typeof(Program).Assembly).GetString(expression);


            // When biaxial, the pair is X and Y. When uniaxial, both equal StressDir, so each pair
            // below repeats the same value twice.
            StressDir CalStressDir = CalcParam.Biaxial ? StressDir.X : StressDir;
            StressDir CalStressDir1 = CalcParam.Biaxial ? StressDir.Y : StressDir;
            // Uses the same judgement as the first nested OK/NG text below, so both nested texts
            // always agree on pass or fail.
            bool reibetsu = FormUtilities.IsOK((CalcJudge)GetOutput().QJudge[StressDir]);
            // The caller's arguments are as follows. {31} to {40} are main/second pairs for shear
            // force, Q, Q0, Q1 and Q2. {41} is the uniaxial judgement text, with the shear force
            // at its own {31}. {42} is the biaxial judgement text, with QApproval at its own {31}.
            return Format(subformat,
                OutputStress.ShearForce[CalStressDir],
                OutputStress.ShearForce[CalStressDir1],
                OutList.QStrength[CalStressDir],
                OutList.QStrength[CalStressDir1],
                OutList.Q0Strength[CalStressDir],
                OutList.Q0Strength[CalStressDir1],
                OutList.Q1Strength[CalStressDir],
                OutList.Q1Strength[CalStressDir1],
                OutList.Q2Strength[CalStressDir],
                OutList.Q2Strength[CalStressDir1]
                , Format(FormUtilities.IsOK((CalcJudge)GetOutput().QJudge[StressDir])
                    ? Properties.Resources.PrintFormatShearExpression1AxisOK // 成立
                    : Properties.Resources.PrintFormatShearExpression1AxisNG // 不成立
                    ,
                    OutputStress.ShearForce[StressDir])
                , Format(reibetsu
                    ? Properties.Resources.PrintFormatShearExpression2AxisOK // 成立
                    : Properties.Resources.PrintFormatShearExpression2AxisNG // 不成立
                    ,
                    OutList.QApproval[StressDir])
                );
        }

        /// <summary>
        /// For special-shape methods, notes 1 and 3 are always added, and note 2 is added only with
        /// a welding washer. The joined text then goes through Format once. For other methods, each
        /// note is formatted on its own, with the note source text at {31}, and the joined result
        /// is returned without further formatting.
        /// </summary>
        public string CreatePrintNotes()
        {
            MessageBuilder builder = new MessageBuilder("\n");
            if (Column.Base.Method.WithSpecShapeaQa) // 特殊工法
            {
                builder.Append(Properties.Resources.PrintFormatShearWithaQaNotes1);
                if (Column.Base.Method.CanWeldingWasher)
                {
                    builder.Append(Properties.Resources.PrintFormatShearWithaQaNotes2);
                }
                builder.Append(Properties.Resources.PrintFormatShearWithaQaNotes3);
                return Format(builder.ToString());
            }
            else
            {
                // The Clearbase method takes its own notes resource. Every other method uses the
                // Hibase one.
                string shearcalcurl = Column.Base.Method.IsClearbase ? Properties.Resources.PrintFormatShearNotesClearbase : Properties.Resources.PrintFormatShearNotesHibase;
                builder.Append(Format(Properties.Resources.PrintFormatShearNotes1, shearcalcurl));
                if (Column.Base.Method.CanWeldingWasher)
                {
                    builder.Append(Format(Properties.Resources.PrintFormatShearNotes2, shearcalcurl));
                }
                builder.Append(Format(Properties.Resources.PrintFormatShearNotes3, shearcalcurl));
            }
            return builder.ToString();
        }
    }
}
