/*
 * Builds the list of column-base models with anchor bolt data that fit a given column, its
 * concrete strength and its reinforcement table pattern. A local function joins the master tables
 * twice, once for standard models and once for pin-type models, and maps every joined row to a
 * BaseModelSpec. That full list is cached per column type and CacheKey, so the joins run only on a
 * cache miss. Each call then filters the cached list by concrete strength, table class and display
 * flag, and returns a new list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selvavel.HibaseNeo.Models.Properties;

namespace Selvavel.HibaseNeo.Models
{
    public sealed partial class Master : IDisposable
    {
        /// <summary>
        /// 既定の柱脚モデルコレクションを取得します。
        /// </summary>
        public List<BaseModelSpec> GetBaseModelsWithAnchorBolt(ColumnDatum column, bool includeNonDisp = false)
        {
            // The pattern is turned into an int so it can be compared with each spec's TableClass
            // during the final filter.
            int tableClass = (int)column.Base.GetReinforceTablePattern();

            List<BaseModelSpec> models = new List<BaseModelSpec>();

            // A zero flange width is replaced by the naming size in the caller's own column
            // object, so the change outlives this call. For example, a 300 column with flange
            // width 0 leaves with flange width 300.
            if (column.Column.Size.NamingFlangeWidth == 0m)
            {
                column.Column.Size.NamingFlangeWidth = column.Column.Size.NamingSize;
            }

            // 柱形状・サイズ・形式名・アンカーボルトデータ等に合致するモデル
            Func<List<BaseModelSpec>> validatingModels = () =>
            {
                // The lambda captures column, so it reads the sizes only when it runs, which is on
                // a cache miss.
                double size = (double)column.Column.Size.NamingSize;
                // After the fill-in above, width is zero only when the naming size is also zero.
                double width = column.Column.Size.NamingFlangeWidth != 0m ? (double)column.Column.Size.NamingFlangeWidth : size;

                // && binds tighter than ||, so a row matches in three cases. Round matches on type
                // and size alone. Square matches when ColWidth is 0 and width equals size (or the
                // flange width is 0), or when ColWidth equals width: a 300 square of width 250
                // matches only rows with ColWidth 250. Universal matches when width ≤ ColWidth:
                // width 200 matches ColWidth 200 and 250. The bolt diameter must also equal one of
                // the four Ab径 columns.
                var normalModels =
                    (from colBase in TableColumnBase.AsEnumerable()
                     where colBase.ColV == (int)column.Column.Type &&
                           colBase.ColSize == size &&
                           (column.Column.Type == ColumnType.Round ||
                            column.Column.Type == ColumnType.Square &&
                            (colBase.ColWidth == 0d &&
                             (column.Column.Size.NamingFlangeWidth == 0m || size == width) ||
                             colBase.ColWidth == width) ||
                            column.Column.Type == ColumnType.Universal &&
                            width <= colBase.ColWidth)
                     from anchorBolt in TableAnchorBolt
                     where anchorBolt.AbD == colBase.Ab径1 ||
                           anchorBolt.AbD == colBase.Ab径2 ||
                           anchorBolt.AbD == colBase.Ab径3 ||
                           anchorBolt.AbD == colBase.Ab径4
                     from hibase in TableHibaseData
                     where colBase.ID == hibase.ID
                     from rein in TableUnionReinforcement
                     where hibase.Name == rein.Name
                     from fc in TableCompressiveStrength
                     where rein.Fc == fc.FC
                     from method in TableColumnBaseName
                     where colBase.HbV == method.HbV
                     from anchorBoltArea in TableAnchorBoltArea
                     where anchorBolt.AbD == anchorBoltArea.呼び名
                     orderby colBase.形式名, anchorBolt.AbD
                     select new
                     {
                         // Distinct compares all of these properties together, so identical joined
                         // rows reach the spec list once.
                         ColBase = colBase,
                         Method = method,
                         AnchorBolt = anchorBolt,
                         断面積 = anchorBoltArea.断面積,
                         有効断面係数 = anchorBoltArea.有効断面係数,
                         Fc = fc.FC,
                         TableClass = rein.Class,
                         DispFlag = colBase.DispF
                     }).Distinct();

                // ピンタイプモデルの出力データ
                var pinModels =
                    (from pindata in TablePINData.AsEnumerable()
                     where (double)pindata.ColV == (double)column.Column.Type && pindata.ColSize == size
                     from anchorBoltPin in TablePinAnchorBolt
                     where anchorBoltPin.AbD == pindata.AbD
                     from reinPin in TablePINReinforcement
                     where pindata.PINName == reinPin.PINName
                     from fc in TableCompressiveStrength
                     where reinPin.Fc == fc.FC
                     from method in TableColumnBaseName
                     where pindata.PINV == method.HbV
                     orderby pindata.PINName, anchorBoltPin.AbD
                     select new
                     {
                         // Pin rows have no section-area join and take table class 0.
                         PinData = pindata,
                         Method = method,
                         AnchorBolt = anchorBoltPin,
                         Fc = fc.FC,
                         TableClass = 0
                     }).Distinct();

                // The queries are deferred and run only when enumerated in the loops below.
                // Standard models come first in the result, then pin models.
                List<BaseModelSpec> specs = new List<BaseModelSpec>();
                // Ae is the section area times the effective section factor: an area of 100 and a
                // factor of 0.75 give Ae 75.
                foreach (var v in normalModels)
                {
                    specs.Add(new BaseModelSpec
                    {
                        Method = new ColumnBaseMethod
                        {
                            MethodDB = v.Method.HbV,
                            Name = v.Method.名称,
                            NamingRule = v.Method.NamingRule,
                            IsPossibleConnectBraceDB = v.Method.IsPossibleConnectBrace,
                            IsClearbaseDB = v.Method.IsClearbase,
                            IsNeoDB = v.Method.IsNEO,
                            IsEcoDB = v.Method.IsECO,
                            IsGDB = v.Method.IsG,
                            IsNhbDB = v.Method.IsNhb,
                            IsLBDB = v.Method.IsLB,
                            isKBDB = v.Method.IsKB,
                            IsPINDB = v.Method.IsPIN
                        },
                        Model = new ColumnBaseModel
                        {
                            Name = v.ColBase.形式名
                        },
                        Anchor = new AnchorBoltSpec
                        {
                            Name = string.Format(Resources.FormatAnchorBoltName, v.AnchorBolt.AbD),
                            D = v.AnchorBolt.AbD,
                            A = (decimal)v.断面積,
                            Ae = (decimal)v.断面積 * (decimal)v.有効断面係数,
                            Beta = (decimal)v.AnchorBolt.beta,
                            Q = new ConsiderationKindVar<decimal>(
                                (decimal)v.AnchorBolt.bQl,
                                (decimal)v.AnchorBolt.bQa,
                                (decimal)v.AnchorBolt.bQu)
                        },
                        Concrete = new FcSpec
                        {
                            DispFc = v.Fc
                        },
                        TableClass = v.TableClass,
                        DispFlag = v.DispFlag != 0d
                    });
                }
                // Pin specs get zero area, Ae, beta and Q, and DispFlag true. They therefore pass
                // the final filter only when the table pattern is 0, and whatever the value of
                // includeNonDisp.
                foreach (var v in pinModels)
                {
                    specs.Add(new BaseModelSpec
                    {
                        Method = new ColumnBaseMethod
                        {
                            MethodDB = v.Method.HbV,
                            Name = v.Method.名称,
                            NamingRule = v.Method.NamingRule,
                            IsPossibleConnectBraceDB = v.Method.IsPossibleConnectBrace,
                            IsClearbaseDB = v.Method.IsClearbase,
                            IsNeoDB = v.Method.IsNEO,
                            IsEcoDB = v.Method.IsECO,
                            IsGDB = v.Method.IsG,
                            IsNhbDB = v.Method.IsNhb,
                            IsLBDB = v.Method.IsLB,
                            isKBDB = v.Method.IsKB,
                            IsPINDB = v.Method.IsPIN
                        },
                        Model = new ColumnBaseModel
                        {
                            Name = v.PinData.PINName
                        },
                        Anchor = new AnchorBoltSpec
                        {
                            Name = string.Format(Resources.FormatAnchorBoltName, v.AnchorBolt.AbD),
                            D = (int)v.AnchorBolt.AbD,
                            A = 0.0m,
                            Ae = 0.0m,
                            Beta = 0.0m,
                            Q = new ConsiderationKindVar<decimal>(0.0m, 0.0m, 0.0m)
                        },
                        Concrete = new FcSpec
                        {
                            DispFc = v.Fc
                        },
                        TableClass = v.TableClass,
                        DispFlag = true
                    });
                }
                // The returned list holds every Fc, table class and display state, so one cache
                // entry can serve calls that filter differently.
                return specs;
            };

            // 柱形状によるキャッシュ先を取得し、該当する場合はキャッシュを参照、否の場合はキャッシュ化
            Dictionary<CacheKey, List<BaseModelSpec>> cache;
            // Each column type has its own dictionary, so equal CacheKeys from different column
            // types never collide.
            switch (column.Column.Type)
            {
                case ColumnType.Square: cache = CacheSquare; break;
                case ColumnType.Round: cache = CacheRound; break;
                case ColumnType.Universal: cache = CacheUniversal; break;
                // Any column type other than Square, Round or Universal ends the call with
                // SystemException.
                default: throw new SystemException();
            }

            // The key is built after the flange-width fill-in, so it sees the updated column.
            var cacheKey = new CacheKey(column);
            List<BaseModelSpec> specList;
            // On a miss, validatingModels runs the joins once and its result is stored. Later
            // calls with an equal key reuse that list.
            if (!cache.TryGetValue(cacheKey, out specList))
            {
                cache[cacheKey] = specList = validatingModels();
            }

            // Specs must match the column base's DispFc and the table pattern exactly. Specs
            // hidden by DispFlag are kept only when includeNonDisp is true.
            models.AddRange(specList.Where(spec => spec.Concrete.DispFc == column.Base.Fc.DispFc && spec.TableClass == tableClass &&
                (includeNonDisp || spec.DispFlag)));

            // The result is a new list, so callers can change it without affecting the cached
            // list. The specs in it are the same objects that the cache holds.
            return models;
        }
    }
}
