/*
 * Describes a stress selection by an LR direction, an XY direction or both, with a title and an
 * XY-merge flag; -1 marks a direction as unset.
 */
namespace Selvavel.HibaseNeo.Forms
{
    public class StressType
    {
        public StressType()
        {
            // -1 means no direction was chosen, which IsSingle tests for.
            DirLR = -1;
            DirXY = -1;
            MergeXY = false;
        }

        public StressType(bool mergeXY)
        {
            DirLR = -1;
            DirXY = -1;
            MergeXY = mergeXY;
        }
        
        public StressType(Selvavel.HibaseNeo.Models.PressDirLR dirLR, string title) : this()
        {
            DirLR = (int)dirLR;
            Title = title;
            // Only this LR-only constructor turns merging on; the XY and combined ones keep false
            // from this().
            MergeXY = true;
        }

        public StressType(Selvavel.HibaseNeo.Models.PressDirXY dirXY, string title) : this()
        {
            DirXY = (int)dirXY;
            Title = title;
        }

        public StressType(Selvavel.HibaseNeo.Models.PressDirLR dirLR, Selvavel.HibaseNeo.Models.PressDirXY dirXY, string title) : this()
        {
            DirLR = (int)dirLR;
            DirXY = (int)dirXY;
            Title = title;
        }

        public bool MergeXY { get; set; }

        public int DirLR { get; set; }

        public int DirXY { get; set; }

        public string Title { get; set; }

        public bool IsMergeXY => MergeXY;

        /// <summary>
        /// True only when neither direction was set, as after the first two constructors.
        /// </summary>
        public bool IsSingle => DirLR == -1 && DirXY == -1;
    }
}
