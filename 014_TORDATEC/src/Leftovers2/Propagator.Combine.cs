namespace App
{
    public static partial class Propagator
    {
        /// <summary>Combines two judgements: a failure fails the whole; a disabled one, or one not judged (a cell that the
        /// step's run does not measure), does not count; otherwise the whole passes.</summary>
        public static Alignment Combine(Alignment first, Alignment second)
        {
            if (first == Alignment.Fail || second == Alignment.Fail)
            {
                return Alignment.Fail;
            }
            if (first == Alignment.Disabled || first == Alignment.None)
            {
                return second;
            }
            if (second == Alignment.Disabled || second == Alignment.None)
            {
                return first;
            }
            return Alignment.Pass;
        }
    }
}
