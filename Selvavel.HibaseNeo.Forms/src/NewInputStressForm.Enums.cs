/*
 * Declares six private enums nested in the form, naming grid columns, classes and input kinds;
 * none sets explicit values, so each member's number is its position from zero.
 */
using System.Windows.Forms;

namespace Selvavel.HibaseNeo.Forms
{
    public partial class NewInputStressForm : Form
    {
        /// <summary>
        /// Class is 0 and YL is 5, so reordering members changes their underlying values.
        /// </summary>
        private enum BraceGridColumn
        {
            Class,
            Axis,
            XR,
            XL,
            YR,
            YL,
        };

        private enum BraceInputType
        {
            DisableDir,
            FullDir,
            HalfDir,
        };

        private enum StressGridColumn
        {
            Class,
            Axis,
            Title,
            DirX,
            DirY,
        };

        /// <summary>
        /// default(OrderClass) is Long, the zero member.
        /// </summary>
        private enum OrderClass
        {
            Long,
            Seismic,
            Windstorm,
            Snowfall,
            Short,
            Ultimate,
        };

        private enum OrderInput
        {
            AxialForce,
            BendingMoment,
            ShearForce,
        };

        /// <summary>
        /// EnableDirBiaxial is 3 and MergeDirDirBiaxial is 4.
        /// </summary>
        private enum StressInputType
        {
            DisableDir,
            EnableDir,
            MergeDir,
            EnableDirBiaxial,
            MergeDirDirBiaxial,
        };
    }
}
