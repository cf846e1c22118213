/*
 * Maps a column base's model name to a punch-shear image key, then appends a three-digit angle
 * code. The name is tested against an ordered table of regular expressions, and the first match
 * decides the key. For example, a name like "EP1-4-x" matches the first pattern and gives
 * "PSECO_04". With a 90-degree angle that becomes "PSECO_04090". If no pattern matches, the result
 * is null and no angle is added.
 */
using System.Text;
using System.Text.RegularExpressions;

using Selvavel.HibaseNeo.Models;

namespace Selvavel.HibaseNeo.Forms
{
    public static class PunchShearImage
    {
        /// <summary>
        /// Pairs an image key with a regular expression. Matching uses Regex.IsMatch, so a pattern
        /// only needs to match somewhere in the name unless it anchors itself with ^ or $.
        /// </summary>
        internal class PunchShearImagePattern
        {
            internal string key;
            internal string find;

            internal PunchShearImagePattern(string key, string find)
            {
                this.key = key;
                this.find = find;
            }

            internal bool match(string name)
            {
                return Regex.IsMatch(name, find);
            }
        }

        /// <summary>
        /// 柱脚工法文字列から打ち抜きせん断用のモデルを特定します。（工法ごとのファイル名[印刷用接尾辞付き]＋角度）
        /// </summary>
        public static string GetPunchImage(ColumnDatum column)
        {
            StringBuilder builder = new StringBuilder();
            // The lambda captures the builder and the column. It is called only after a key has
            // been appended, so the angle always follows the key.
            System.Action AddAngle = () =>
            {
                // Any angle value not listed here falls back to "000", the same as Angle0.
                switch (column.Angle.Angle)
                {
                    case ColumnAnglePattern.Angle0:
                    default:
                        builder.Append("000");
                        break;
                    case ColumnAnglePattern.Angle90:
                        builder.Append("090");
                        break;
                    case ColumnAnglePattern.Angle180:
                        builder.Append("180");
                        break;
                    case ColumnAnglePattern.Angle270:
                        builder.Append("270");
                        break;
                }
            };

            // Order matters, because the loop returns on the first hit. Several keys can be
            // reached by more than one pattern: "PSB___08" accepts a GX name ending in 2, a
            // "GB…-8-…" name, or a B plus digit name ending in 2. Patterns with a $ require a
            // specific last character. For example, "B1x2" gives PSB___08, while "B1x4" matches
            // none of the B-digit rows.
            foreach (PunchShearImagePattern info in new PunchShearImagePattern[] {
                new PunchShearImagePattern("PSECO_04", @"^E[PJ][^-]*-4-.*"),
                new PunchShearImagePattern("PSECO_04", @"^EB[^-]*-4-.*"),
                new PunchShearImagePattern("PSECO_08", @"^E[PJ][^-]*-8-.*"),
                new PunchShearImagePattern("PSECO_08", @"^EB[^-]*-8-.*"),
                new PunchShearImagePattern("PSECO_12", @"^EB[^-]*-12-.*"),

                new PunchShearImagePattern("PSER__04", @"^ER[^-]*-4-.*"),
                new PunchShearImagePattern("PSER__04", @"^EM[^-]*-4-.*"),
                new PunchShearImagePattern("PSER__08", @"^ER[^-]*-8-.*"),
                new PunchShearImagePattern("PSER__08", @"^EM[^-]*-8-.*"),

                new PunchShearImagePattern("PSB___04", @"^GB[^-]*-4-.*"),
                new PunchShearImagePattern("PSB___04", @"^B[123456789].*1$"),
                new PunchShearImagePattern("PSB___08", @"^GX.*2$"),
                new PunchShearImagePattern("PSB___08", @"^GB[^-]*-8-.*"),
                new PunchShearImagePattern("PSB___08", @"^B[123456789].*2$"),
                new PunchShearImagePattern("PSB___12", @"^GX.*3$"),
                new PunchShearImagePattern("PSB___12", @"^B[123456789].*3$"),
                new PunchShearImagePattern("PSNEO_12", @"^GB[^-]*-12-.*"),

                new PunchShearImagePattern("PSBS__04", @"^BS.*"),
                new PunchShearImagePattern("PSBC__04", @"^BC.*"),

                new PunchShearImagePattern("PSR___04", @"^R[123456789].*1$"),
                new PunchShearImagePattern("PSR___08", @"^R[123456789].*2$"),
                new PunchShearImagePattern("PSR___04", @"^GM[^-]*-4-.*"),
                new PunchShearImagePattern("PSR___08", @"^GM[^-]*-8-.*"),

                new PunchShearImagePattern("PSH___04", @"^H.*"),
                new PunchShearImagePattern("PSH___04", @"^GH.*"),

                new PunchShearImagePattern("PSEH__04", @"^EH.*"),

                new PunchShearImagePattern("PSCB__04", @"^CB[^-]*-4"),
                new PunchShearImagePattern("PSCB__08", @"^CB[^-]*-8"),

                new PunchShearImagePattern("PB", @"^PB.*"),

                new PunchShearImagePattern("PH", @"^PH.*"),

                new PunchShearImagePattern("PSECO_04", @"^KB[^-]*-4-.*"),
                new PunchShearImagePattern("PSECO_08", @"^KB[^-]*-8-.*"),
                new PunchShearImagePattern("PSECO_12", @"^KB[^-]*-12-.*"),

                new PunchShearImagePattern("LB__04",   @"^LB[^-]*-4-.*"),
                new PunchShearImagePattern("LB__08",   @"^LB[^-]*-8-.*"),
                }
            )
            {
                // Regex.IsMatch throws on a null input string, so a null model name fails here
                // rather than returning null.
                if (info.match(column.Base.Model.Name))
                {
                    builder.Append(info.key);
                    AddAngle();
                    // Returning at once means the builder only ever holds one key plus one angle.
                    return builder.ToString();
                }
            }

            // Reached only when no pattern matched. Callers receive null, not an empty string.
            return null;
        }
    }
}
