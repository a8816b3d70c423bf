/*
 * Solves a redundancy problem: at each stage j a number x of extra parallel copies is chosen, each
 * costing price[j] from the remaining budget i, and the stage reliabilities multiply. Limitation
 * returns 1 - (1 - p)^(x + 1) times the carried value prev[0], or Int32.MinValue when the copies
 * exceed the budget. MaxMin treats larger values as better, so Int32.MinValue loses to any
 * feasible product. Transform and PrevFiPosition both subtract price times x from the budget, and
 * JPosition maps stage j to the mirrored index price.Length - j - 1.
 */
using System;

namespace Solver
{
    internal class ElectronicSystem : BasicTask
    {
        private double[] probOfReliability;

        private int[] price;

        private int maxNumOfDecision;

        public ElectronicSystem(double[] probOfReliability, int[] price, int maxNumOfDecision)
        {
            this.probOfReliability = probOfReliability;
            this.price = price;
            this.maxNumOfDecision = maxNumOfDecision;
        }

        public override void CloseTask()
        {
        }

        public override bool ColumnDrive()
        {
            return true;
        }

        public override double Function(int j, int x, int i, double[] prev)
        {
            return this.Limitation(j, x, i, prev);
        }

        /// <summary>
        /// Returns 1, the neutral factor for the multiplicative chain of stage reliabilities.
        /// </summary>
        public override double Function(int j, int x, int i)
        {
            return 1;
        }

        public override int fiOptimalPosition(int i)
        {
            return this.price.Length - 1;
        }

        public override double Limitation(int j, int x, int i, double[] prev)
        {
            // Infeasible when x copies cost more than budget i; e.g. price 3, x = 4 and i = 10
            // give 12 > 10.
            if (this.RetWeight(j, x, i) * x > i)
            {
                return this.MaxMin();
            }
            // A stage of x + 1 parallel copies fails only when all of them fail. Values above 1 are
            // not probabilities and are treated as neutral factor 1, so a forbidden sentinel does
            // not distort the result.
            if (1 - Math.Pow(1 - this.RetPrice(j, x, i), x + 1) > 1 && prev[0] > 1)
            {
                return 1;
            }
            double xPriceProd;
            if ((xPriceProd = 1 - Math.Pow(1 - this.RetPrice(j, x, i), x + 1)) > 1)
            {
                return 1 * prev[0];
            }
            if (prev[0] > 1)
            {
                return xPriceProd * 1;
            }
            // Both factors are probabilities here; e.g. p = 0.9 and x = 1 give 0.99, and with
            // prev[0] = 0.95 the result is 0.9405.
            return xPriceProd * prev[0];
        }

        public override int JPosition(int j)
        {
            return this.price.Length - j - 1;
        }

        public override bool MaxMin(int j, int x, int i, double[] prev, double maxMin, out double maxMinResult)
        {
            // A candidate wins only when it is strictly larger than maxMin; maxMinResult receives
            // its value either way.
            if (this.Function(j, x, i, prev) > maxMin)
            {
                maxMinResult = this.Function(j, x, i, prev);
                return true;
            }
            maxMinResult = this.Function(j, x, i, prev);
            return false;
        }

        public override int MaxMin()
        {
            return Int32.MinValue;
        }

        public override int PrevFiPosition(int j, int x, int i, int r, string xy)
        {
            if (xy == "x")
            {
                // Budget left after stage j: i minus the price at the mirrored index times the
                // number of copies x.
                return i - this.RetWeight(this.JPosition(j), x, i) * this.RetDecision(this.JPosition(j), x);
            }
            return j - 1;
        }

        public override int RetDecision(int j, int k)
        {
            return k;
        }

        public override int RetNumOfDecision(int j)
        {
            // Choices run from x = 0 up to the most copies the whole budget buys; e.g.
            // maxNumOfDecision 10 and price 3 give 10 / 3 + 1 = 4 choices.
            return (this.maxNumOfDecision / this.price[j] + 1);
        }

        public override int RetNumOfRandomVar(int j, int x)
        {
            return 1;
        }

        public override int Transform(int j, int x, int p, int i, out int tranJ)
        {
            tranJ = j + 1;
            return p - this.RetWeight(j, x, i) * x;
        }

        private double RetPrice(int j, int x, int i)
        {
            return this.probOfReliability[j];
        }

        private int RetWeight(int j, int x, int i)
        {
            return this.price[j];
        }

        public override int xFirstPosition(int i, int j, out int outI)
        {
            outI = i;
            return j;
        }
    }
}
