/*
 * Turns model enums and calculation settings into resource display strings, and validates and
 * binds form input values. Validation rules are held in the ValidatorItems table, indexed by name
 * on the first lookup into ValidatorDictionary, and run through the Validator overloads. Binder
 * and OutputBinder call those overloads before writing a value by reflection into a named
 * property. A rule may replace the value it checks with a rounded or type-converted copy, and the
 * binders store that replaced value. The d1 rule reads the shared static ValidatorItem.Column, so
 * that must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Msg = Selvavel.HibaseNeo.Forms.Properties.Resources;
using Mdl = Selvavel.HibaseNeo.Models;
using Utl = BRARERIX.Common.Utilities;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

namespace Selvavel.HibaseNeo.Forms
{
    internal static class FormUtilities
    {
        /// <summary>
        /// Any value other than the three listed shapes falls to the unknown-shape text instead of
        /// throwing; the angle, zone and reinforce-zone lookups below follow the same fallback
        /// rule.
        /// </summary>
        internal static string GetColumnTypeName(Mdl.ColumnType type)
        {
            switch (type)
            {
                default:
                    return Msg.ColumnShapeUnknown;
                case Mdl.ColumnType.Square:
                    return Msg.ColumnShapeSquare;
                case Mdl.ColumnType.Round:
                    return Msg.ColumnShapeRound;
                case Mdl.ColumnType.Universal:
                    return Msg.ColumnShapeUniversal;
            }
        }

        internal static string GetColumnAnglePatternName(Mdl.ColumnAnglePattern angle)
        {
            switch (angle)
            {
                default:
                    return Msg.ColumnAngleUnknown;
                case Mdl.ColumnAnglePattern.Angle0:
                    return Msg.ColumnAngle0;
                case Mdl.ColumnAnglePattern.Angle90:
                    return Msg.ColumnAngle90;
                case Mdl.ColumnAnglePattern.Angle180:
                    return Msg.ColumnAngle180;
                case Mdl.ColumnAnglePattern.Angle270:
                    return Msg.ColumnAngle270;
            }
        }

        /// <summary>
        /// ZoneNull has its own text; only values outside the listed members give the unknown text.
        /// </summary>
        internal static string GetZoneName(Mdl.QuZone zone)
        {
            switch (zone)
            {
                default:
                    return Msg.ZoneUnknown;
                case Mdl.QuZone.Zone0:
                    return Msg.Zone0;
                case Mdl.QuZone.Zone1:
                    return Msg.Zone1;
                case Mdl.QuZone.Zone2:
                    return Msg.Zone2;
                case Mdl.QuZone.Zone3:
                    return Msg.Zone3;
                case Mdl.QuZone.Zone4:
                    return Msg.Zone4;
                case Mdl.QuZone.Zone5:
                    return Msg.Zone5;
                case Mdl.QuZone.ZoneNull:
                    return Msg.ZoneNull;
            }
        }

        internal static string GetDispJudgeString(Mdl.DispJudge judge)
        {
            // Cases are offsets from the lowest DispJudge value, not raw enum values: if the
            // smallest member were -2, then -2 maps to case 0 and 1 maps to case 3. Reordering or
            // adding members shifts the mapping, and any offset outside 0 to 3 throws.
            switch ((int)judge - Enum.GetValues(typeof(Mdl.DispJudge)).Cast<int>().Min())
            {
                case 0:
                    return Msg.DispJudgementNG_Q;
                case 1:
                    return Msg.DispJudgementNG_M;
                case 2:
                    return Msg.DispJudgementOK_C;
                case 3:
                    return Msg.DispJudgementOK;
                default:
                    throw new SystemException();
            }
        }

        internal static string GetCalcJudgeString(Mdl.CalcJudge judge)
        {
            // Uses the same offset-from-minimum scheme for six positions, 0 to 5; the mapping must
            // stay in step with IsOK, which reads the same offsets.
            switch ((int)judge - Enum.GetValues(typeof(Mdl.CalcJudge)).Cast<int>().Min())
            {
                case 0:
                    return Msg.CalcJudgementNoneByBending;
                case 1:
                    return Msg.CalcJudgementNoneByInput;
                case 2:
                    return Msg.CalcJudgementOK;
                case 3:
                    return Msg.CalcJudgementNG;
                case 4:
                    return Msg.CalcJudgementOK_C;
                case 5:
                    return Msg.CalcJudgementOK_Skip;
                default:
                    throw new SystemException();
            }
        }

        internal static string GetReinforceArrangeZoneName(Mdl.ReinforceArrangeZone zone)
        {
            switch (zone)
            {
                case Mdl.ReinforceArrangeZone.Zone1:
                    return Msg.ReinforceArrangeZone1;
                case Mdl.ReinforceArrangeZone.Zone2:
                    return Msg.ReinforceArrangeZone2;
                default:
                    return Msg.ReinforceArrangeZoneUnknown;
            }
        }

        internal static string GetRouteString(Mdl.CalculationRoute route, bool ultimateAuto)
        {
            // The three gamma values are passed as the format arguments {0}, {1} and {2}, so each
            // route template picks whichever of them it references.
            object[] rt = { route.GammaRoute1_2, route.GammaRoute2, route.GammaRoute3 };
            switch (route.Route)
            {
                case Mdl.CalculationRoute.RouteClass.Route1_1:
                    // Route1_1 has no gamma variant, so ultimateAuto does not change its text.
                    return string.Format(Msg.Route1_1, rt);
                case Mdl.CalculationRoute.RouteClass.Route1_2:
                    return string.Format(ultimateAuto ? Msg.Route1_2WithGamma : Msg.Route1_2, rt);
                case Mdl.CalculationRoute.RouteClass.Route2:
                    return string.Format(ultimateAuto ? Msg.Route2WithGamma : Msg.Route2, rt);
                case Mdl.CalculationRoute.RouteClass.Route3:
                    return string.Format(ultimateAuto ? Msg.Route3WithGamma : Msg.Route3, rt);
                default:
                    return Msg.RouteUnknown;
            }
        }

        internal static string GetSnowfallString(Mdl.ShortLoadHandling load)
        {
            // All three snow types pass SnowAlpha1NoCheck as {0} and SnowAlpha2NoCheck as {1} to
            // their own templates.
            switch (load.Snow)
            {
                case Mdl.ShortLoadHandling.SnowType.None:
                    return string.Format(Msg.SnowfallNone, load.SnowAlpha1NoCheck, load.SnowAlpha2NoCheck);
                case Mdl.ShortLoadHandling.SnowType.General:
                    return string.Format(Msg.SnowfallGeneral, load.SnowAlpha1NoCheck, load.SnowAlpha2NoCheck);
                case Mdl.ShortLoadHandling.SnowType.Heavy:
                    return string.Format(Msg.SnowfallHeavy, load.SnowAlpha1NoCheck, load.SnowAlpha2NoCheck);
                default:
                    return Msg.SnowfallUnknown;
            }
        }

        internal static string GetOutputCsvNMDataCategoryString(Mdl.CategoryCsvNM data)
        {
            // Unlike the lookups above, an unlisted category throws instead of returning a
            // fallback text; GetConsiderString does the same.
            switch (data)
            {
                case Selvavel.HibaseNeo.Models.CategoryCsvNM.X:
                    return Msg.CategoryCsvNMX;
                case Selvavel.HibaseNeo.Models.CategoryCsvNM.Y:
                    return Msg.CategoryCsvNMY;
                case Selvavel.HibaseNeo.Models.CategoryCsvNM.XY:
                    return Msg.CategoryCsvNMXY;
                default:
                    throw new SystemException();
            }
        }

        internal static string GetConsiderString(Mdl.ConsiderationKind consider)
        {
            switch (consider)
            {
                case Selvavel.HibaseNeo.Models.ConsiderationKind.Long:
                    return Msg.ConsiderationKindLong;
                case Selvavel.HibaseNeo.Models.ConsiderationKind.Short:
                    return Msg.ConsiderationKindShort;
                case Selvavel.HibaseNeo.Models.ConsiderationKind.Ultimate:
                    return Msg.ConsiderationKindUltimate;
                default:
                    throw new SystemException();
            }
        }

        /// <summary>
        /// 指定されたアイテムを値でバリデートする（メッセージ指定なし版）
        /// </summary>
        /// <param name="name">アイテム名。ValidateItemsのItemに登録されているもの</param>
        /// <param name="value">比較対象値</param>
        /// <param name="message">エラー時のメッセージ</param>
        /// <returns>バリデーション成功時にはtrue。でなければfalse</returns>
        internal static bool Validator(string name, object value, out string message)
        {
            // The ref overload may replace the value with a rounded or converted copy, but that
            // copy only reaches this local parameter and is not returned.
            return Validator(name, ref value, out message);
        }

        /// <summary>
        /// 値バリデートに使用するアイテムオブジェクトを、名前で検索して取ってくる
        /// </summary>
        /// <param name="name">プロパティ名称</param>
        /// <returns>見つかったアイテムオブジェクト</returns>
        internal static ValidatorItem GetValidatorItem(string name)
        {
            // The dictionary is built on the first lookup from ValidatorItems, so items added to
            // that array afterwards are not seen.
            if (ValidatorDictionary == null)
            {
                ValidatorDictionary = new Dictionary<string, ValidatorItem>();
                foreach (var item in ValidatorItems)
                {
                    // Duplicate rule names are rejected with an exception instead of letting the
                    // later item overwrite the earlier one.
                    if (ValidatorDictionary.ContainsKey(item.Name)) throw new SystemException(string.Format("ValidatorItemに重複データ({0})有", item.Name));
                    ValidatorDictionary[item.Name] = item;
                }
            }
            // An unregistered name makes the dictionary indexer throw KeyNotFoundException.
            return ValidatorDictionary[name];
        }

        /// <summary>
        /// 名称が示すアイテムを指定された型でバリデートする
        /// （見つからない場合例外送出）
        /// </summary>
        /// <param name="name">アイテム名。ValidateItemsのItemに登録されているもの</param>
        /// <param name="value">比較対象値</param>
        /// <param name="message">エラー時のメッセージ</param>
        /// <returns>バリデーション成功時にはtrue。でなければfalse</returns>
        internal static bool Validator(string name, ref object value, out string message)
        {
            // The name is the lookup key and is also passed to the item, which places it in the
            // error message.
            var item = GetValidatorItem(name);
            if (item != null)
                return item.Validate(name, ref value, out message);
            throw new SystemException(string.Format("ValidatorItemに登録されていない項目({0})をチェックしようとしています", name));
        }

        internal static bool IsOK(Mdl.CalcJudge check)
        {
            // Only offset 3, the one GetCalcJudgeString shows as the NG text, counts as a failure;
            // the two "none" judgements and both OK variants count as passing.
            switch ((int)check - Enum.GetValues(typeof(Mdl.CalcJudge)).Cast<int>().Min())
            {
                case 0:
                case 1:
                case 2:
                case 4:
                case 5:
                    return true;
                case 3:
                    return false;
                default:
                    throw new SystemException();
            }
        }

        /// <summary>
        /// Each rule checks one input by name. Decimal rules give a rounding unit plus inclusive
        /// bounds, for example 0.01 within -99999.99 to 99999.99. String rules give bounds on
        /// length, where an upper bound of 0 means no upper limit. The two shear-check rules use
        /// their own delegates.
        /// </summary>
        internal static ValidatorItem[] ValidatorItems =
        {
            new ValidatorItem(typeof(decimal),"軸力",0.01m,-99999.99m,99999.99m),
            new ValidatorItem(typeof(decimal),"曲げモーメント",0.01m,-99999.99m,99999.99m),
            new ValidatorItem(typeof(decimal),"せん断力",0.01m,-99999.99m,99999.99m),
            new ValidatorItem(typeof(string),"物件名",0,30),
            new ValidatorItem(typeof(decimal),"多雪α1",0.01m,0.00m,99.99m),
            new ValidatorItem(typeof(decimal),"多雪α2",0.01m,0.00m,99.99m),
            new ValidatorItem(typeof(decimal),"計算ルートγ",0.01m,1.00m,99.99m),
            new ValidatorItem(typeof(decimal),"標準重力",0.00001m,0.00001m,99.99999m),
            new ValidatorItem(typeof(string),"柱名称",0,20),
            new ValidatorItem(typeof(decimal),"板厚",0.1m,0.1m,99.9m),
            new ValidatorItem(typeof(decimal),"H柱H寸法",0.1m,0.1m,999.9m),
            new ValidatorItem(typeof(decimal),"H柱B寸法",0.1m,0.1m,999.9m),
            new ValidatorItem(typeof(decimal),"H柱t1寸法",0.1m,0.1m,99.9m),
            new ValidatorItem(typeof(decimal),"H柱t2寸法",0.1m,0.1m,99.9m),
            new ValidatorItem(typeof(decimal),"柱性能A",0.01m,0.00m,9999.99m),
            new ValidatorItem(typeof(decimal),"柱性能Zx",0.01m,0.00m,9999.99m),
            new ValidatorItem(typeof(decimal),"柱性能Zy",0.01m,0.00m,9999.99m),
            new ValidatorItem(typeof(decimal),"柱性能Zpx",0.01m,0.00m,9999.99m),
            new ValidatorItem(typeof(decimal),"柱性能Zpy",0.01m,0.00m,9999.99m),
            new ValidatorItem(typeof(decimal),"ブレース水平偏心量",0.1m,-999.9m,999.9m),
            new ValidatorItem(typeof(decimal),"ブレース鉛直偏心量",0.1m,-999.9m,999.9m),
            new ValidatorItem(typeof(decimal),"ブレース取り付け角",1m,0m,90m),
            new ValidatorItem(typeof(decimal),"Fc上限値",1m,1m,decimal.MaxValue),
            new ValidatorItem(typeof(decimal),"せん断検討d1",(string name, ref object value, out string message) =>
            {
                // The upper bound for d1 comes from the shared Column, which must be set
                // beforehand; a null Column throws here, and Validate wraps that as a
                // SystemException.
                var column = ValidatorItem.Column;
                var min = 0;
                // The cast truncates, so if Slabd2 is 12.7 the bound is 12 and an input of 12.5 is
                // rejected.
                var max = (int)column.Base.Slabd2;
                try
                {
                    var d1 = decimal.Parse(value.ToString());
                    // A negative value is rejected with the lower-limit message, and a value above
                    // the bound with the d1/d2 comparison message.
                    if (d1 < 0)
                    {
                        message = string.Format(Msg.ValidateMessageLowerLimit, name, value, min);
                        return false;
                    }
                    if (d1 > max)
                    {
                        message = string.Format(Msg.ValidateMessageD1D2Comparison);
                        return false;
                    }
                    message = string.Empty;
                    // On success the value is replaced with the result of MathExtend.Round with
                    // unit 1, so the caller stores the rounded value.
                    value = Utl.MathExtend.Round(d1, 1m);
                    return true;
                }
                catch (OverflowException)
                {
                    message = string.Format(Msg.ValidateMessageDefaultValue, name, value, min, max);
                    return false;
                }
                catch (FormatException)
                {
                    message = string.Format(Msg.ValidateMessageDefaultType, name, value, min, max);
                    return false;
                }
            }),
            new ValidatorItem(typeof(decimal),"せん断検討d2",(string name, ref object value, out string message) =>
            {
                var max = 250;
                var min = 0;
                try
                {
                    var d2 = decimal.Parse(value.ToString());
                    // The lower bound is exclusive and the upper bound inclusive: 0 is rejected,
                    // 250 is accepted, and 250.1 is rejected.
                    if (d2 <= min || max < d2)
                    {
                        message = string.Format(Msg.ValidateMessageDefaultValue, name, value, min, max);
                        return false;
                    }
                    message = string.Empty;
                    // As with d1, the value passed back to the caller is the one from
                    // MathExtend.Round with unit 1.
                    value = Utl.MathExtend.Round(d2, 1m);
                    return true;
                }
                catch (OverflowException)
                {
                    message = string.Format(Msg.ValidateMessageDefaultValue, name, value, min, max);
                    return false;
                }
                catch (FormatException)
                {
                    message = string.Format(Msg.ValidateMessageDefaultType, name, value, min, max);
                    return false;
                }
            }),
        };

        /// <summary>
        /// Stays null until GetValidatorItem fills it on the first lookup.
        /// </summary>
        internal static Dictionary<string, ValidatorItem> ValidatorDictionary = null;

        /// <summary>
        /// データバインダクラス。
        /// オブジェクトの指定プロパティとのハンドシェイクを行う。
        /// バインディング時にバリデーションチェックを行う機能もあり。
        /// </summary>
        internal class Binder
        {
            /// <summary>
            /// An empty or null validator name turns off validation for this binder.
            /// </summary>
            internal Binder(object obj, string prop, string validator)
            {
                this.Object = obj;
                this.Property = prop;
                this.Validator = validator;
            }

            /// <summary>
            /// 値を受け取るオブジェクト
            /// </summary>
            internal object Object { get; set; }

            /// <summary>
            /// 値を受け取るオブジェクトのプロパティ名
            /// </summary>
            internal string Property { get; set; }

            /// <summary>
            /// バリデーションに渡すバリデーション種別
            /// </summary>
            internal string Validator { get; set; }

            /// <summary>
            /// 値を設定する
            /// </summary>
            /// <param name="value">新しい値</param>
            /// <param name="validate">値のバリデートを行う場合はtrue</param>
            /// <param name="show">バリデートエラー時にメッセージを表示する場合はtrue</param>
            /// <returns>バリデートしていない場合、およびバリデートに成功していればtrue</returns>
            internal bool SetValue(object value, bool validate = true, bool show = true)
            {
                // GetProperty finds only public properties, so Property must name a public
                // property of Object.
                var pl = Object.GetType().GetProperty(Property);
                string message;
                // Validation runs only when it is requested and a rule name is set. A failed check
                // leaves the property unchanged, and show only controls whether a message box
                // appears; the method returns false either way.
                if (validate && !string.IsNullOrEmpty(Validator) && !FormUtilities.Validator(Validator, ref value, out message))
                {
                    if (show) MessageBox.Show(message, Msg.ValidateTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // The value, possibly replaced by the rule, is converted to the property's
                // declared type before it is assigned.
                pl.SetValue(Object, Convert.ChangeType(value, pl.PropertyType), null);
                return true;
            }

            /// <summary>
            /// 値を取り出す
            /// </summary>
            /// <returns>プロパティの値</returns>
            internal object GetValue()
            {
                return Object.GetType().GetProperty(Property).GetValue(Object, null);
            }
        }

        /// <summary>
        /// Binds one displayed value either to a property of an OutPutList row or to a stress
        /// property. The stress property is read from StressIn while StressOut.IsEditable is true
        /// and from StressOut otherwise, and only that editable case accepts input.
        /// </summary>
        internal class OutputBinder
        {
            internal OutputBinder(Mdl.OutPutList output, Mdl.InputStress stressIn, Mdl.OutputStress stressOut,
                string propList, string propStress, string validator, Color colorEditable, Color colorReadonly,
                bool shearInput = false, Mdl.ConsiderationKind consider = Mdl.ConsiderationKind.Long,
                Mdl.PressDir pressDir = Mdl.PressDir.XL, Mdl.StressDir stressDir = Mdl.StressDir.X,
                string propListCheck = null, Func<object, bool> checkFunc = null)
            {
                this.Output = output;
                this.StressIn = stressIn;
                this.StressOut = stressOut;
                this.PropertyList = propList;
                this.PropertyStress = propStress;
                this.Validator = validator;
                this.BackColorEditable = colorEditable;
                this.BackColorReadonly = colorReadonly;
                this.ShearInput = shearInput;
                this.Consider = consider;
                this.PressDir = pressDir;
                this.StressDir = stressDir;
                this.PropListCheck = propListCheck;
                this.CheckFunc = checkFunc;
            }

            internal Mdl.OutPutList Output { get; set; }

            internal Mdl.InputStress StressIn { get; set; }

            internal Mdl.OutputStress StressOut { get; set; }

            internal string PropertyList { get; set; }

            internal string PropertyStress { get; set; }

            internal Color BackColorEditable { get; set; }

            internal Color BackColorReadonly { get; set; }

            internal bool ShearInput { get; set; }

            internal Mdl.ConsiderationKind Consider { get; set; }

            internal Mdl.PressDir PressDir { get; set; }

            internal Mdl.StressDir StressDir { get; set; }

            internal string PropListCheck { get; set; }

            internal Func<object, bool> CheckFunc { get; set; }

            internal string Validator { get; set; }

            internal bool SetValue(object value, bool validate = true, bool show = true)
            {
                // When the binding is not editable, the value is ignored and true is still
                // returned, so callers cannot tell a skipped write from a successful one.
                if (IsEditable())
                {
                    //“StressOut.IsEditable”が“false”か
                    //“PropertyStress”が空であるかしていれば何もしない。
                    var psi = StressIn.GetType().GetProperty(PropertyStress);
                    string message;
                    if (validate && !string.IsNullOrEmpty(Validator) && !FormUtilities.Validator(Validator, ref value, out message))
                    {
                        if (show) MessageBox.Show(message, Msg.ValidateTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    // Input is always written to StressIn, the same object GetValue reads while
                    // StressOut is editable.
                    psi.SetValue(StressIn, Convert.ChangeType(value, psi.PropertyType), null);
                }
                return true;
            }

            internal object GetValue()
            {
                //“PropertyList”が空でなく、
                if (!string.IsNullOrEmpty(PropertyList))
                {
                    //PropListCheck値チェック関わる処理があれば、処理を行う
                    if (PropListCheck != null && CheckFunc != null)
                    {
                        // When CheckFunc accepts the value of the PropListCheck property, that
                        // value is shown in place of the PropertyList value.
                        var value_check = Output.GetType().GetProperty(PropListCheck).GetValue(Output, null);
                        if (CheckFunc(value_check))
                            return value_check;
                    }
                    // A set PropertyList takes precedence over both stress objects, whatever the
                    // editable state.
                    return Output.GetType().GetProperty(PropertyList).GetValue(Output, null);
                }
                //‘StressOut.IsEditable’が“true”の時は、 
                //“PropertyStress”が空でなければ、“StressIn”のプロパティ値を取り出して返す。 
                if (StressOut.IsEditable)
                {
                    if (!string.IsNullOrEmpty(PropertyStress))
                        return StressIn.GetType().GetProperty(PropertyStress).GetValue(StressIn, null);
                }
                //‘StressOut.IsEditable’が“false”の時は、 
                //“PropertyStress”が空でなければ、“StressOut”のプロパティ値を取り出して返す。
                else
                {
                    if (!string.IsNullOrEmpty(PropertyStress))
                        return StressOut.GetType().GetProperty(PropertyStress).GetValue(StressOut, null);
                }
                //‘StressOut.IsEditable’状態に関わらず、“PropertyStress”が空のときは、空文字列を返す。
                return string.Empty;
            }

            /// <summary>
            /// Follows the same precedence as GetValue: a binding is editable only when no list
            /// property overrides it and it reads from StressIn.
            /// </summary>
            internal bool IsEditable()
            {
                //“PropertyList”が空であることと、
                //“StressOut.IsEditable”が”true”であることと
                //PropertyStressが空でないことで入力の可否を決定する
                return string.IsNullOrEmpty(PropertyList) && StressOut.IsEditable && !string.IsNullOrEmpty(PropertyStress);
            }
        }

        /// <summary>
        /// プロパティとバリデートルールを格納するためのアイテム
        /// </summary>
        internal class ValidatorItem
        {
            /// <summary>
            /// For standard items, Min and Max must be boxed ints for strings and boxed values of
            /// ValueType otherwise, because Validate casts and compares them directly.
            /// </summary>
            private Type ValueType;
            private object Unit;
            private string Format;
            private object Min;
            private object Max;
            private string MesseageFormatRange;
            private string MesseageFormatType;
            private CustomValidate CustomValidator;

            /// <summary>
            /// Shared by all items rather than set per item; the d1 rule reads its upper bound from
            /// here.
            /// </summary>
            internal static Mdl.ColumnDatum Column
            {
                get;
                set;
            }

            /// <summary>
            /// The value is passed by ref so a rule can replace it with a normalized copy.
            /// </summary>
            public delegate bool CustomValidate(string name, ref object value, out string message);

            internal string Name
            {
                get;
                set;
            }

            /// <summary>
            /// 標準バリデートアイテム
            /// </summary>
            /// <param name="valueType">値の形式</param>
            /// <param name="name">アイテム名</param>
            /// <param name="unitValue">単位値</param>
            /// <param name="format">丸め書式</param>
            /// <param name="minValue">最小値</param>
            /// <param name="maxValue">最大値</param>
            internal ValidatorItem(Type valueType, string name, object unitValue, string format, object minValue, object maxValue, string messeageFormatRange = null, string messeageFormatType = null)
            {
                this.ValueType = valueType;
                this.Name = name;
                this.Unit = unitValue;
                this.Format = format;
                this.Max = maxValue;
                this.Min = minValue;
                this.MesseageFormatRange = messeageFormatRange;
                this.MesseageFormatType = messeageFormatType;
            }

            /// <summary>
            /// 標準バリデートアイテム
            /// </summary>
            /// <param name="valueType">値の形式</param>
            /// <param name="name">アイテム名</param>
            /// <param name="unitValue">単位値</param>
            /// <param name="minValue">最小値</param>
            /// <param name="maxValue">最大値</param>
            internal ValidatorItem(Type valueType, string name, object unitValue, object minValue, object maxValue, string messeageFormatRange = null, string messeageFormatType = null)
            {
                this.ValueType = valueType;
                this.Name = name;
                this.Unit = unitValue;
                this.Format = null;
                this.Max = maxValue;
                this.Min = minValue;
                this.MesseageFormatRange = messeageFormatRange;
                this.MesseageFormatType = messeageFormatType;
            }

            /// <summary>
            /// 標準バリデートアイテム
            /// </summary>
            /// <param name="valueType">値の形式</param>
            /// <param name="name">アイテム名</param>
            /// <param name="minValue">最小値</param>
            /// <param name="maxValue">最大値</param>
            internal ValidatorItem(Type valueType, string name, object minValue, object maxValue, string messeageFormatRange = null, string messeageFormatType = null)
            {
                this.ValueType = valueType;
                this.Name = name;
                this.Unit = null;
                this.Format = null;
                this.Max = maxValue;
                this.Min = minValue;
                this.MesseageFormatRange = messeageFormatRange;
                this.MesseageFormatType = messeageFormatType;
            }

            /// <summary>
            /// 標準外のバリデートアイテム用コンストラクタ
            /// </summary>
            internal ValidatorItem(Type valueType, string name, CustomValidate customValidator)
            {
                // Unit, Min and Max stay null, so Validate runs only the delegate for this item.
                this.ValueType = valueType;
                this.Name = name;
                this.CustomValidator = customValidator;
            }

            /// <summary>
            /// 施した条件にて、バリデートを行う
            /// </summary>
            /// <param name="name">アイテム名</param>
            /// <param name="value">比較対象オブジェクト</param>
            /// <param name="message">エラー時のメッセージ用出力</param>
            /// <returns>成功したらtrue。失敗ならfalse</returns>
            internal bool Validate(string name, ref object value, out string message)
            {
                try
                {
                    // A successful standard check leaves message null; the custom rules shown
                    // above set it to an empty string.
                    message = null;
                    //カスタムバリデートならそのメソッドを処理して抜ける
                    if (CustomValidator != null)
                    {
                        try
                        {
                            return CustomValidator(name, ref value, out message);
                        }
                        catch (Exception)
                        {
                            // Any exception from a custom rule, such as a null value or an unset
                            // Column, becomes a SystemException naming the item.
                            throw new SystemException(string.Format("カスタムValidatorItemがExceptionをthrowしました({0}:{1})", name, value.GetType()));
                        }
                    }
                    //ValueTypeが文字列型に対するValidate処理。stringは比較できないので先に処理する。
                    if (ValueType == typeof(string))
                    {
                        // Length is counted in text elements, so a surrogate pair or a base
                        // character with combining marks counts as one.
                        var length = new StringInfo((string)Convert.ChangeType(value, ValueType)).LengthInTextElements;
                        // A positive Max sets an inclusive upper limit on length; with Max 0 only
                        // the minimum applies.
                        if (length < (int)Min || (0 < (int)Max && (int)Max < length))
                        {
                            var message_range = MesseageFormatRange;
                            if (message_range == null)
                                message_range = (int)Min <= 0 ? Msg.ValidateMessageDefaultMaximumLength : Msg.ValidateMessageDefaultLength;
                            message = string.Format(message_range, name, value, Min, Max);
                            return false;
                        }
                        // A passing string is left as it was passed in and not replaced with a
                        // converted copy.
                        return true;
                    }
                    //値型の値変換処理
                    IComparable value_ConvertForValueType = null;
                    try
                    {
                        // Non-numeric text throws FormatException, handled at the end. An overflow
                        // leaves the result null, so it is reported below as out of range rather
                        // than as a type error.
                        value_ConvertForValueType = (IComparable)Convert.ChangeType(value, ValueType);
                    }
                    catch (OverflowException)
                    {
                        //OverflowExceptionのときは、value_ConvertForValueTypeを"null"のままにしておく。
                    }
                    //Unit処理。
                    if (Unit != null && value_ConvertForValueType != null)
                    {
                        // The cast to decimal requires ValueType and Unit to be decimal; for other
                        // types it throws InvalidCastException, which is rethrown below as a
                        // SystemException.
                        value_ConvertForValueType = (IComparable)Convert.ChangeType(
                            Utl.MathExtend.Round(((decimal)value_ConvertForValueType), (decimal)Unit
                            ), ValueType);
                    }
                    //値型の最大値最小値制限処理。型変換後の値がnullであることと、最大値最小値範囲判定。
                    if (value_ConvertForValueType == null || value_ConvertForValueType.CompareTo(Min) < 0 ||
                          0 < value_ConvertForValueType.CompareTo(Max))

                    {
                        // Reached on overflow or when the rounded value falls outside the
                        // inclusive Min..Max range. The original input, not the rounded one, is
                        // put in the message as {1}, with the bounds as {2} and {3}.
                        var message_range = MesseageFormatRange;
                        if (message_range == null)
                            message_range = Msg.ValidateMessageDefaultValue;
                        message = string.Format(message_range, name, value, Min, Max);
                        return false;
                    }
                    // On success the caller receives the converted and rounded value; for "軸力",
                    // the text "123.456" comes back as a decimal rounded with unit 0.01.
                    value = value_ConvertForValueType;
                    return true;
                }
                catch (FormatException)
                {
                    // Unparseable text is reported to the user with the type message instead of
                    // being raised as an exception.
                    var message_range = MesseageFormatRange;
                    if (message_range == null)
                        message_range = Msg.ValidateMessageDefaultType;
                    message = string.Format(message_range, name, value, Min, Max);
                    return false;
                }
                catch (InvalidCastException)
                {
                    // A null value also lands here, because Convert.ChangeType cannot turn null
                    // into a value type; value.GetType() then throws NullReferenceException.
                    throw new SystemException(string.Format("型を誤って({0}:{1})をチェックしようとしています", name, value.GetType()));
                }
                catch (Exception ex)
                {
                    // Other failures, such as a Min of a different boxed type making CompareTo
                    // throw ArgumentException, are rethrown as a SystemException.
                    throw new SystemException(string.Format("標準のValidatorItemで判定できない項目({0}:{1})をチェックしようとしています", name, value.GetType(), ex.Message));
                }
            }
        }
    }
}
