/*
 * Checks the master database lookups that give a column its defaults, base and foundation.
 * DefaultColumn builds a ColumnDatum one choice at a time; each Get call takes the first entry the
 * master offers for the column as built so far, and the Update calls derive performance, base
 * detail and foundation detail from those choices. The steps are order-dependent, because later
 * lookups read the earlier selections. The tests pin exact values from the shipped database, so
 * changing that data changes these expectations.
 */
using System;
using System.IO;
using System.Linq;
using Selvavel.HibaseNeo.Models;
using Xunit;
using static Hibase.Tests.TestSupport;

namespace Hibase.Tests
{
    public class ModelsTests
    {
        static ModelsTests()
        {
            StartAsProgram();
        }

        /// <summary>The steps of 002's ColumnListDatum.CreateDefault, for any column shape (an H size is
        /// picked from the detail sizes, as ColumnDetailForm does).</summary>
        private static ColumnDatum DefaultColumn(ColumnType type)
        {
            var m = Master.Instance;
            var column = new ColumnDatum();
            column.CalcParam.SlabFc = m.GetCompressiveStrengthsForSlab()[0];
            column.Column.Type = type;
            column.Column.Material = m.GetMaterials(column)[0];
            column.Column.Size.RefSize = m.GetColSizes(column)[0];
            column.Column.Size.RefThickness = m.GetColThicknesses(column)[0];
            // H (Universal) sections take the first detail size. Other shapes look up the size
            // that matches RefSize and RefThickness, and GetColSize throws when no such size
            // exists (see the last test).
            column.Column.Size = type == ColumnType.Universal ? m.GetColDetailSizes(column)[0] : m.GetColSize(column);
            // Column performance is updated once the size is fixed, before any base choice is
            // requested.
            m.UpdateColumnPerformance(column);
            column.Base.Method = m.GetBaseMethods(column)[0];
            column.Base.Model = m.GetBaseModels(column)[0];
            column.Base.Fc = m.GetCompressiveStrengths(column)[0];
            column.Base.AnchorBolt = m.GetAnchorBolts(column)[0];
            m.UpdateColumnBaseDetail(column);
            column.Angle = new ColumnAngle(ColumnAnglePattern.Angle0);
            column.Foundation.X = m.GetASizes(column)[0];
            column.Foundation.Y = m.GetBSizes(column)[0];
            column.Foundation.Rebar.Name = m.GetRebars(column)[0];
            m.UpdateColumnFoundationDetail(column);
            return column;
        }

        [Fact]
        public void MasterLoadsTheShippedDatabase()
        {
            // Exact Fc lists from the shipped database; base and slab offer different sets.
            Assert.Equal(new[] { 18, 21, 24, 27, 30, 33, 36, 42 }, Master.Instance.GetCompressiveStrengthsForBase());
            Assert.Equal(new[] { 21, 24, 27, 42 }, Master.Instance.GetCompressiveStrengthsForSlab());
        }

        [Theory]
        [InlineData(ColumnType.Square, "B300S-M24", 500, 295)]
        [InlineData(ColumnType.Round, "B355R-M27", 550, 325)]
        [InlineData(ColumnType.Universal, "B400H-M24", 600, 325)]
        public void DefaultColumnGetsItsBaseAndFoundationFromTheMaster(ColumnType type, string baseName, int plate, int f)
        {
            var column = DefaultColumn(type);

            Assert.Equal(f, column.Column.Material.F);
            Assert.True(column.Column.Performance.A > 0);
            Assert.Equal(baseName, column.Base.Name);
            Assert.Equal(21, column.Base.Fc.DispFc);
            Assert.Equal(plate, column.Base.External.X);
            Assert.Equal(2, column.Base.TensionAnchorBoltNumber);
            // Stiffness, short-term strength and ultimate tension must all be positive, which
            // shows UpdateColumnBaseDetail filled them in.
            Assert.True(column.Base.Kbs.X > 0 && column.Base.Pu.Short.X > 0 && column.Base.Tu.Ultimate > 0);
            Assert.True(column.Foundation.Rebar.FixLength > 0);
            // Only the bool result matters here; the out value is discarded.
            Assert.True(column.CanOnBase(out _));
        }

        [Fact]
        public void BaseModelsOfASquareColumnComeWithEachOfTheirBolts()
        {
            var column = DefaultColumn(ColumnType.Square);

            var models = Master.Instance.GetBaseModelsWithAnchorBolt(column);

            // One entry per model and bolt pair, named by CreateName, so B300S appears once for
            // M24 and once for M27.
            Assert.Equal(new[] { "B300S-M24", "B300S-M27", "C300S-M24", "E300S-M24", "G300S-M24", "PB300-M24" },
                models.Select(s => ColumnBaseSpec.CreateName(s.Method, s.Model, s.Anchor)));
        }

        [Fact]
        public void DetailWindowOffersEachShapeOnlyItsOwnBaseMethod()
        {
            // The H method's size range (flange width to depth) spans the square and round sizes.
            Assert.Equal(new[] { "角形鋼管柱脚", "クリアベース柱脚", "角形鋼管ECO柱脚", "G柱脚", "PINベース工法" }, Master.Instance.GetBaseMethods(DefaultColumn(ColumnType.Square)).Select(mt => mt.Name));
            // A round column gets only one base method.
            Assert.Equal(new[] { "円形鋼管柱脚" }, Master.Instance.GetBaseMethods(DefaultColumn(ColumnType.Round)).Select(mt => mt.Name));
        }

        [Fact]
        public void UnknownColumnSizeRaisesColumnNotFound()
        {
            var column = DefaultColumn(ColumnType.Square);
            // 299 x 299 with thickness 11 matches no master size, so GetColSize throws an
            // ArgumentException carrying the master's message.
            column.Column.Size.RefSize = new[] { 299m, 299m };
            column.Column.Size.RefThickness = 11m;

            var ex = Assert.Throws<ArgumentException>(() => Master.Instance.GetColSize(column));
            Assert.Equal("マスタに柱が見つかりません。", ex.Message);
        }
    }
}
