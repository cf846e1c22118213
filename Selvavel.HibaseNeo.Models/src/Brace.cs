/*
 * Models a brace axis holding a left and a right brace, where effective values depend on whether
 * joints are allowed. Each BraceSingle reads its horizontal eccentricity from its owning
 * BraceAxis, and reads IsJointable from that axis's BraceSpec. Raw properties keep the entered
 * values, while the non-raw ones return 0 or false when joints are not allowed. The owner links
 * must be set before the non-raw properties are read.
 */
using System;
using System.Runtime.Serialization;

namespace Selvavel.HibaseNeo.Models
{
    [Serializable]
    public class BraceSingle
    {
        /// <summary>
        /// Owning axis, set by the internal constructor or by the axis's Left, Right or indexer
        /// setters.
        /// </summary>
        internal BraceAxis parent;

        public BraceSingle()
        {
            AxialForce = new BraceAxialForce();
            AdditionalStress = new InputStressParam();
        }

        internal BraceSingle(BraceAxis parent)
            : this()
        {
            this.parent = parent;
        }

        /// <summary>
        /// Stored on the axis, so braces sharing one axis read and write a single value.
        /// </summary>
        public decimal HorizontalEccentric { get { return parent.EccentricHorizontal; } set { parent.EccentricHorizontal = value; } }
        public decimal RawHorizontalEccentric { get { return parent.RawEccentricHorizontal; } set { parent.RawEccentricHorizontal = value; } }

        /// <summary>
        /// Needs both gates: RawVerticalEccentric 5 with Joint false reads 0, and Joint is false
        /// unless the spec is jointable.
        /// </summary>
        public decimal VerticalEccentric { get { return Joint ? RawVerticalEccentric : 0; } set { RawVerticalEccentric = value; } }
        public decimal RawVerticalEccentric { get; set; }

        public decimal HoldingAngle { get { return Joint ? RawHoldingAngle : 0; } set { RawHoldingAngle = value; } }
        public decimal RawHoldingAngle { get; set; }

        /// <summary>
        /// parent.parent is the BraceSpec that owns the axis.
        /// </summary>
        public bool Joint { get { return parent.parent.IsJointable ? RawJoint : false; } set { RawJoint = value; } }
        public bool RawJoint { get; set; }

        public BraceAxialForce AxialForce { get; set; }
        public InputStressParam AdditionalStress { get; set; }

        /// <summary>
        /// Recreates AdditionalStress when deserialization leaves it null; AxialForce gets no such
        /// default.
        /// </summary>
        [OnDeserialized()]
        private void InitializeItems(StreamingContext sc)
        {
            if (AdditionalStress == null)
            {
                AdditionalStress = new InputStressParam();
            }
        }
    }

    [Serializable]
    public class BraceAxis : AbsoluteColumnDatumItem
    {
        internal BraceSpec parent;

        #region Member Data

        private BraceSingle[] VarBrace;

        #endregion

        #region Constructors

        public BraceAxis()
        {
            // Both braces are bound to this axis, but the BraceSpec link stays unset until the
            // other constructor assigns it.
            VarBrace = new BraceSingle[] { new BraceSingle(this), new BraceSingle(this) };
        }

        public BraceAxis(BraceSpec parent)
            : this()
        {
            this.parent = parent;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Rebinds the assigned brace so its delegated properties use this axis.
        /// </summary>
        public BraceSingle Left { get { return VarBrace[0]; } set { VarBrace[0] = value; VarBrace[0].parent = this; } }
        public BraceSingle Right { get { return VarBrace[1]; } set { VarBrace[1] = value; VarBrace[1].parent = this; } }

        public BraceSingle this[BraceDirLR dir]
        {
            // Any value other than L selects the right brace.
            get { return VarBrace[(dir == BraceDirLR.L) ? 0 : 1]; }
            set { VarBrace[(dir == BraceDirLR.L) ? 0 : 1] = value; VarBrace[(dir == BraceDirLR.L) ? 0 : 1].parent = this; }
        }

        /// <summary>
        /// Returns 0 for a non-jointable spec without clearing the raw value.
        /// </summary>
        public decimal EccentricHorizontal { get { return parent.IsJointable ? RawEccentricHorizontal : 0; } set { RawEccentricHorizontal = value; } }
        public decimal RawEccentricHorizontal { get; set; }

        public bool JointLeft { get { return Left.Joint; } set { Left.Joint = value; } }
        public bool JointRight { get { return Right.Joint; } set { Right.Joint = value; } }

        public bool RawJointLeft { get { return Left.RawJoint; } set { Left.RawJoint = value; } }
        public bool RawJointRight { get { return Right.RawJoint; } set { Right.RawJoint = value; } }

        #endregion
    }
}
