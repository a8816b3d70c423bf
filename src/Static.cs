using System;

namespace Solver
{
    /// <summary>
    /// Helpers shared by the tasks.
    /// </summary>
    static class Static
    {
        /// <summary>
        /// The position of number in array, or -1 where it is not there.
        /// </summary>
        public static int retNumberPosition(int[] array, int number)
        {
            return Array.IndexOf(array, number);
        }
    }
}
