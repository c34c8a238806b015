namespace App
{
    public static partial class Propagator
    {
        /// <summary>Combines two judgements: a failure fails the whole, a disabled one does not count, one not judged
        /// yet leaves the whole not judged; otherwise the whole passes.</summary>
        public static Alignment Combine(Alignment first, Alignment second)
        {
            if (first == Alignment.Fail || second == Alignment.Fail)
            {
                return Alignment.Fail;
            }
            if (first == Alignment.Disabled)
            {
                return second;
            }
            if (second == Alignment.Disabled)
            {
                return first;
            }
            if (first == Alignment.None || second == Alignment.None)
            {
                return Alignment.None;
            }
            return Alignment.Pass;
        }
    }
}
