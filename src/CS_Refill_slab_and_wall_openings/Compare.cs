namespace CS_Refill_slab_and_wall_openings
{
    public static class Compare
    {
        /// <summary>
        /// Lengths closer than this, in mm, count as equal.
        /// </summary>
        private const double Tolerance = 0.01;

        /// <summary>
        /// True when a is greater than b by more than the tolerance.
        /// </summary>
        public static bool GT(double a, double b)
        {
            return a - b > Tolerance;
        }
    }
}
