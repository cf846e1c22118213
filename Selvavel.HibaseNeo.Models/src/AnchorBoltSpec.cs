/*
 * Holds the anchor bolt data for one column datum: a name, a value Q for each consideration kind,
 * and several scalar fields. The length F is not stored; it is read from the master table for the
 * owning root each time it is asked for.
 */
using System;

using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    [Serializable]
    public class AnchorBoltSpec : AbsoluteColumnDatumItem
    {
        ////////////////////////////////////////////////////////////////////
        // プロパティ
        ////////////////////////////////////////////////////////////////////

        public string Name { get; set; }
        public ConsiderationKindVar<decimal> Q { get; set; }
        public decimal Beta { get; set; }
        public int D { get; set; }
        public decimal A { get; set; }
        public decimal Ae { get; set; }

        public decimal F           //アンカー規定長さ
        {
            get
            {
                // F is looked up on every read, so it follows the current Root without keeping a
                // copy.
                return Master.Instance.GetAnchorBoltF(Root);
            }
        }
    }
}
