/*
 * Stores brace axial forces by load case. Long-term and snowfall forces are single decimals, while
 * short-term, ultimate, seismic and windstorm forces each have four directional values: X or Y,
 * each on the L or R side. BraceAxialForces lets callers read and write those four values either
 * with an axis and side pair or with one combined direction enum. The Load property returns a new
 * accessor tied to its owning force object on each read.
 */
using System;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    #region ブレース

    [Serializable]
    public class BraceAxialForce
    {
        /// <summary>
        /// The four directional sets are created up front, so callers can index Short, Ultimate,
        /// Seismic or Windstorm straight away; the decimal fields start at zero.
        /// </summary>
        public BraceAxialForce()
        {
            Short = new BraceAxialForces();
            Ultimate = new BraceAxialForces();
            Seismic = new BraceAxialForces();
            Windstorm = new BraceAxialForces();
        }

        public decimal Long { get; set; }
        public BraceAxialForces Short { get; set; }
        public BraceAxialForces Ultimate { get; set; }
        public BraceAxialForces Seismic { get; set; }
        public BraceAxialForces Windstorm { get; set; }
        public decimal Snowfall { get; set; }

        /// <summary>
        /// A new accessor is built on every read, so nothing is cached between calls.
        /// </summary>
        public BraceLoadAxialForceAccessor Load { get { return new BraceLoadAxialForceAccessor(this); } }
    }

    [Serializable]
    public class BraceAxialForces
    {
        public decimal XL { get; set; }
        public decimal XR { get; set; }
        public decimal YL { get; set; }
        public decimal YR { get; set; }

        /// <summary>
        /// Any axis other than X is treated as Y, and any side other than L as R, so this indexer
        /// never throws; for example, (Y, R) reaches YR.
        /// </summary>
        public decimal this[PressDirXY dirXY, PressDirLR dirLR]
        {
            get
            {
                if (dirXY == PressDirXY.X) { 
                    if (dirLR == PressDirLR.L) { 
                        return XL; } 
                    else { 
                        return XR; } 
                } else { 
                    if (dirLR == PressDirLR.L) { 
                        return YL; } 
                    else { 
                        return YR; } }
            }
            set
            {
                if (dirXY == PressDirXY.X)
                {
                    if (dirLR == PressDirLR.L) { XL = value; } else { XR = value; }
                }
                else
                {
                    if (dirLR == PressDirLR.L) { YL = value; } else { YR = value; }
                }
            }
        }
        /// <summary>
        /// Unlike the pair indexer, a PressDir value outside the four named members throws
        /// ArgumentException on both get and set.
        /// </summary>
        public decimal this[PressDir dir]
        {
            get
            {
                switch(dir)
                {
                    case PressDir.XL: return XL;
                    case PressDir.XR: return XR;
                    case PressDir.YL: return YL;
                    case PressDir.YR: return YR;
                    default: throw new ArgumentException();
                }
            }
            set
            {
                switch (dir)
                {
                    case PressDir.XL: XL = value; break;
                    case PressDir.XR: XR = value; break;
                    case PressDir.YL: YL = value; break;
                    case PressDir.YR: YR = value; break;
                    default: throw new ArgumentException();
                }
            }
        }
    }

    public class BraceLoadAxialForceAccessor
    {
        /// <summary>
        /// Reference to the force object the accessor was created from; it is set once, in the
        /// constructor.
        /// </summary>
        private BraceAxialForce Parent;

        /// <summary>
        /// Internal, so code outside this assembly gets an accessor only through
        /// BraceAxialForce.Load.
        /// </summary>
        internal BraceLoadAxialForceAccessor(BraceAxialForce parent) { Parent = parent; }
    }
    #endregion
}
