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

    /// <summary>3 つの値の組</summary>
    public class Triple<T1, T2, T3>
    {
        public T1 First { get; }
        public T2 Second { get; }
        public T3 Third { get; }

        public Triple(T1 first, T2 second, T3 third)
        {
            First = first;
            Second = second;
            Third = third;
        }
    }
}
