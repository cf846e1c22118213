/*
 * Names the cases of a Qu formula as two enums: CalFormulaQuFor1 lists single cases, and
 * CalFormulaQuFor2 splits cases by X and Y direction under the same prefixes. Members take
 * implicit values from 0 in order.
 */
namespace Selvavel.HibaseNeo.Models {
    public enum CalFormulaQuFor1 {
        Normal,
        ClearBase_Slab,
        Etc_Slab,
        Pin_Slab_Q1,
        Pin_Slab_Q2,
        aQa_SpecShapeWasher,
        aQa_SpecShape,
        Etc_Washer,
        Etc_WasherSlab,
    }

    public enum CalFormulaQuFor2 {
        Normal,

        ClearBase_Slab_X,
        ClearBase_Slab_Y,
        ClearBase_Slab_XY,

        /// <summary>
        /// Covers every pairing of the digits 0 to 2 for X and Y, nine members from X2Y2 down to
        /// X0Y0.
        /// </summary>
        Pin_Slab_X2Y2,
        Pin_Slab_X2Y1,
        Pin_Slab_X2Y0,
        Pin_Slab_X1Y2,
        Pin_Slab_X1Y1,
        Pin_Slab_X1Y0,
        Pin_Slab_X0Y2,
        Pin_Slab_X0Y1,
        Pin_Slab_X0Y0,

        aQa_SpecShapeX_SpecShapeY,
        aQa_WasherX_SpecShapeY,
        aQa_SpecShapeX_WasherY,
        aQa_WasherX_WasherY,
        aQa_SlabX_SpecShapeY,
        aQa_SpecShapeX_SlabY,
        aQa_WasherSlabX_SpecShapeY,
        aQa_SpecShapeX_WasherSlabY,

        Etc_Washer_X,
        Etc_Washer_Y,
        Etc_Washer_XY,
        Etc_Slab_X,
        Etc_Slab_Y,
        Etc_Slab_XY,
        Etc_WasherSlab_X,
        Etc_WasherSlab_Y,
        Etc_WasherSlab_XY,
    }
}
