/*
 * Decimal math helpers: integral powers stay in decimal through repeated multiplication, square
 * roots refine a double estimate with Newton steps, and fractional powers, logarithms and
 * trigonometry go through double. RoundEffectiveDigit gets its scale factor from DecimalPow, so
 * the rounding itself stays in decimal once the exponent is known. Negative inputs with no real
 * result give 0 instead of throwing.
 */
using System;

namespace BRARERIX.Common.Utilities
{
    /// <summary>decimal の数学関数</summary>
    public static class MathExtend
    {
        /// <summary>角度(度とラジアン)</summary>
        public class AngleValue
        {
            /// <summary>度</summary>
            public decimal Degree { get; set; }

            /// <summary>ラジアン</summary>
            public decimal Radian
            {
                // π is converted from double, so this has double precision: 180 degrees gives
                // 3.14159265358979.
                get { return Degree * (decimal)Math.PI / 180m; }
            }
        }

        /// <summary>x の y 乗。整数乗は decimal のまま、それ以外は double で計算します。
        /// 負の x の非整数乗は 0 (DecimalSqrt と同じく、計算部が使わない領域の表の値)。</summary>
        public static decimal DecimalPow(this decimal x, decimal y)
        {
            // Integral exponents up to ±64 use repeated multiplication. For example, 2 to the −3
            // multiplies 2 three times to get 8 and then returns 1/8 = 0.125. When y is 0 the loop
            // is skipped and the result is 1.
            if (y == decimal.Truncate(y) && Math.Abs(y) <= 64m)
            {
                decimal result = 1m;
                for (int i = 0; i < Math.Abs((int)y); i++)
                {
                    result *= x;
                }
                return y < 0m ? 1m / result : result;
            }
            if (x < 0m)
            {
                return 0m;
            }
            // The remaining cases, fractional y or integral y beyond ±64, are computed in double
            // and lose decimal precision.
            return (decimal)Math.Pow((double)x, (double)y);
        }

        /// <summary>平方根。負の値は 0 (計算部は √(1-x²) の低減を全領域で求め、使う領域でだけ 0..1 に収まる)。</summary>
        public static decimal DecimalSqrt(this decimal x)
        {
            if (x <= 0m)
            {
                return 0m;
            }
            // double の近似から Newton 法で decimal の精度まで詰める
            decimal current = (decimal)Math.Sqrt((double)x);
            for (int i = 0; i < 4; i++)
            {
                // Each Newton step roughly doubles the correct digits, so four steps from the
                // double estimate reach decimal precision.
                current = (current + x / current) / 2m;
            }
            return current;
        }

        /// <summary>有効桁数 digits で丸めます。</summary>
        public static decimal RoundEffectiveDigit(decimal value, int digits)
        {
            if (value == 0m)
            {
                return 0m;
            }
            // exponent counts the digits before the point. For 1234.5 it is floor(3.09)+1 = 4, so
            // with digits 3 the scale is 10^−1, 123.45 rounds to 123 and the result is 1230. For
            // 0.012345 it is −1, so digits 2 gives a scale of 1000 and a result of 0.012.
            int exponent = (int)Math.Floor(Math.Log10((double)Math.Abs(value))) + 1;
            decimal scale = DecimalPow(10m, digits - exponent);
            return Math.Round(value * scale, MidpointRounding.AwayFromZero) / scale;
        }

        /// <summary>unit の倍数に丸めます。</summary>
        public static decimal Round(decimal value, decimal unit)
        {
            // For example, value 12.3 with unit 0.5 gives 24.6, which rounds half away from zero
            // to 25 and returns 12.5.
            return Math.Round(value / unit, MidpointRounding.AwayFromZero) * unit;
        }

        /// <summary>正弦(ラジアン)</summary>
        public static decimal Sin(decimal radian)
        {
            return (decimal)Math.Sin((double)radian);
        }

        /// <summary>余弦(ラジアン)</summary>
        public static decimal Cos(decimal radian)
        {
            return (decimal)Math.Cos((double)radian);
        }
    }
}
