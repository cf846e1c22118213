/*
 * Tests the shared utility extensions: a serializing copy that duplicates nested lists, property
 * copying that rejects a property the destination lacks unless skipped, and the decimal rounding,
 * root and power helpers.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Common.Utilities;
using Xunit;

// The tests share the master data singleton, its connection string and the WinForms message loop.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hibase.Tests
{
    public class UtilitiesTests
    {
        [Serializable]
        public class Sample
        {
            public string Name { get; set; }
            public List<decimal> Values { get; set; } = new List<decimal>();
        }

        public class Other
        {
            public string Name { get; set; }
        }

        [Fact]
        public void DeepCopyBySerializeCopiesTheWholeGraph()
        {
            var source = new Sample { Name = "C1" };
            source.Values.Add(1.5m);
            var copy = (Sample)source.DeepCopyBySerialize();
            // The source must still hold one value, so the copy's list is its own, not shared.
            copy.Values.Add(2m);
            Assert.Equal("C1", copy.Name);
            Assert.Single(source.Values);
        }

        [Fact]
        public void PropertyCopyReportsAPropertyTheDestinationLacksUnlessSkipped()
        {
            var source = new Sample { Name = "C1" };
            var destination = new Other();
            // Other lacks Values, so copying without skipping it throws; skipping Values lets Name
            // through.
            Assert.Throws<SystemException>(() => destination.PropertyCopy(source, new string[0]));
            destination.PropertyCopy(source, new[] { "Values" });
            Assert.Equal("C1", destination.Name);
        }

        [Fact]
        public void MathExtendRoundsToUnitsAndSignificantDigits()
        {
            Assert.Equal(1235m, MathExtend.Round(1234.5m, 1m));
            // 1.26 goes to the nearest multiple of 0.05, which is 1.25; 0.0012345 kept to three
            // significant digits gives 0.00123.
            Assert.Equal(1.25m, MathExtend.Round(1.26m, 0.05m));
            Assert.Equal(0.00123m, MathExtend.RoundEffectiveDigit(0.0012345m, 3));
            Assert.Equal(12300m, MathExtend.RoundEffectiveDigit(12345m, 3));
            Assert.Equal(3m, MathExtend.DecimalSqrt(9m));
            Assert.Equal(8m, 4m.DecimalPow(1.5m), 10);
            // A negative input yields 0 rather than an exception.
            Assert.Equal(0m, MathExtend.DecimalSqrt(-1m));
        }
    }
}
