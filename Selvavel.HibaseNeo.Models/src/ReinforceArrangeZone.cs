/*
 * Two zones, Zone1 and Zone2, with implicit values 0 and 1.
 */
namespace Selvavel.HibaseNeo.Models {
    public enum ReinforceArrangeZone { Zone1, Zone2 }
}
