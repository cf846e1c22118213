/*
 * Tests that drive the calculation engine end to end on master data loaded through
 * Master.Instance. The SquareColumn helper fills a square-tube column field by field in a fixed
 * order, because each master lookup filters on fields set before it. SquareColumnOfMethod then
 * swaps the base method and refills what depends on it. Each test sets stresses and options, runs
 * calcStressData, calcGraphData or calcNMCsv, and checks capacities, ratios, judgements, zones or
 * hand-worked formula values. Calculation.FfcMax and Calculation.LogPath are static and shared,
 * and tests that change FfcMax restore it in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using BRARERIX.Common.Utilities;
using Selvavel.HibaseNeo.Models;
using Xunit;
using static Hibase.Tests.TestSupport;

namespace Hibase.Tests
{
    /// <summary>Run apart from the other classes: the settings (connection string) are not safe to set from parallel tests.</summary>
    [CollectionDefinition("Calculation", DisableParallelization = true)]
    public class CalculationCollection { }

    /// <summary>The calculation engine (001) as the program calls it, on the shipped master database.</summary>
    [Collection("Calculation")]
    public class CalculationTests
    {
        /// <summary>
        /// Runs once, before the first test in this class, so every test sees the same settings and
        /// log folder.
        /// </summary>
        static CalculationTests()
        {
            StartAsProgram();
            // Calculation logs go under the system temp folder rather than beside the program.
            Calculation.LogPath = Path.Combine(Path.GetTempPath(), "hibase-calculation-tests");
        }

        /// <summary>A square-tube column built like 002's ColumnListDatum.CreateDefault (through Master.Instance),
        /// with stresses typed where the stress input form puts them (ColumnStress).</summary>
        private static ColumnDatum SquareColumn(decimal n, decimal m, decimal q)
        {
            // Each lookup below indexes [0] or calls Single, so an empty master list throws here
            // rather than producing a half-filled column.
            var master = Master.Instance;
            var column = new ColumnDatum();
            column.CalcParam.EmbeddedSlab = false;
            column.CalcParam.SlabFc = master.GetCompressiveStrengthsForSlab()[0];
            column.Column.Name = "C1";
            column.Column.Type = ColumnType.Square;
            // GetMaterials filters 柱 rows by TypeName, side ratio, side count and size match, then
            // groups by material in input_seq order, so [0] is the first material listed for this
            // type.
            column.Column.Material = master.GetMaterials(column)[0];
            column.Column.Size.RefSize = master.GetColSizes(column)[0];
            column.Column.Size.RefThickness = master.GetColThicknesses(column)[0];
            // Replaces the size that only carried RefSize and RefThickness with the full size
            // built from the first matching master row; GetColSize throws ArgumentException when
            // no row matches.
            column.Column.Size = master.GetColSize(column);
            master.UpdateColumnPerformance(column);
            // Method, model, Fc and anchor bolt are each looked up from the column as filled so
            // far, which is why they are chosen in this order.
            column.Base.Method = master.GetBaseMethods(column)[0];
            column.Base.Model = master.GetBaseModels(column)[0];
            column.Base.Fc = master.GetCompressiveStrengths(column)[0];
            column.Base.AnchorBolt = master.GetAnchorBolts(column)[0];
            master.UpdateColumnBaseDetail(column);
            column.Angle = new ColumnAngle(ColumnAnglePattern.Angle0);
            column.Foundation.A = master.GetASizes(column)[0];
            column.Foundation.B = master.GetBSizes(column)[0];
            column.Foundation.Rebar.Name = master.GetRebars(column)[0];
            master.UpdateColumnFoundationDetail(column);

            // Only the X-direction long-term stresses are set; Y and the other load cases keep
            // whatever the new ColumnDatum starts with.
            column.ColumnStress.Long.AxialForce = n;
            column.ColumnStress.Long.BendingMomentX = m;
            column.ColumnStress.Long.ShearForceX = q;
            return column;
        }

        private static CalculationResult Calc(ColumnDatum column, CalculationParameter param = null)
        {
            // A null parameter becomes a fresh CalculationParameter, so tests that pass none all
            // run with the same default options.
            return new Calculation().calcStressData(column, param ?? new CalculationParameter(), true);
        }

        [Fact]
        public void StressesOfASquareTubeBaseGiveCapacitiesRatiosAndJudgements()
        {
            var result = Calc(SquareColumn(300m, 20m, 30m));

            var l = result.OutputList.Long;
            Assert.True(l.NStrengthX > 0 && l.MStrengthX > 0 && l.QStrengthX > 0);
            // The approval ratio is load divided by capacity, compared to 10 decimal places.
            Assert.Equal(20m / l.MStrengthX, l.MApprovalX, 10);
            Assert.Equal(30m / l.QStrengthX, l.QApprovalX, 10);
            Assert.Equal(CalcJudge.OK, l.MJudgeX);
            // no welding washer and no embedded slab: the shear formula is the plain one (code 0), marked OK_C
            Assert.Equal(CalcJudge.OK_C, l.QJudgeX);
            Assert.Equal(DispJudge.OK_C, result.DispJudgement);
            // the short-term pass takes the long-term stress plus the (zero) seismic one, at the short-term capacity
            var s = result.OutputList.Short[PressDir.XL];
            // The short-term capacity must exceed the long-term one even though both passes here
            // see the same 20 kN·m moment.
            Assert.True(s.MStrengthX > l.MStrengthX);
            Assert.Equal(20m / s.MStrengthX, s.MApprovalX, 10);
        }

        [Fact]
        public void NMGraphDataFollowsTheCapacities()
        {
            var column = SquareColumn(300m, 20m, 30m);
            var param = new CalculationParameter();
            var calc = new Calculation();
            var result = calc.calcStressData(column, param, true);

            var graph = calc.calcGraphData(0, column, param);

            var g = graph[ConsiderationKind.Long];
            // The graph's axial limit is the same value the stress calculation reported as
            // NStrengthX.
            Assert.Equal(result.OutputList.Long.NStrengthX, g.maxNu);
            Assert.True(g.MuMax > 0 && g.List_ColStrength.Count > 2);
            Assert.Contains(g.List_ColStrength, p => p.X > 0);
            // The stress point is plotted as (moment, axial force), so the typed M = 20 and N =
            // 300 appear as X = 20, Y = 300.
            Assert.Contains(g.List_Stress, p => p.X == 20m && p.Y == 300m);
            Assert.True(graph[ConsiderationKind.Short].maxNu > g.maxNu);
        }

        [Fact]
        public void NMCsvRowsRunFromCompressionToTension()
        {
            var column = SquareColumn(0m, 0m, 0m);

            // With 10 divisions there are 11 rows, running from pure compression (X = 0, Y > 0)
            // through positive moments back to pure tension (X = 0, Y < 0).
            var csv = new Calculation().calcNMCsv(10, column);

            var rows = csv.Long.CsvNMData[0].ListCsvNM;
            Assert.Equal(11, rows.Count);
            Assert.Equal(0m, rows.First().X);
            Assert.True(rows.First().Y > 0);
            Assert.Equal(0m, rows.Last().X);
            Assert.True(rows.Last().Y < 0);
            Assert.True(rows.Skip(1).Take(9).All(p => p.X > 0));
            // The short-term curve starts at a higher compression limit than the long-term one.
            Assert.True(csv.Short.CsvNMData[0].ListCsvNM.First().Y > rows.First().Y);
        }

        [Fact]
        public void ColumnSectionPropertiesCopyIntoThePerformance()
        {
            // as ColumnDetailForm when a round column's thickness is typed: PropertyCopy(Column.Performance, calcColSpec(size))
            var performance = new ColumnPerformance();

            Utilities.PropertyCopy(performance, new Calculation().calcColSpec(new RoundColumnSize(165.2m, 5m)));

            // P-165.2x5: A = π(D-t)t, Z = π(D⁴-d⁴)/(32D), Zp = (D³-d³)/6 about both axes
            Assert.Equal(25.16m, performance.A);
            // For D = 165.2 and t = 5 the formulas above give these rounded values; the section is
            // round, so the Y values equal the X values.
            Assert.Equal(97.8m, performance.Zx);
            Assert.Equal(performance.Zx, performance.Zy);
            Assert.Equal(128m, performance.Zpx);
            Assert.Equal(performance.Zpx, performance.Zpy);
        }

        [Fact]
        public void LoadsBeyondTheCapacityAreJudgedNG()
        {
            var ok = Calc(SquareColumn(300m, 20m, 30m)).OutputList.Long;

            // The axial force is unchanged, so the moment capacity is the same as in ok and a
            // moment of 1.5 × MStrengthX gives a ratio of exactly 1.5.
            var moment = Calc(SquareColumn(300m, ok.MStrengthX * 1.5m, 30m));
            Assert.Equal(CalcJudge.NG, moment.OutputList.Long.MJudgeX);
            Assert.Equal(1.5m, moment.OutputList.Long.MApprovalX, 10);
            Assert.Equal(DispJudge.NG_M, moment.DispJudgement);

            var shear = Calc(SquareColumn(300m, 20m, ok.QStrengthX * 2m));
            // Doubling only the shear leaves the moment judgement OK, and the display judgement
            // then reports the shear failure.
            Assert.Equal(CalcJudge.OK, shear.OutputList.Long.MJudgeX);
            Assert.Equal(CalcJudge.NG, shear.OutputList.Long.QJudgeX);
            Assert.Equal(DispJudge.NG_Q, shear.DispJudgement);

            // An axial force 10% over NStrengthX, with no moment, is reported through the moment
            // judgement.
            var axial = Calc(SquareColumn(ok.NStrengthX * 1.1m, 0m, 0m));
            Assert.Equal(CalcJudge.NG, axial.OutputList.Long.MJudgeX);
        }

        [Fact]
        public void UltimateStressesAreJudgedAndMarkTheYieldZone()
        {
            // typed ultimate stresses (UltimateAuto off): compression keeps every case out of the
            // yield zone, one tension point past N = -NAlpha·Tu puts the base in it
            var column = SquareColumn(300m, 20m, 30m);
            // Fills all four ultimate cases: L cases get +40 and R cases get −40, each about the
            // axis matching its X or Y direction.
            foreach (PressDirXY xy in Enum.GetValues(typeof(PressDirXY)))
                foreach (PressDirLR lr in Enum.GetValues(typeof(PressDirLR)))
                {
                    var stress = column.ColumnStress.Ultimate[xy, lr];
                    stress.AxialForce = 300m;
                    stress.BendingMoment[xy == PressDirXY.X ? StressDir.X : StressDir.Y] = lr == PressDirLR.L ? 40m : -40m;
                }
            var result = Calc(column);
            var u = result.OutputList.Ultimate[PressDir.XL];
            Assert.Equal(40m / u.MStrengthX, u.MApprovalX, 10);
            Assert.Equal(CalcJudge.OK, u.MJudgeX);
            Assert.Equal(ReinforceArrangeZone.Zone1, result.DispRAZone);

            // Only the XL case is turned into tension, with a small 5 kN·m moment; that single
            // case is enough to move the base to Zone2.
            column.ColumnStress.Ultimate[PressDirXY.X, PressDirLR.L].AxialForce = -100m;
            column.ColumnStress.Ultimate[PressDirXY.X, PressDirLR.L].BendingMomentX = 5m;
            result = Calc(column);
            Assert.Equal(ReinforceArrangeZone.Zone2, result.DispRAZone);
        }

        [Fact]
        public void BiaxialBendingIsJudgedOnTheSumOfBothRatios()
        {
            var column = SquareColumn(300m, 20m, 30m);
            column.ColumnStress.Long.BendingMomentY = 20m;
            // single is the uniaxial result for the same X stresses, with no Y moment and Biaxial
            // off, used as the baseline ratio.
            var single = Calc(SquareColumn(300m, 20m, 30m)).OutputList.Long;
            var param = new CalculationParameter { Biaxial = true };

            var l = Calc(column, param).OutputList.Long;

            // With equal X and Y moments on a square section, the summed ratio is reported equally
            // in both directions.
            Assert.Equal(l.MApprovalX, l.MApprovalY);
            Assert.True(l.MApprovalX > single.MApprovalX);
            Assert.Equal(CalcJudge.OK, l.MJudgeX);
            // A Y moment equal to the full Y capacity makes the Y ratio 1 by itself, so adding any
            // X ratio pushes the sum over 1.
            column.ColumnStress.Long.BendingMomentY = single.MStrengthY;
            Assert.Equal(CalcJudge.NG, Calc(column, param).OutputList.Long.MJudgeX);
        }

        [Fact]
        public void AWeldingWasherOnTheLoadedFaceGivesAPlainOKShearJudgement()
        {
            var column = SquareColumn(300m, 20m, 30m);
            column.CalcParam.WeldingWasher = true;
            // The washer counts only when the loaded face is marked effective; the X+ face matches
            // the positive X shear typed here.
            column.CalcParam.EffectiveXPlus = true;

            var result = Calc(column);

            Assert.Equal(CalcJudge.OK, result.OutputList.Long.QJudgeX);
            Assert.Equal(CalcJudge.OK, result.OutputList.Short[PressDir.XL].QJudgeX);
            // no shear in Y: no loaded face there, the plain formula stays
            Assert.Equal(CalcJudge.OK_C, result.OutputList.Long.QJudgeY);
        }

        [Fact]
        public void FcAboveTheCapIsTakenAtTheCap()
        {
            var capped = SquareColumn(300m, 20m, 30m);
            try
            {
                // Setting the cap 3 below this column's own Fc forces capping, so the capped axial
                // capacity must come out lower.
                Calculation.FfcMax = capped.Base.Fc.CalcFc - 3m;
                var low = Calc(capped).OutputList.Long.NStrengthX;
                Calculation.FfcMax = decimal.MaxValue;   // Fc上限の解除 (limitBreak)
                var free = Calc(SquareColumn(300m, 20m, 30m)).OutputList.Long.NStrengthX;

                Assert.True(low > 0 && low < free);
            }
            finally
            {
                // Puts the cap back to 36, the value
                // AColumnAtFc42IsCalculatedAtTheCapUntilItIsLifted relies on, even when an
                // assertion fails.
                Calculation.FfcMax = 36m;
            }
        }

        [Fact]
        public void AnEccentricBaseLowersTheAxialLimits()
        {
            var plain = SquareColumn(300m, 20m, 30m);
            var eccentric = SquareColumn(300m, 20m, 30m);
            // A 50 by 50 offset in both directions; only the axial limit from the graph data is
            // compared.
            eccentric.Base.Eccentric = new ToppleXY<decimal>(50m, 50m);
            var param = new CalculationParameter();

            var n = new Calculation().calcGraphData(0, plain, param)[ConsiderationKind.Long].maxNu;
            var ne = new Calculation().calcGraphData(0, eccentric, param)[ConsiderationKind.Long].maxNu;

            Assert.True(ne > 0 && ne < n);
        }

        [Fact]
        public void SnowLoadIsOneSided()
        {
            var column = SquareColumn(300m, 20m, 30m);
            column.ColumnStress.Snowfall.AxialForce = 100m;
            column.ColumnStress.Snowfall.BendingMomentX = 10m;
            var param = new CalculationParameter();
            // With the short-term load set to snowfall, the 100 kN of snow is added to the 300 kN
            // long-term force on one side only.
            param.ShortLoad.Type = LoadType.Snowfall;
            var calc = new Calculation();

            var result = calc.calcStressData(column, param, true);
            var graph = calc.calcGraphData(0, column, param);

            var stress = result.OutputStress.Short;
            // XL carries 300 + 100 = 400; XR is zeroed and flagged Ignore, so the graph plots no
            // point with Y = 0.
            Assert.Equal(400m, stress[PressDir.XL].AxialForce);
            Assert.Equal(0m, stress[PressDir.XR].AxialForce);
            Assert.False(stress[PressDir.XL].Ignore);
            Assert.True(stress[PressDir.XR].Ignore && stress[PressDir.YR].Ignore);
            // the short-term graph shows the snow case and not the zeroed side
            var points = graph[ConsiderationKind.Short].List_Stress;
            Assert.Contains(points, p => p.X == 30m && p.Y == 400m);
            Assert.DoesNotContain(points, p => p.Y == 0m);
        }

        /// <summary>The square column of SquareColumn with another base method chosen as in the column detail window
        /// (the method, then its model, Fc and anchor bolt, then the foundation).</summary>
        private static ColumnDatum SquareColumnOfMethod(string method, decimal n, decimal m, decimal q)
        {
            var master = Master.Instance;
            var column = SquareColumn(n, m, q);
            // Single throws unless exactly one method has this name, and unless the chosen method
            // offers exactly one model and one anchor bolt.
            column.Base.Method = master.GetBaseMethods(column).Single(x => x.Name == method);
            column.Base.Model = master.GetBaseModels(column).Single();
            column.Base.Fc = master.GetCompressiveStrengths(column)[0];
            column.Base.AnchorBolt = master.GetAnchorBolts(column).Single();
            master.UpdateColumnBaseDetail(column);
            // The foundation is re-chosen because its A, B and rebar lists depend on the base just
            // replaced.
            column.Foundation.A = master.GetASizes(column)[0];
            column.Foundation.B = master.GetBSizes(column)[0];
            column.Foundation.Rebar.Name = master.GetRebars(column)[0];
            master.UpdateColumnFoundationDetail(column);
            return column;
        }

        [Fact]
        public void AnEcoBaseIsCalculatedOnItsOwnCapacities()
        {
            var column = SquareColumnOfMethod("角形鋼管ECO柱脚", 300m, 80m, 30m);

            var result = Calc(column);

            // E300S-M24, Fc 21, plate 500×500: Nu = 0.45·Fc·A·B; Tu = 2·AbN·Tu1, Tu1 = 2/3·Ae·F (F 325);
            // at N = 300 kN past every bolt point: Mu = (N + Tu)·D/2·(1 − (N + Tu)/Nu)
            var l = result.OutputList.Long;
            // These expressions evaluate to nu = 2362.5 and tu ≈ 305.55; the expected moment then
            // works out to about 112.6.
            decimal nu = 0.45m * 2.1m * 50m * 50m, tu = 4m * (2m / 3m * 4.52m * 0.78m * 32.5m);
            Assert.True(column.Base.Method.IsEco && !column.Base.Method.IsNeo);
            Assert.Equal(nu, l.NStrengthX, 6);
            Assert.Equal((300m + tu) * 25m * (1m - (300m + tu) / nu) / 100m, l.MStrengthX, 6);
            Assert.Equal(80m / l.MStrengthX, l.MApprovalX, 10);
            Assert.Equal(CalcJudge.OK, l.MJudgeX);
            Assert.Equal(DispJudge.OK_C, result.DispJudgement);
        }

        [Fact]
        public void APinBaseIsCalculatedFromItsPinData()
        {
            // as the detail window turns the default (NEO) column to the PIN method
            var column = SquareColumnOfMethod("PINベース工法", 300m, 20m, 30m);

            var l = Calc(column).OutputList.Long;

            // PB300 at Fc 21: Nau = α·Amo·Fc/3 = 630 kN, Tau = 1.15/9·E1·t²·bF/l = 86.5 kN,
            // Mu = Tau·C1/2 + (N + Tau)·Bm/2·(1 − (N + Tau)/Nau) at N = 300 kN
            Assert.Equal(38.845m, Math.Round(l.MStrengthX, 3));
            Assert.Equal(20m / l.MStrengthX, l.MApprovalX, 10);
            Assert.Equal(CalcJudge.OK, l.MJudgeX);
            // The PIN base reports a single anchor bolt diameter of 24.
            Assert.Equal(new[] { 24m }, column.Base.AnchorBoltDiameter);
        }

        [Fact]
        public void AColumnAtFc42IsCalculatedAtTheCapUntilItIsLifted()
        {
            var master = Master.Instance;
            var column = SquareColumn(300m, 20m, 30m);
            // Raising the slab Fc to 42 narrows the compressive strengths offered to one, which
            // Single then picks.
            column.CalcParam.SlabFc = 42;
            column.Base.Fc = master.GetCompressiveStrengths(column).Single();
            column.Foundation.Rebar.Name = master.GetRebars(column)[0];
            // Rebar and foundation details are refilled because they depend on the Fc just
            // changed.
            master.UpdateColumnFoundationDetail(column);
            try
            {
                var capped = Calc(column).OutputList.Ultimate[PressDir.XL];
                var (cappedNu, cappedMu) = (capped.NStrengthX, capped.MStrengthX);   // the column's result is refilled by each calculation
                Calculation.FfcMax = decimal.MaxValue;   // Fc上限の解除 (limitBreak)
                var free = Calc(column).OutputList.Ultimate[PressDir.XL];

                // ultimate Nu = 0.85·Fc·A·B·β2 (plate 500×500, β2 1.2): Fc 36 under the cap, 42 without it
                Assert.Equal(9180m, cappedNu);
                // The figures match 0.85 × 3.6 × 50 × 50 × 1.2 = 9180 under the cap and 0.85 × 4.2
                // × 50 × 50 × 1.2 = 10710 without it.
                Assert.Equal(10710m, free.NStrengthX);
                Assert.True(free.MStrengthX > cappedMu);
            }
            finally
            {
                Calculation.FfcMax = 36m;
            }
        }

        [Fact]
        public void AClearBaseTakesItsTensionFromTheClearBaseRow()
        {
            var result = Calc(SquareColumnOfMethod("クリアベース柱脚", 300m, 20m, 30m));

            // C300S-M24, Fc 21: Nu = 21 × 500 × 500 / 3 = 1750 kN; Tu = 2 × 2 × lTa 60 = 240 kN (Ta_CB);
            // dt = 500/2 + 380/2 = 440 mm; N = 300 lies between −Tu/2 and dt/D·Nu − Tu/2:
            // Mu = Tu/2 · 0.19 + 0.25 · (N + Tu/2)(1 − (N + Tu/2)/Nu) = 22.8 + 79.8 = 102.6 kN·m
            var l = result.OutputList.Long;
            Assert.Equal(1750m, l.NStrengthX, 6);
            Assert.Equal(102.6m, l.MStrengthX, 6);
            Assert.Equal(CalcJudge.OK, l.MJudgeX);
            Assert.Equal(DispJudge.OK_C, result.DispJudgement);
        }

        [Fact]
        public void ABiaxialClearBaseOnASlabDividesTheShearByTheStrengthItReports()
        {
            var column = SquareColumnOfMethod("クリアベース柱脚", 300m, 20m, 30m);
            column.CalcParam.EmbeddedSlab = true;
            column.CalcParam.EffectiveXPlus = true;

            var l = Calc(column, new CalculationParameter { Biaxial = true }).OutputList.Long;

            // On a slab with the X+ face effective, the reported shear capacity is the sum of the
            // Q0 and Q2 parts, and Q2 must contribute.
            Assert.Equal(l.Q0StrengthX + l.Q2StrengthX, l.QStrengthX);
            Assert.True(l.Q2StrengthX > 0m);
            // The ratio is compared to 2 decimals, since the capacity used may differ from
            // QStrengthX by rounding.
            Assert.Equal(Math.Round(30m / l.QStrengthX, 2), Math.Round(l.QApprovalX, 2));
        }

        [Fact]
        public void AGBaseMomentFollowsItsZonesBelowTheCompressionLimit()
        {
            // An axial force of 1500 kN puts this G base in the zone just below its compression
            // limit, so the moment follows the zone formula worked above.
            var result = Calc(SquareColumnOfMethod("G柱脚", 1500m, 20m, 30m));

            // G300S-M24, Fc 21: Nu = 1750 kN, Tu = 4 × 2/3 × 4.52 × 0.78 × 32.5 = 305.55 kN;
            // lT1 = 250 + 190 = 440 mm; the zone below (lT1/D)^(2/3)·Nu = 1607.0 kN down to 1607.0 − Tu/2:
            // Mu = −N · 0.19 + 0.44/2 · 1607.0 = 68.55 kN·m
            var l = result.OutputList.Long;
            Assert.Equal(68.55m, l.MStrengthX, 2);
            Assert.Equal(CalcJudge.OK, l.MJudgeX);
            Assert.Equal(DispJudge.OK_C, result.DispJudgement);
        }
    }
}
