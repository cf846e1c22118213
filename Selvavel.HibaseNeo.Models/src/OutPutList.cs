/*
 * Holds calculation output containers. OutPutLists keeps a grid of OutPutList objects, one for
 * each pairing of PressDirXY and PressDirLR, all built in the constructor so the indexers return
 * non-null lists. The PressDir indexers map the four combined directions onto that grid. The
 * StressDir overloads then index the chosen list a second time. CsvNMDataResult, OutputCsvNMDatas
 * and OutputCsvNMData nest fixed-size arrays of lists of decimal pairs. OutputGraphData gathers
 * lists of graph points, all created empty so callers can append without null checks.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    [Serializable]
    public class OutPutLists : ICloneable
    {
        /// <summary>
        /// The first index is the PressDirXY value and the second is the PressDirLR value; the
        /// constructor sizes and fills it, and nothing here replaces an entry afterwards.
        /// </summary>
        private OutPutList[,] Stress;

        public OutPutLists()
            : base()
        {
            // Dimensions come from the enums' member counts, so two members each give a 2x2 grid
            // of four lists. The indexers cast enum values to int, so they work only if each
            // enum's values run from 0 to its member count minus one.
            Stress = new OutPutList[Enum.GetNames(typeof(PressDirXY)).Length, Enum.GetNames(typeof(PressDirLR)).Length];

            for (int listIdx = 0; listIdx < Enum.GetNames(typeof(PressDirXY)).Length; listIdx++)
            {
                for (int typeIdx = 0; typeIdx < Enum.GetNames(typeof(PressDirLR)).Length; typeIdx++)
                {
                    Stress[listIdx, typeIdx] = new OutPutList();
                }
            }
        }

        public OutPutList this[PressDirXY pressDirXY, PressDirLR stressDirLR]
        {
            // A value outside the array bounds throws IndexOutOfRangeException, not
            // ArgumentException.
            get { return Stress[(int)pressDirXY, (int)stressDirLR]; }
        }

        public OutputResultAccessor this[PressDirXY pressDirXY, PressDirLR stressDirLR, StressDir stressDir]
        {
            get { return Stress[(int)pressDirXY, (int)stressDirLR][stressDir]; }
        }

        public OutPutList this[PressDir dir]
        {
            get
            {
                // Any PressDir other than the four handled values throws ArgumentException with no
                // message.
                switch (dir)
                {
                    case PressDir.XL:
                        return this[PressDirXY.X, PressDirLR.L];
                    case PressDir.XR:
                        return this[PressDirXY.X, PressDirLR.R];
                    case PressDir.YL:
                        return this[PressDirXY.Y, PressDirLR.L];
                    case PressDir.YR:
                        return this[PressDirXY.Y, PressDirLR.R];
                    default:
                        throw new ArgumentException();
                }
            }
        }

        public OutputResultAccessor this[PressDir dir, StressDir stressDir]
        {
            get
            {
                switch (dir)
                {
                    case PressDir.XL:
                        return this[PressDirXY.X, PressDirLR.L][stressDir];
                    case PressDir.XR:
                        return this[PressDirXY.X, PressDirLR.R][stressDir];
                    case PressDir.YL:
                        return this[PressDirXY.Y, PressDirLR.L][stressDir];
                    case PressDir.YR:
                        return this[PressDirXY.Y, PressDirLR.R][stressDir];
                    default:
                        throw new ArgumentException();
                }
            }
        }

        public object Clone()
        {
            // Copying of the whole grid is delegated to Utilities.DeepCopyBySerialize; the class
            // is marked [Serializable].
            return Utilities.DeepCopyBySerialize(this);
        }
    }

    /// <summary>
    /// Pairs an OutPutList with one StressDir; the constructor is internal, so only this assembly
    /// can create one.
    /// </summary>
    public class OutputResultAccessor
    {
        OutPutList Parent;
        StressDir Direction;

        internal OutputResultAccessor(OutPutList parent, StressDir dir)
        {
            Parent = parent;
            Direction = dir;
        }
    }

    public class CsvNMDataResult
    {
        /// <summary>
        /// The three sets are independent and share the same size. A count of zero gives empty
        /// arrays, and a negative count throws OverflowException when the array is created.
        /// </summary>
        public CsvNMDataResult(int count)
        {
            Long = new OutputCsvNMDatas(count);
            Short = new OutputCsvNMDatas(count);
            Ultimate = new OutputCsvNMDatas(count);
        }

        public OutputCsvNMDatas Long { get; set; }

        public OutputCsvNMDatas Short { get; set; }

        public OutputCsvNMDatas Ultimate { get; set; }
    }

    public class OutputCsvNMDatas
    {
        public OutputCsvNMDatas(int count)
        {
            CsvNMData = new OutputCsvNMData[count];
            // Every slot is filled, so each element starts with an empty list and Category XY
            // instead of null.
            for (int k = 0; k < count; k++)
            {
                CsvNMData[k] = new OutputCsvNMData();
            }
        }

        public OutputCsvNMData[] CsvNMData { get; set; }
    }

    public class OutputCsvNMData
    {
        public OutputCsvNMData()
        {
            ListCsvNM = new List<TwoDirVar<decimal>>();
            Category = CategoryCsvNM.XY;
        }

        public CategoryCsvNM Category { get; set; }

        public List<TwoDirVar<decimal>> ListCsvNM { get; set; }

    }

    /// <summary>
    /// Only supplies OutputGraphData as the type argument of ConsiderationKindVar.
    /// </summary>
    public class GraphDataResult : ConsiderationKindVar<OutputGraphData> { }

    public class OutputGraphData
    {
        /// <summary>
        /// Every list starts empty so callers can append to it directly.
        /// </summary>
        public OutputGraphData()
        {
            List_ColStrength = new List<TwoDirVar<decimal>>();
            List_TerritoryLine = new List<TwoDirVar<TwoDirVar<decimal>>>();
            List_TerritoryZone = new List<EnumAndTwoDirVar<QuZone, decimal>>();
            List_PedestalStrength = new List<TwoDirVar<decimal>>();
            List_BorderLine = new List<TwoDirVar<TwoDirVar<decimal>>>();
            List_BorderZone = new List<EnumAndTwoDirVar<ReinforceArrangeZone, decimal>>();
            List_Stress = new List<TwoDirVar<decimal>>();
        }

        public decimal maxNu { get; set; }
        public decimal maxTu { get; set; }
        public decimal MuMax { get; set; }

        /// <summary>
        /// 柱の終局強度
        /// </summary>
        public List<TwoDirVar<decimal>> List_ColStrength { get; set; }

        /// <summary>
        /// 直線テリトリーラインの２次元配列
        /// [0]下方向
        /// 　[0]左
        /// 　[1]右
        /// [1]上方向
        /// 　[0]左
        /// 　[1]右
        /// </summary>
        public List<TwoDirVar<TwoDirVar<decimal>>> List_TerritoryLine { get; set; }
        public List<EnumAndTwoDirVar<QuZone, decimal>> List_TerritoryZone = new List<EnumAndTwoDirVar<QuZone, decimal>>();

        /// <summary>
        /// ベース主筋章管の終局強度
        /// </summary>
        public List<TwoDirVar<decimal>> List_PedestalStrength { get; set; }

        /// <summary>
        /// 補強筋ラインの２次元配列
        /// [0]水平方向
        /// [1]垂直方向
        /// </summary>
        public List<TwoDirVar<TwoDirVar<decimal>>> List_BorderLine { get; set; }
        public List<EnumAndTwoDirVar<ReinforceArrangeZone, decimal>> List_BorderZone { get; set; }

        /// <summary>
        /// 水平方向と垂直方向の内点、外点
        /// </summary>
        public List<TwoDirVar<decimal>> List_Stress { get; set; }
    }
}
