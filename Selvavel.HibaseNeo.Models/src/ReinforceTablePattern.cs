/*
 * Two table patterns: Normal with value 0 and BS1 with value 1.
 */
namespace Selvavel.HibaseNeo.Models {
    public enum ReinforceTablePattern {
        Normal, 
        BS1
    }
}
