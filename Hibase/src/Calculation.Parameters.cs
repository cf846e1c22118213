using System;
using System.Linq;
using Selvavel.HibaseNeo.Models;

namespace Hibase
{
    public partial class Calculation
    {
        #region 1.Parameter

        #region Structure
        
        /// <summary>
        /// StockClass to the computation data for performing a stress calculation 
        /// </summary>
        private struct ParmFordoCalcDataTbl
        {
            /// <summary>
            /// Stress information response from the API
            /// </summary>
            public OutputStresess iStress;
            
            /// <summary>
            /// Result-information response from the API
            /// </summary>
            public OutPutLists iResult;
            
            /// <summary>
            /// Stress information
            /// </summary>
            public OutputStress stress;
            
            /// <summary>
            /// Result-information
            /// </summary>
            public OutPutList result;

            /// <summary>
            /// Vertical direction:0 / Horizontal direction:1 / Bi-directional:2
            /// </summary>
            public int pressDir;
        
            /// <summary>
            /// X / Y-direction
            /// </summary>
            public int direction;

            /// <summary>
            /// Axial
            /// </summary>
            public decimal AxialForce; // N1

            /// <summary>
            /// Moment
            /// </summary>
            public decimal MomentLoad; // M1

            /// <summary>
            /// Shear
            /// </summary>
            public decimal ShearForce; // Q2
        }

        /// <summary>
        /// StockClass to the parameter data for performing a graph calculation 
        /// </summary>
        private struct ParmForGraphTbl
        {
            /// <summary>
            /// Initial value of the axis N max value at the time of graph drawing processing
            /// </summary>
            public decimal maxNu;

            /// <summary>
            /// Initial value of the axis T max value at the time of graph drawing processing
            /// </summary>
            public decimal maxTu;

            /// <summary>
            /// The multiplier for the axis N/Axial direction value
            /// </summary>
            public decimal AbN;

            /// <summary>
            /// Axial values of point to plot arranged 
            /// </summary>
            public decimal[,] NValues;

            /// <summary>
            /// Graph drawing point to arrange the Moment values of
            /// </summary>
            public decimal[,] MValues;

            /// <summary>
            /// It resets the arrangement of the Graph plotting points only
            /// </summary>
            public void ResetNM(int x, int y)
            {
                // Both plot arrays are replaced together with the same x by y shape, so every N
                // point keeps a matching M point at the same index. The old arrays are dropped
                // rather than cleared, and the other fields keep their values.
                NValues = new decimal[x, y];
                MValues = new decimal[x, y];
            }
        }

        /// <summary>
        /// StockClass to the judgement results of the moment and the shear
        /// </summary>
        private struct DispResultJudgeTbl
        {
            /// <summary>
            /// Moment and shear are judged separately, so a case can pass one check and fail the
            /// other.
            /// </summary>
            public CalcJudge MJudge;
            public CalcJudge QJudge;
        }

        /// <summary>
        /// StockClass to the parameter data for needed for Graph maximum arrangement creation
        /// </summary>
        private struct ParmForMaxGraphTbl
        {
            /// <summary>
            /// Seismic ,Storm wind or Long term
            /// </summary>
            public ConsiderationKind type;

            /// <summary>
            /// Axial (tensile side points addition)
            /// </summary>
            public decimal Nu_;

            /// <summary>
            /// Determination shear
            /// </summary>
            public decimal Tu;

            /// <summary>
            /// Determination shear (tensile side points addition)
            /// </summary>
            public decimal Tu_;

            /// <summary>
            /// Determining moments
            /// </summary>
            public decimal Mu;

            /// <summary>
            /// Determining moment maximum value
            /// </summary>
            public decimal MuMax;
        }

        /// <summary>
        /// StockClass to the parameter data for performing a calquation result 
        /// Information retention group of the Brace
        /// </summary>
        private class ParmForBraceListTbl
        {
            /// <summary>
            /// Information holding the stress of the Brace Long term 
            /// </summary>
            public ParmForBraceTbl braceLong;

            /// <summary>
            /// Information holding the stress of the Brace Short term 
            /// </summary>
            public ParmForBraceTbl[] braceShort;

            /// <summary>
            /// Information holding the stress of the Brace Ultimate  
            /// </summary>
            public ParmForBraceTbl[] braceUltimate;

            /// <summary>
            /// Information holding the stress of the Brace Seismic 
            /// </summary>
            public ParmForBraceTbl[] braceSeismic;

            /// <summary>
            /// Information holding the stress of the Brace Storm  
            /// </summary>
            public ParmForBraceTbl[] braceWindstorm;

            /// <summary>
            /// Information holding the stress of the Brace Snow  
            /// </summary>
            public ParmForBraceTbl braceSnowfall;
            
