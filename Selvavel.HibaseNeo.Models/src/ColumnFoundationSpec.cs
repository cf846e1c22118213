/*
 * Stores a column foundation's plan size as fixed X and Y values and exposes them as A and B,
 * which swap when the root's angle is toppled. It also links a rebar spec to the same root.
 */
using System;

using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    [Serializable]
    public class ColumnFoundationSpec : AbsoluteColumnDatumItem
    {
        ////////////////////////////////////////////////////////////////////
        // プロパティ
        ////////////////////////////////////////////////////////////////////
        public decimal A
        {
            // A toppled root swaps the axes; for example, X=1200 and Y=900 give A=900 and B=1200
            // when toppled, and A=1200 and B=900 otherwise.
            get { return Root.Angle.IsTopple ? Y : X;  }
            set { if (Root.Angle.IsTopple) { Y = value; } else { X = value; } }
        }
        public decimal B
        {
            get { return Root.Angle.IsTopple ? X : Y; }
            set { if (Root.Angle.IsTopple) { X = value; } else { Y = value; } }
        }

        public decimal X { get; set; }
        public decimal Y { get; set; }
        public decimal AMin { get; set; }
        public decimal BMin { get; set; }

        [ParentLink]
        public RebarSpec Rebar
        {
            get { return varRebar; }
            // Assigning a rebar spec also passes the root and this object to its SetRelation.
            set { (varRebar = value).SetRelation(Root, this); }
        }

        public ReinforceArrangeZone ReinforceArrange
        {
            // Not stored here; the zone is read from the root's calculation result on every
            // access.
            get { return Root.CalcResult.DispRAZone; }
        }

        private RebarSpec varRebar = new RebarSpec();
    }

}
