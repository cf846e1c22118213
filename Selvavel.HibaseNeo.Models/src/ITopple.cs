/*
 * Holds one value of a given type for each of X and Y.
 */
namespace Selvavel.HibaseNeo.Models {
    public interface ITopple<type> {
        type X { get; set; }
        type Y { get; set; }
    }
}
