using System;
using System.Linq;
using Selvavel.HibaseNeo.Models;

namespace Hibase
{
    /// <summary>
    /// Holds the raw results of one calculation for the report output.
    /// </summary>
    public class HibaseOutput
    {
        /// <summary>
        /// Raw data of the calculation results
        /// </summary>
        public OutputDataTbl OutputData;

        /// <summary>
        /// OutputDataTbl is a struct, so assigning it copies every scalar field. The NList array is
        /// still shared by reference between the copies.
        /// </summary>
        public struct OutputDataTbl
        {
            /// <summary>
            /// Required strength of the moment(Bearing side) 
            /// </summary>
            public decimal Mu;

            /// <summary>
            /// Required bearing strength(Compression side)
            /// </summary>
            public decimal Nu;

            /// <summary>
            /// Required strength axial(Bearing side) Ductile member exceptions
            /// </summary>
            public decimal Nu_;

            /// <summary>
            /// Required strength axial(pull side)  
            /// </summary>
            public decimal Nl;

            /// <summary>
            /// The moment maximum strength
            /// </summary>
            public decimal MuMax;

            /// <summary>
            /// Required strength shear(Bearing side)
            /// Ductile member result display
            /// </summary>
            public decimal Tu;

            /// <summary>
            /// Required strength shear(Bearing side) Ductile member exceptions
            /// </summary>
            public decimal Tu_;

            /// <summary>
            /// Required strength shear(Pull side)
            /// </summary>
            public decimal Tu1;

            /// <summary>
            /// Required strength shear(as-is)
            /// </summary>
            public decimal Qu;

            /// <summary>
            /// The required shear strength(Pull side) 
            /// </summary>
            public decimal Qu0;

            /// <summary>
            /// The required shear strength(Bearing side) 
            /// </summary>
            public decimal Qu1;

            /// <summary>
            /// Maximum value of the required shear strength
            /// </summary>
            public decimal Qu2;

            /// <summary>
            /// The required shear strength(Pull side) 
            /// </summary>
            public decimal Qu00;

            /// <summary>
            /// Required puncture of shear strength
            /// </summary>
            public decimal masterQ1;

            /// <summary>
            /// The result of the determination of the Shell
            /// </summary>
            public QuZone Zone;

            /// <summary>
            /// The results of the determination of the moment
            /// </summary>
            public CalcJudge JudgeM;

            /// <summary>
            /// The results of the determination of the shear
            /// </summary>
            public CalcJudge JudgeQ;

            /// <summary>
            /// The N / D of maximum
            /// </summary>
            public decimal FcMax;

            /// <summary>
            /// The required bearing strength
            /// </summary>
            public decimal VerticalLoad;

            /// <summary>
            /// Pu
            /// </summary>
            public decimal Pu;

            /// <summary>
            /// Shear force of the required strength
            /// </summary>
            public decimal ShearForce;

            /// <summary>
            /// The pattern of the binding shear formula
            /// </summary>
            public int CalFormulaQu;

            /// <summary>
            /// Effective punch-through surface of the bearing resistance (angle)
            /// </summary>
            public decimal aQa;

            /// <summary>
            /// Pull out bearing stress value
            /// </summary>
            public decimal qc;

            /// <summary>
            /// Effective punch-through surface of the bearing resistance
            /// </summary>
            public decimal aQb;

            /// <summary>
            /// Bearing shear formula(Bearing wall)
            /// </summary>
            public decimal punchQ;

            /// <summary>
            /// Initial value of the bearing stress
            /// </summary>
            public decimal N0;

            /// <summary>
            /// Bearing stress values used for the report. Being an array, it is not duplicated when
            /// the struct is copied, so two copies see the same elements.
            /// </summary>
            public decimal[] NList;

            /// <summary>
            /// The bearing the ratio in corner   
            /// </summary>
            public decimal NRatio;

            /// <summary>
            /// The bearing a cosmetic version of the corner shear strength(SI)
            /// </summary>
            public decimal master_min_qc_aQab;
        }
    }

    /// <summary>
    /// 適判用構造のCalculation results output
    /// </summary>
    public struct FormularyTbl
    {
        //…Detailed description of the strength calculation result for the structure determination report

        /// <summary>
        /// Young's elastic modulus
        /// </summary>
        public decimal E;

        /// <summary>
        /// Axial force of the required strength
        /// </summary>
        public decimal Nu;

        /// <summary>
        /// Required shear strength
        /// </summary>
        public decimal Tu1;

        /// <summary>
        /// Shear force of the required strength
        /// </summary>
        public decimal Tu;

        /// <summary>
        /// The long-term axial force bearing stress
        /// </summary>
        public decimal N0;

        /// <summary>
        /// The ratio in the corner of bearing
        /// </summary>
        public decimal NRatio;

        /// <summary>
        /// The required bearing strength
        /// </summary>
        public decimal VerticalLoad;

        /// <summary>
        /// The bearing strength(compressive)
        /// </summary>
        public decimal Ns;

        /// <summary>
        /// The allowable moment
        /// </summary>
        public decimal Ma;

        /// <summary>
        /// Unification of units factor
        /// </summary>
        public decimal unitRate;

        /// <summary>
        /// The Shell determination region
        /// </summary>
        public QuZone Zone;

        /// <summary>
        /// Perimeter length of the 4th term of the shear formula
        /// </summary>
        public decimal C;

        /// <summary>
        /// Shear strength
        /// </summary>
        public decimal Qu1;

        /// <summary>
        /// Array of amount to be the numerator
        /// </summary>
        public decimal[] arrayPattern;

        /// <summary>
        /// Array of the divisor
        /// </summary>
        public decimal[] arrayValue;

        /// <summary>
        /// The diameter of anchor bolts
        /// </summary>
        public decimal D;

        /// <summary>
        /// Buried length of tensile side of anchor bolts
        /// </summary>
        public decimal D1;

        /// <summary>
        /// The length of the buried tensile side surface
        /// </summary>
        public decimal D2;

        /// <summary>
        /// The distance from the bearing side edge (bearing side)
        /// </summary>
        public decimal D3;

        /// <summary>
        /// The allowable tensile stress of anchor bolts
        /// </summary>
        public decimal dt;

        /// <summary>
        ///  Allowable pullout shear force
        /// The column tensile force and burying length of the shear
        /// </summary>
        public decimal nTu1;

        /// <summary>
        /// The distance from the edge of the tensile side
        /// </summary>
        public decimal bQ;

        /// <summary>
        /// Bearing wall punch-through surface(master)
        /// </summary>
        public decimal aQb;

        /// <summary>
        /// The long-term axial force bearing stress
        /// </summary>
        public decimal[] NList;
    }
}
