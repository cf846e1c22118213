/*
 * Describes a column's rebar: a name, a fixing length, and a set of reinforcement arrangements
 * kept in three slots (zone 1, zone 1 inner, zone 2). The public indexer maps a zone and an inner
 * flag onto those slots. RebarSpec picks the current arrangement from the root's foundation zone
 * and inner-column flag. ReinforceArrangeSpec holds bar and hoop counts and the hoop pitch, and
 * rebuilds Hoop_A after reading data that lacks it.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    [Serializable]
    public class RebarSpec : AbsoluteColumnDatumItem
    {
        ////////////////////////////////////////////////////////////////////
        // プロパティ
        ////////////////////////////////////////////////////////////////////

        public string Name { get; set; }
        public decimal FixLength { get; set; }

        [ParentLink]
        public ReinforceArrangeSpecs ReinforceArranges
        {
            get { return varReinforceArrange; }
            // Assigning a set also calls SetRelation with the root and this spec.
            set { (varReinforceArrange = value).SetRelation(Root, this); }
        }
        public ReinforceArrangeSpec ReinforceArrange
		{
            // Resolved on every read from Root.Foundation and Root.Base, so it follows the
            // foundation's current zone; it is not stored.
            get { return varReinforceArrange[Root.Foundation.ReinforceArrange, Root.Base.InnerColumnFlag]; }
        }
        private ReinforceArrangeSpecs varReinforceArrange;

        public RebarSpec() { varReinforceArrange = new ReinforceArrangeSpecs(); }
    }

	[Serializable]
	public class ReinforceArrangeSpecs : AbsoluteColumnDatumItem
	{
		////////////////////////////////////////////////////////////////////
		// プロパティ
		////////////////////////////////////////////////////////////////////

		internal ReinforceArrangeSpec this[ReinforceArrange zone]
		{
			// The slot index is the private enum's value: 0 for zone 1, 1 for zone 1 inner, 2 for
			// zone 2.
			get { return zones[(int)zone]; }
			set { zones[(int)zone] = value; }
		}

        /// <summary>
        /// Zone 1 is split by the inner flag, while zone 2 has one slot and ignores the flag; for
        /// example, (Zone2, true) reaches slot 2. Any other zone throws ArgumentException on get
        /// and set.
        /// </summary>
        public ReinforceArrangeSpec this[ReinforceArrangeZone zone, bool innner]
		{
			get
			{
				switch(zone)
				{
					case ReinforceArrangeZone.Zone1:
                        return innner ? this[ReinforceArrange.Zone1Inner] : this[ReinforceArrange.Zone1];
					case ReinforceArrangeZone.Zone2:
						return this[ReinforceArrange.Zone2];
				    default:
						throw new ArgumentException();
				}
			}
			set
			{
				switch (zone)
				{
					case ReinforceArrangeZone.Zone1:
						if (!innner) { this[ReinforceArrange.Zone1] = value; }
						else { this[ReinforceArrange.Zone1Inner] = value; }
                        break;
                    case ReinforceArrangeZone.Zone2:
						this[ReinforceArrange.Zone2] = value;
						break;
				    default:
						throw new ArgumentException();
				}
			}
		}

        ////////////////////////////////////////////////////////////////////
        // コンストラクタ
        ////////////////////////////////////////////////////////////////////

        public ReinforceArrangeSpecs() 
		{
			// The array size follows the private enum's member count, three here, and every slot
			// is filled, so a new set returns no null arrangement.
			int zoneCount = Enum.GetNames(typeof(ReinforceArrange)).Count();
			zones = new ReinforceArrangeSpec[zoneCount];
			for (int i = 0; i < zoneCount; i++) { zones[i] = new ReinforceArrangeSpec(); }
        }

        ////////////////////////////////////////////////////////////////////
        // 変数・定数など
        ////////////////////////////////////////////////////////////////////

        ReinforceArrangeSpec[] zones;

		/// <summary>
		/// Starting at 0 lets the enum values serve directly as array indices.
		/// </summary>
		internal enum ReinforceArrange { Zone1 = 0, Zone1Inner, Zone2 }
	}

	[Serializable]
	public class ReinforceArrangeSpec
    {
		////////////////////////////////////////////////////////////////////
		// プロパティ
		////////////////////////////////////////////////////////////////////

		public ToppleXY<int> Rebar { get; set; }
        public int RebarTotal { get; set; }
		public string HoopSize { get; set; }
		public string HoopMaterial { get; set; }
		public ToppleXY<int> Hoop { get; set; }
		public decimal HoopPitch { get; set; }

		// Ver.2
		// XとY二つの本数とその間の距離aを格納できるクラスを用意
		public ToppleXY<double> Hoop_A
		{
			get => hoop_a;
			set => hoop_a = value;
		}
		/// <summary>
		/// OptionalField lets streams without hoop_a deserialize; the field is then null until
		/// OnDeserializedMethod fills it.
		/// </summary>
		[OptionalField(VersionAdded = 2)]
		private ToppleXY<double> hoop_a;
		/// <summary>
		/// Runs after all fields are read; when hoop_a is missing, it is rebuilt from the integer
		/// Hoop.X and Hoop.Y, widened to double.
		/// </summary>
		[OnDeserialized]
		void OnDeserializedMethod(StreamingContext context)
		{
			if (hoop_a == null)
				hoop_a = new ToppleXY<double>(Hoop.X, Hoop.Y);
		}

		////////////////////////////////////////////////////////////////////
		// コンストラクタ
		////////////////////////////////////////////////////////////////////

		public ReinforceArrangeSpec()
		{
			// All three pairs are created, so a new arrangement has no null pair members, while
			// HoopSize and HoopMaterial start null.
			Rebar = new ToppleXY<int>();
            Hoop = new ToppleXY<int>();
            hoop_a = new ToppleXY<double>();
		}
	}
}
