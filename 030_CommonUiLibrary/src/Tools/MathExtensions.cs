/*
 * Adds a Clamp extension for doubles.
 */
namespace CommonUiLibrary.Tools
{
    public static class MathExtensions
    {
        public static double Clamp(this double val, double min, double max)
        {
            // The bounds are inclusive: Clamp(12.5, 0, 10) gives 10 and Clamp(10, 0, 10) gives 10.
            // NaN fails both comparisons and is returned unchanged.
            if (val < min)
                return min;
            if (val > max)
                return max;
            return val;
        }
    }
}
