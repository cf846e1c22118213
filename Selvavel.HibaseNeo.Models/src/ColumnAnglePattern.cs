/*
 * Each member's value is its angle in degrees, e.g. Angle270 is 270.
 */
namespace Selvavel.HibaseNeo.Models {
    public enum ColumnAnglePattern {
        Angle0 = 0,
        Angle90 = 90,
        Angle180 = 180,
        Angle270 = 270,
    }
}
