/*
 * Turns SourceProblem into minimizing a product. Each choice multiplies its table value into
 * prev[0], and MaxMin(...) keeps the smaller result.
 */
namespace Solver
{
    class Scientist : SourceProblem
    {
        public Scientist(double[,] propFailure, int maxNumOfDecision, int probFailureHeight)
            : base(propFailure, maxNumOfDecision, probFailureHeight)
        {
        }

        public override double Function(int j, int x, int i, double[] prev)
        {
            return Limitation(j, x, i, prev);
        }

        /// <summary>
        /// Returns 1 where the additive tasks return 0, the neutral value of a product.
        /// </summary>
        public override double Function(int j, int x, int i)
        {
            return 1;
        }

        public override int MaxMin()
        {
            // Largest int as the infeasible sentinel, so it loses every "<" comparison.
            return int.MaxValue;
        }

        public override bool MaxMin(int j, int x, int i, double[] prev, double maxMin, out double maxMinResult)
        {
            maxMinResult = Function(j, x, i, prev);
            return maxMinResult < maxMin;
        }

        public override double Limitation(int j, int x, int i, double[] prev)
        {
            // RetWeight is always 1, so x > i is infeasible. Otherwise use[j, x] of 0.5 times
            // prev[0] of 0.4 gives 0.2.
            if (RetWeight(j, x, i) * x > i)
                return MaxMin();
            return RetPrice(j, x, i) * prev[0];
        }
    }
}
