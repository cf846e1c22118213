/*
 * Represents user-entered column stresses and groups them by load case. InputStress adds in-place
 * scaling and summing on top of the general stress fields. InputLoadStress holds seismic and
 * windstorm sets plus a single snowfall stress, and picks one by load type and direction.
 * InputStressParam bundles the long, short, ultimate and load stresses, and its older property
 * names forward to the load group.
 */
using System;
using BRARERIX.Common.Utilities;

namespace Selvavel.HibaseNeo.Models
{
    [Serializable]
    public class InputStress : GeneralStress
    {
        // 数値を掛ける
        public void MultiMe(decimal val)
        {
            // Scales every component in place; for example, a factor of 1.5 turns an axial force
            // of 100 into 150, and the moments and shears are scaled the same way.
            AxialForce *= val;
            BendingMomentX *= val;
            BendingMomentY *= val;
            ShearForce.X *= val;
            ShearForce.Y *= val;
        }
        // 数値を足す CATのときは引数に値を渡してここで計算
        public void AddMe(InputStress input)
        {
            // Adds each component of the given stress to this one; the argument is not changed.
            AxialForce += input.AxialForce;
            BendingMomentX += input.BendingMomentX;
            BendingMomentY += input.BendingMomentY;
            // ver29 B_136 終局ハザードの時、Σ応力＋水平震度－１ｇ入力時で赤枠表示エラー修正
            ShearForce.X += input.ShearForceX;
            ShearForce.Y += input.ShearForceY;
        }
        public void AddMeAxial(InputStress input)
        {
            // Only the axial force is summed; moments and shears are overwritten with the
            // argument's values. For example, an axial force of 100 plus 20 gives 120, while the
            // moments become the input's.
            AxialForce += input.AxialForce;
            BendingMomentX = input.BendingMomentX;
            BendingMomentY = input.BendingMomentY;
            ShearForce.X = input.ShearForceX;
            ShearForce.Y = input.ShearForceY;
        }
    }

    [Serializable]
    public class InputStresses : AbstractStresses<InputStress>
    {
    }

    [Serializable]
    public class InputLoadStress : AbsoluteColumnDatumItem
    {
        /// <summary>
        /// All three members are created, so the indexer can return a stress for any supported load
        /// type straight away.
        /// </summary>
        public InputLoadStress() 
        {
            Seismic = new InputStresses(); 
            Windstorm = new InputStresses();
            Snowfall = new InputStress();
        }

        public InputStresses Seismic { get; set; }
        public InputStresses Windstorm { get; set; }
        public InputStress Snowfall { get; set; }


        // idxに基づいて各応力を返す
        public InputStress this[LoadType type, PressDirXY pressDirXY, PressDirLR pressDirLR]
        {
            get
            {
                switch (type)
                {
                    case LoadType.Seismic: return Seismic[pressDirXY, pressDirLR];
                    case LoadType.Windstorm: return Windstorm[pressDirXY, pressDirLR];
                    // Snowfall has a single stress, so the direction arguments are ignored for it.
                    case LoadType.Snowfall: return Snowfall;
                    // Any other load type throws ArgumentException.
                    default: throw new ArgumentException();
                }
            }
        }
    }

    [Serializable]
    public class InputStressParam : AbsoluteColumnDatumItem, ICloneable
    {
        public InputStressParam() 
        { 
            Long = new InputStress(); 
            Short = new InputStresses(); 
            Ultimate = new InputStresses();
            Load = new InputLoadStress();
        }
        public InputStress Long { get; set; }
        public InputStresses Short { get; set; }
        public InputStresses Ultimate { get; set; }
        public InputLoadStress Load { get; set; }

        // 下位互換用
        public InputStresses Seismic { get => Load.Seismic; set => Load.Seismic = value; }
        /// <summary>
        /// Like Seismic, these forward to Load, so reading or writing either name reaches the same
        /// object.
        /// </summary>
        public InputStresses Windstorm { get => Load.Windstorm; set => Load.Windstorm = value; }
        public InputStress Snowfall { get => Load.Snowfall; set => Load.Snowfall = value; }

		#region ICloneable メンバ

		public object Clone()
        {
            // Deep copy by serialization, so the clone shares no stress objects with the original.
            return this.DeepCopyBySerialize();
        }
        #endregion
    }
}