            /// <summary>
            /// Creates every slot up front so callers can index any press direction without a null
            /// check.
            /// </summary>
            public ParmForBraceListTbl()
            {
                // One slot per name in PressDirXY plus one per name in PressDirLR. For example,
                // two names in each enum give four slots per load type. Adding a name to either
                // enum grows these arrays automatically.
                var dim = Enum.GetNames(typeof(PressDirXY)).Length + Enum.GetNames(typeof(PressDirLR)).Length;
                // Long term and snowfall hold a single table because they are not split by press
                // direction.
                braceLong = new ParmForBraceTbl();
                braceShort = new ParmForBraceTbl[dim];
                braceUltimate = new ParmForBraceTbl[dim];
                braceSeismic = new ParmForBraceTbl[dim];
                braceWindstorm = new ParmForBraceTbl[dim];
                braceSnowfall = new ParmForBraceTbl();
                // The array elements start out null, so each slot is filled with its own table.
                // Filling them this way keeps two slots from sharing one instance.
                for (var i = 0; i < dim; i++)
                {
                    braceShort[i] = new ParmForBraceTbl();
                    braceUltimate[i] = new ParmForBraceTbl();
                    braceSeismic[i] = new ParmForBraceTbl();
                    braceWindstorm[i] = new ParmForBraceTbl();
                }
            }
        }

        /// <summary>
        /// StockClass to the calculation result  about Brace
        /// </summary>
        private class ParmForBraceTbl
        {
            /// <summary>
            /// Stress to the X direction in each node
            /// </summary>
            public decimal[] LoadX;

            /// <summary>
            /// Stress to the Y direction in each node
            /// </summary>
            public decimal[] LoadY;

            /// <summary>
            /// Stress to the Z direction in each node
            /// </summary>
            public decimal[] LoadZ;

            /// <summary>
            /// Stress to the horizontal direction in each node
            /// </summary>
            public decimal[] ez;

            /// <summary>
            /// Eccentricity in X direction
            /// </summary>
            public decimal EccentricityX;

            /// <summary>
            /// Eccentricity in Y direction
            /// </summary>
            public decimal EccentricityY;

            /// <summary>
            /// Each of the four arrays holds four entries, one per node. Code that indexes them
            /// must stay within 0 to 3.
            /// </summary>
            public ParmForBraceTbl()
            {
                LoadX = new decimal[4];
                LoadY = new decimal[4];
                LoadZ = new decimal[4];
                ez = new decimal[4];
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// The parameters required for the calculation puts along  
        /// </summary>
        /// <param name="condition">Type of the calculation(self-weight / Vertical / Horizontal)</param>
        /// <param name="state">Type of the load(Long term / Short term / Ultimate)</param>
        /// <param name="index">Type of the seismic intensity</param>
        /// <param name="datum">ColumnDatum</param>
        /// <param name="isStressData">Whether or not the data was acquired from the API</param>
        /// <param name="parm">The structure to input</param>
        private void getParmFordoCalcData(int condition, int state, int index, ColumnDatum datum, bool isStressData, 
            ref ParmFordoCalcDataTbl parm)
        {
            // Create enumeration
            var selectState = getEnumFordoCalcData(condition, state, index);
            
            // Set the parameter from the API data
            parm.pressDir = selectState.press;
            // The member orientation picks which direction value applies. When IsTopple is set,
            // the X variant is used; otherwise the Y variant is used.
            parm.direction = datum.Angle.IsTopple ? selectState.directX : selectState.directY;
            // Without analysis data only the press direction and direction are set. Stress, result
            // and the forces keep whatever the caller passed in.
            if(isStressData == false) return;
            
            // For condition 0 the stress and result already held in parm are used as they are.
            // Every other condition looks up the pair for this case by its XY and LR position.
            if (condition != 0)
            {
                parm.stress = parm.iStress[selectState.outputXY, selectState.outputLR];
                parm.result = parm.iResult[selectState.outputXY, selectState.outputLR];
            }
            // The axial force is taken before the direction test because it does not depend on the
            // bending axis.
            parm.AxialForce = parm.stress.AxialForce;
            
            // Axial force,Moment and Shear force of the uUltimate calculation parameters creat from the API response data
            if ((parm.direction == 0 && !datum.Angle.IsTopple) || (parm.direction == 1 && datum.Angle.IsTopple))
            {
                // The X bending moment and shear are used when direction 0 goes with a non-toppled
                // member or direction 1 goes with a toppled one. Every other combination takes the
                // Y values. This test must stay in step with the topple choice made above.
                parm.MomentLoad = parm.stress.BendingMomentX;
                parm.ShearForce = parm.stress.ShearForceX;
            }
            else
            {
                parm.MomentLoad = parm.stress.BendingMomentY;
                parm.ShearForce = parm.stress.ShearForceY;
            }
        }
        #endregion

        #endregion
    }
}
