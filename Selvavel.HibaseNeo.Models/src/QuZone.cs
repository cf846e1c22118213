/*
 * Lists zones Zone0 to Zone5, with ZoneNull as the last member.
 */
namespace Selvavel.HibaseNeo.Models {
    /// <summary>
    /// 反力相裏集合
    /// </summary>
    public enum QuZone {
        Zone0,
        Zone1,
        Zone2,
        Zone3,
        Zone4,
        Zone5,
        ZoneNull
    }
}
