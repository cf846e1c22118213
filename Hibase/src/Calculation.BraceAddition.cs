/*
 * Sums the additional stresses carried by a column's four braces into one set of five section
 * forces for a chosen load kind. GetBraceAdditionData reads column.Brace, indexed by brace
 * direction (X or Y) and side (L or R), and casts each brace's AdditionalStress entry to
 * GeneralStress. It then adds up the axial force, the bending moments about X and Y, and the shear
 * forces in X and Y. The doubleAxis flag decides the rule: either every component totals all four
 * braces, or each component reads only the brace pair tied to it or to the loading direction. The
 * method writes nothing back to the column and builds a new tuple on every call.
 */
using Selvavel.HibaseNeo.Models;
using System;

namespace Hibase
{
    public partial class Calculation
    {
        /// <summary>
        /// Returns Item1 to Item5 as Nf, Mx, My, Qx, Qy: summed axial force, moment about X, moment
        /// about Y, shear in X and shear in Y. Every return in the method uses this order, and
        /// callers unpack by position, so reordering one return would silently swap forces.
        /// additionKind is matched case-sensitively against six literal names. xy and lr are used
        /// only to index the direction-and-side tables of Short, Ultimate, Seismic and Windstorm.
        /// Long and Snowfall do not read them in either mode.
        /// </summary>
        private Tuple<decimal, decimal, decimal, decimal, decimal> GetBraceAdditionData(ColumnDatum column, string additionKind, PressDirXY xy, PressDirLR lr, bool doubleAxis)
        {
            // With doubleAxis true, every component, moments and shears included, sums all four
            // braces X-L, X-R, Y-L and Y-R. The pressing direction xy never chooses which braces
            // are read here; it only chooses which table entry each brace supplies.
            if (doubleAxis)
            {
                // A null additionKind matches none of the string cases and falls to the default
                // branch, as C# string switches do. So a null kind yields zeros rather than an
                // exception.
                switch (additionKind)
                {
                    // Long has a single stress entry per brace rather than a table by direction,
                    // so xy and lr play no part in this case.
                    case "Long":
                        // Axial force of all four braces. For example, axial forces 10, 20, 5 and
                        // 15 give LongNf = 50. Each cast throws if the stored object is not a
                        // GeneralStress, so one wrong brace entry aborts the whole result instead
                        // of being skipped.
                        decimal LongNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Long).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Long).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Long).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Long).AxialForce;
                        // Moment about X totalled over all four braces, the Y-direction pair
                        // included. In the single-axis branch further down, the same component
                        // keeps only the X pair.
                        decimal LongMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Long).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Long).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Long).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Long).BendingMomentX;
                        // Moment about Y, again over all four braces, so X braces that report a
                        // moment about Y add to it as well.
                        decimal LongMy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Long).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Long).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Long).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Long).BendingMomentY;
                        // Shear in X from all four braces. Decimal addition throws
                        // OverflowException if a running sum leaves the decimal range, so an
                        // extreme value fails the call rather than wrapping.
                        decimal LongQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Long).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Long).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Long).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Long).ShearForceX;
                        // Shear in Y from all four braces. Signs are kept, so opposing brace
                        // shears cancel: 8 and -8 give 0.
                        decimal LongQy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Long).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Long).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Long).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Long).ShearForceY;
                        // The five sums are independent of each other. Adding a sixth force
                        // component would need its own four-term sum and a wider tuple type at
                        // every return.
                        return new Tuple<decimal, decimal, decimal, decimal, decimal>(LongNf, LongMx, LongMy, LongQx, LongQy);
                    // Short reads Short[xy, lr] from each brace. The load case is therefore picked
                    // by pressing direction and side, but all four braces are still added
                    // together.
                    case "Short":
                        // The same xy and lr are passed to every brace. With xy = Y and lr = R,
                        // each of the four braces supplies its own Short[Y, R] entry to this sum.
                        decimal ShortNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Short[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Short[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Short[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Short[xy, lr]).AxialForce;
                        // Moment about X for the chosen short case, from all four braces.
                        decimal ShortMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Short[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Short[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Short[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Short[xy, lr]).BendingMomentX;
                        // Moment about Y for the chosen short case, from all four braces.
                        decimal ShortMy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Short[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Short[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Short[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Short[xy, lr]).BendingMomentY;
                        // Shear in X for the chosen short case, from all four braces.
                        decimal ShortQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Short[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Short[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Short[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Short[xy, lr]).ShearForceX;
                        // Shear in Y for the chosen short case. It closes the five sums that are
                        // returned together below.
                        decimal ShortQy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Short[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Short[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Short[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Short[xy, lr]).ShearForceY;
                        return new Tuple<decimal, decimal, decimal, decimal, decimal>(ShortNf, ShortMx, ShortMy, ShortQx, ShortQy);
                    // Ultimate follows the Short pattern term for term, reading Ultimate[xy, lr]
                    // from every brace instead.
                    case "Ultimate":
                        // Axial force for the chosen ultimate case. As in Short, the Y braces
                        // contribute even when xy is X.
                        decimal UltimateNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).AxialForce;
                        // Moment about X for the chosen ultimate case, from all four braces.
                        decimal UltimateMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).BendingMomentX;
                        decimal UltimateMy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).BendingMomentY;
                        // Shear in X for the chosen ultimate case, from all four braces.
                        decimal UltimateQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).ShearForceX;
                        decimal UltimateQy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).ShearForceY;
                        // A fresh tuple is built on each call and nothing is cached. Brace
                        // stresses changed between calls therefore show up in the next result.
                        return new Tuple<decimal, decimal, decimal, decimal, decimal>(UltimateNf, UltimateMx, UltimateMy, UltimateQx, UltimateQy);
                    // Snowfall, like Long, holds one entry per brace and ignores xy and lr. Two
                    // calls that differ only in direction or side return equal values.
                    case "Snowfall":
                        // Snowfall axial force over all four braces. For example, 2, 2, 3 and 3
                        // give 10.
                        decimal SnowfallNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Snowfall).AxialForce +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Snowfall).AxialForce +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Snowfall).AxialForce +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Snowfall).AxialForce;
                        // Moment about X from all four braces under snowfall.
                        decimal SnowfallMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Snowfall).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Snowfall).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Snowfall).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Snowfall).BendingMomentX;
                        decimal SnowfallMy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Snowfall).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Snowfall).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Snowfall).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Snowfall).BendingMomentY;
                        // Shear in X from all four braces under snowfall.
                        decimal SnowfallQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Snowfall).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Snowfall).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Snowfall).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Snowfall).ShearForceX;
                        decimal SnowfallQy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Snowfall).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Snowfall).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Snowfall).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Snowfall).ShearForceY;
                        return new Tuple<decimal, decimal, decimal, decimal, decimal>(SnowfallNf, SnowfallMx, SnowfallMy, SnowfallQx, SnowfallQy);
                    // Seismic uses the direction-and-side table, like Short and Ultimate, and in
                    // this mode it sums all four braces.
                    case "Seismic":
                        // Axial force for Seismic[xy, lr]. The lr side chosen by the caller
                        // selects the table entry, not which braces are read.
                        decimal SeismicNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).AxialForce;
                        decimal SeismicMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).BendingMomentX;
                        decimal SeismicMy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).BendingMomentY;
                        // Shear in X for the chosen seismic case over all four braces.
                        decimal SeismicQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).ShearForceX;
                        decimal SeismicQy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).ShearForceY;
                        return new Tuple<decimal, decimal, decimal, decimal, decimal>(SeismicNf, SeismicMx, SeismicMy, SeismicQx, SeismicQy);
                    // Windstorm is the last recognised kind in double-axis mode. It has the same
                    // four-brace shape as Seismic, reading Windstorm[xy, lr].
                    case "Windstorm":
                        // Axial force for the chosen wind case from all four braces.
                        decimal WindstormNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).AxialForce;
                        decimal WindstormMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).BendingMomentX;
                        decimal WindstormMy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).BendingMomentY;
                        // Shear in X for the chosen wind case from all four braces.
                        decimal WindstormQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).ShearForceX;
                        decimal WindstormQy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).ShearForceY;
                        // After this return, every recognised kind in the double-axis branch has
                        // produced a tuple. Only unmatched strings reach the default below.
                        return new Tuple<decimal, decimal, decimal, decimal, decimal>(WindstormNf, WindstormMx, WindstormMy, WindstormQx, WindstormQy);
                    // Any text other than the six names ends up here, including different casing
                    // such as "long" or a trailing space.
                    default:
                        // Five zeros are returned with no error. A caller cannot tell this result
                        // apart from braces whose stresses are all genuinely zero.
                        return new Tuple<decimal, decimal, decimal, decimal, decimal>(0, 0, 0, 0, 0);
                }
            }
            else
            {
                // With doubleAxis false, braces are chosen per axis. Long and Snowfall pick the
                // pair by force component; Short, Ultimate, Seismic and Windstorm pick one pair
                // from the pressing direction xy.
                switch (additionKind)
                {
                    // Single-axis Long: axial force still comes from all four braces. X-related
                    // components come only from the X pair, and Y-related components only from the
                    // Y pair.
                    case "Long":
                        // Axial force is summed over all four braces in both modes, so for the
                        // same data this value equals LongNf in the double-axis branch.
                        decimal LongNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Long).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Long).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Long).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Long).AxialForce;
                        // Only the X pair counts toward Mx. X-L Mx 3 and X-R Mx 4 give 7, even if
                        // the Y braces carry an Mx of 100.
                        decimal LongMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Long).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Long).BendingMomentX;
                        // Only the Y pair counts toward My, mirroring the Mx selection above.
                        decimal LongMy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Long).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Long).BendingMomentY;
                        // Shear in X from the X pair alone. Any shear in X reported by the Y
                        // braces is not read.
                        decimal LongQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Long).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Long).ShearForceX;
                        // Shear in Y from the Y pair alone. This completes the split where each
                        // axis's moment and shear come from its own brace pair.
                        decimal LongQy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Long).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Long).ShearForceY;
                        // The returned tuple keeps the usual Nf, Mx, My, Qx, Qy order, even though
                        // its terms come from different brace pairs.
                        return new Tuple<decimal, decimal, decimal, decimal, decimal>(LongNf, LongMx, LongMy, LongQx, LongQy);
                    // Single-axis Short chooses one brace pair from xy and takes all five
                    // components, axial force included, from that pair only.
                    case "Short":
                        // Only PressDirXY.X selects the X pair. Every other xy value takes the
                        // else branch and reads the Y pair.
                        if (xy == PressDirXY.X)
                        {
                            // Example: X-L Nf 12 and X-R Nf -2 give ShortNf 10. The Y braces are
                            // not read on this path, so any axial force they carry is left out.
                            decimal ShortNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Short[xy, lr]).AxialForce +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Short[xy, lr]).AxialForce;
                            // Moment about X from the X pair for Short[X, lr].
                            decimal ShortMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Short[xy, lr]).BendingMomentX +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Short[xy, lr]).BendingMomentX;
                            // My here also comes from the X pair, unlike single-axis Long, where
                            // My comes from the Y pair.
                            decimal ShortMy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Short[xy, lr]).BendingMomentY +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Short[xy, lr]).BendingMomentY;
                            // Shear in X from the X pair for the chosen short case.
                            decimal ShortQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Short[xy, lr]).ShearForceX +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Short[xy, lr]).ShearForceX;
                            // Shear in Y is likewise taken from the X braces on this path.
                            decimal ShortQy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Short[xy, lr]).ShearForceY +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Short[xy, lr]).ShearForceY;
                            // Every component in this tuple comes from the X-L and X-R braces
                            // only.
                            return new Tuple<decimal, decimal, decimal, decimal, decimal>(ShortNf, ShortMx, ShortMy, ShortQx, ShortQy);
                        }
                        else
                        {
                            // Y pair path: both braces are indexed with the caller's xy, which is
                            // not X here. Each therefore supplies its Short[xy, lr] entry.
                            decimal ShortNf = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Short[xy, lr]).AxialForce +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Short[xy, lr]).AxialForce;
                            // Mx on this path comes from the Y braces, the reverse of single-axis
                            // Long, where Mx comes from the X pair.
                            decimal ShortMx = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Short[xy, lr]).BendingMomentX +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Short[xy, lr]).BendingMomentX;
                            // Moment about Y from the Y pair for the chosen short case.
                            decimal ShortMy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Short[xy, lr]).BendingMomentY +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Short[xy, lr]).BendingMomentY;
                            decimal ShortQx = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Short[xy, lr]).ShearForceX +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Short[xy, lr]).ShearForceX;
                            // Shear in Y from the Y pair. As with the other components here, the X
                            // braces are left out.
                            decimal ShortQy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Short[xy, lr]).ShearForceY +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Short[xy, lr]).ShearForceY;
                            // Every component in this tuple comes from the Y-L and Y-R braces
                            // only.
                            return new Tuple<decimal, decimal, decimal, decimal, decimal>(ShortNf, ShortMx, ShortMy, ShortQx, ShortQy);
                        }
                    // Single-axis Ultimate repeats the Short selection: one pair chosen by xy,
                    // five components from it.
                    case "Ultimate":
                        // PressDirXY.X reads the X pair. Anything else reads the Y pair.
                        if (xy == PressDirXY.X)
                        {
                            // Axial force of the X pair only, for Ultimate[X, lr]. For example, 30
                            // and 25 give 55.
                            decimal UltimateNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).AxialForce +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).AxialForce;
                            decimal UltimateMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).BendingMomentX +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).BendingMomentX;
                            // My from the X pair, as in single-axis Short.
                            decimal UltimateMy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).BendingMomentY +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).BendingMomentY;
                            decimal UltimateQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).ShearForceX +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).ShearForceX;
                            // Shear in Y from the X braces for the chosen ultimate case.
                            decimal UltimateQy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).ShearForceY +
                                           ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).ShearForceY;
                            // This result reflects the X-L and X-R braces alone.
                            return new Tuple<decimal, decimal, decimal, decimal, decimal>(UltimateNf, UltimateMx, UltimateMy, UltimateQx, UltimateQy);
                        }
                        else
                        {
                            // Y pair path for Ultimate. The axial force omits the X braces.
                            decimal UltimateNf = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).AxialForce +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).AxialForce;
                            decimal UltimateMx = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).BendingMomentX +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).BendingMomentX;
                            // Moment about Y from the Y pair for the chosen ultimate case.
                            decimal UltimateMy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).BendingMomentY +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).BendingMomentY;
                            decimal UltimateQx = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).ShearForceX +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).ShearForceX;
                            // Shear in Y from the Y pair for the chosen ultimate case.
                            decimal UltimateQy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Ultimate[xy, lr]).ShearForceY +
                                           ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Ultimate[xy, lr]).ShearForceY;
                            // This result reflects the Y-L and Y-R braces alone.
                            return new Tuple<decimal, decimal, decimal, decimal, decimal>(UltimateNf, UltimateMx, UltimateMy, UltimateQx, UltimateQy);
                        }
                    // Single-axis Snowfall uses the same component-based split as single-axis
                    // Long, not the direction-based one, and ignores xy and lr.
                    case "Snowfall":
                        // Snowfall axial force keeps all four braces, as in every Long and
                        // Snowfall path.
                        decimal SnowfallNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Snowfall).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Snowfall).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Snowfall).AxialForce +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Snowfall).AxialForce;
                        // Mx from the X pair only under snowfall.
                        decimal SnowfallMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Snowfall).BendingMomentX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Snowfall).BendingMomentX;
                        // My from the Y pair only under snowfall.
                        decimal SnowfallMy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Snowfall).BendingMomentY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Snowfall).BendingMomentY;
                        // Qx from the X pair only under snowfall.
                        decimal SnowfallQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Snowfall).ShearForceX +
                                        ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Snowfall).ShearForceX;
                        // Qy from the Y pair only under snowfall.
                        decimal SnowfallQy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Snowfall).ShearForceY +
                                        ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Snowfall).ShearForceY;
                        // Snowfall's result is the same whatever xy and lr the caller passed.
                        return new Tuple<decimal, decimal, decimal, decimal, decimal>(SnowfallNf, SnowfallMx, SnowfallMy, SnowfallQx, SnowfallQy);
                    // Single-axis Seismic picks its brace pair by pressing direction, like Short
                    // and Ultimate.
                    case "Seismic":
                        // Only PressDirXY.X selects the X pair. Any other value falls through to
                        // the Y pair.
                        if(xy == PressDirXY.X)
                        {
                            // Seismic axial force from the X pair for Seismic[X, lr]. The Y braces
                            // add nothing on this path.
                            decimal SeismicNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).AxialForce +
                                            ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).AxialForce;
                            decimal SeismicMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).BendingMomentX +
                                            ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).BendingMomentX;
                            // My from the X braces, consistent with the other direction-based
                            // kinds.
                            decimal SeismicMy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).BendingMomentY +
                                            ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).BendingMomentY;
                            decimal SeismicQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).ShearForceX +
                                            ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).ShearForceX;
                            // Qy from the X braces for the chosen seismic case.
                            decimal SeismicQy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).ShearForceY +
                                            ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).ShearForceY;
                            // All five seismic components come from X-L and X-R.
                            return new Tuple<decimal, decimal, decimal, decimal, decimal>(SeismicNf, SeismicMx, SeismicMy, SeismicQx, SeismicQy);
                        }
                        else
                        {
                            // Y pair path for Seismic. Each brace supplies its Seismic[xy, lr]
                            // entry.
                            decimal SeismicNf = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).AxialForce +
                                            ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).AxialForce;
                            // Mx from the Y braces on this path.
                            decimal SeismicMx = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).BendingMomentX +
                                            ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).BendingMomentX;
                            decimal SeismicMy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).BendingMomentY +
                                            ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).BendingMomentY;
                            decimal SeismicQx = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).ShearForceX +
                                            ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).ShearForceX;
                            // Qy from the Y pair for the chosen seismic case.
                            decimal SeismicQy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Seismic[xy, lr]).ShearForceY +
                                            ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Seismic[xy, lr]).ShearForceY;
                            // All five seismic components come from Y-L and Y-R.
                            return new Tuple<decimal, decimal, decimal, decimal, decimal>(SeismicNf, SeismicMx, SeismicMy, SeismicQx, SeismicQy);
                        }
                    // Single-axis Windstorm, the last recognised kind, also picks the pair by xy.
                    case "Windstorm":
                        // PressDirXY.X reads the X pair. Every other direction reads the Y pair.
                        if(xy == PressDirXY.X)
                        {
                            // Wind axial force from the X pair for Windstorm[X, lr]. For example,
                            // -4 and 9 give 5.
                            decimal WindstormNf = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).AxialForce +
                                            ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).AxialForce;
                            decimal WindstormMx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).BendingMomentX +
                                            ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).BendingMomentX;
                            // My from the X pair under wind, as in the other direction-based
                            // kinds.
                            decimal WindstormMy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).BendingMomentY +
                                            ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).BendingMomentY;
                            decimal WindstormQx = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).ShearForceX +
                                            ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).ShearForceX;
                            // Qy from the X braces for the chosen wind case.
                            decimal WindstormQy = ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).ShearForceY +
                                            ((GeneralStress)column.Brace[BraceDirXY.X, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).ShearForceY;
                            // All five wind components come from X-L and X-R.
                            return new Tuple<decimal, decimal, decimal, decimal, decimal>(WindstormNf, WindstormMx, WindstormMy, WindstormQx, WindstormQy);
                        }
                        else
                        {
                            // Y pair path for Windstorm. The X braces are not read.
                            decimal WindstormNf = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).AxialForce +
                                            ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).AxialForce;
                            // Mx from the Y braces for the chosen wind case.
                            decimal WindstormMx = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).BendingMomentX +
                                            ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).BendingMomentX;
                            decimal WindstormMy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).BendingMomentY +
                                            ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).BendingMomentY;
                            decimal WindstormQx = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).ShearForceX +
                                            ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).ShearForceX;
                            // Qy from the Y pair for the chosen wind case.
                            decimal WindstormQy = ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.L].AdditionalStress.Windstorm[xy, lr]).ShearForceY +
                                            ((GeneralStress)column.Brace[BraceDirXY.Y, BraceDirLR.R].AdditionalStress.Windstorm[xy, lr]).ShearForceY;
                            // All five wind components come from Y-L and Y-R.
                            return new Tuple<decimal, decimal, decimal, decimal, decimal>(WindstormNf, WindstormMx, WindstormMy, WindstormQx, WindstormQy);
                        }
                    // Unrecognised or null kinds in single-axis mode end here, just as in the
                    // double-axis branch.
                    default:
                        // The same five zeros as the double-axis default, so an unknown kind gives
                        // an identical result whatever doubleAxis is.
                        return new Tuple<decimal, decimal, decimal, decimal, decimal>(0, 0, 0, 0, 0);
                }
            }
        }
    }
}
