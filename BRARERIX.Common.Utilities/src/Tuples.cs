/*
 * An immutable pair of two values, fixed by the constructor through get-only properties.
 */
namespace BRARERIX.Common.Utilities
{
    /// <summary>2 つの値の組</summary>
    public class Pair<T1, T2>
    {
        public T1 First { get; }
        public T2 Second { get; }

        public Pair(T1 first, T2 second)
        {
            First = first;
            Second = second;
        }
    }
}
