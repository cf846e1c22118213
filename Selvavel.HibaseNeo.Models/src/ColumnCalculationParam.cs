/*
 * Holds per-column calculation options: slab and washer settings, plus four on/off flags for the
 * plus and minus sides of X and Y. The flags live in a nested two-direction structure that is
 * created lazily on first access and also before deserialization. Because of that, objects read
 * from streams that lack the field report all four flags as false. PinBaseParam is a plain set of
 * decimal values with no logic.
 */
using System;
using System.Runtime.Serialization;

using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    [Serializable]
    public class ColumnCalculationParam : AbsoluteColumnDatumItem
    {
		////////////////////////////////////////////////////////////////////
		// プロパティ
		////////////////////////////////////////////////////////////////////
		public bool WeldingWasher { get; set; }
        public bool EmbeddedSlab { get; set; }
        public int SlabFc { get; set; }
        public decimal Slabd1d2Offset { get; set; }
        public decimal Slabd1Offset { get; set; }
        public decimal Slabd2Offset { get; set; }

		/// <summary>
		/// Every flag accessor calls InitEffectiveFlag first, so no separate setup is needed; a
		/// fresh object reports false for all four directions.
		/// </summary>
		public bool EffectiveXPlus { get { InitEffectiveFlag(); return valEffectiveFlag.X.Plus; } set { InitEffectiveFlag(); valEffectiveFlag.X.Plus = value; } }        // X＋方向有効・無効
		public bool EffectiveXMinus { get { InitEffectiveFlag(); return valEffectiveFlag.X.Minus; } set { InitEffectiveFlag(); valEffectiveFlag.X.Minus = value; } }       // X－方向有効・無効
		public bool EffectiveYPlus { get { InitEffectiveFlag(); return valEffectiveFlag.Y.Plus; } set { InitEffectiveFlag(); valEffectiveFlag.Y.Plus = value; } }        // Y＋方向有効・無効
		public bool EffectiveYMinus { get { InitEffectiveFlag(); return valEffectiveFlag.Y.Minus; } set { InitEffectiveFlag(); valEffectiveFlag.Y.Minus = value; } }       // Y－方向有効・無効

		/// <summary>
		/// OptionalField lets the serializer accept streams that do not contain this field instead
		/// of failing.
		/// </summary>
		[OptionalField(VersionAdded = 2)]
		private TwoDirVar<TwoDirVar<bool>> valEffectiveFlag;

		/// <summary>
		/// With force true the flags are reset to false even if they already exist; otherwise they
		/// are only created when missing.
		/// </summary>
		private void InitEffectiveFlag(bool force = false)
		{
            if (force || valEffectiveFlag == null)
            {
                valEffectiveFlag = new TwoDirVar<TwoDirVar<bool>>();
                valEffectiveFlag.X.Plus = valEffectiveFlag.X.Minus = valEffectiveFlag.Y.Plus = valEffectiveFlag.Y.Minus = false;
            }
		}

		/// <summary>
		/// This runs before field values are read from the stream, so stored flags overwrite these
		/// defaults and only a missing field leaves them false.
		/// </summary>
		[OnDeserializing]
		void SetDefault(StreamingContext sc)
		{
			InitEffectiveFlag(false);
        }
    }

    [Serializable]
    public class PinBaseParam : AbsoluteColumnDatumItem
    {
        public decimal Amo { get; set; }
        public decimal Bm { get; set; }
        public decimal alpha { get; set; }
        public decimal C1 { get; set; }
        public decimal C2 { get; set; }
        public decimal E1 { get; set; }
        public decimal l { get; set; }
        public decimal t { get; set; }
        public decimal tm { get; set; }
        public decimal bF { get; set; }
        public decimal Ac { get; set; }
        public decimal B1X { get; set; }
        public decimal B1Y { get; set; }
        public decimal B2X { get; set; }
        public decimal B2Y { get; set; }
    }
}
