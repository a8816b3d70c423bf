/*
 * Plans equipment replacement over period stages: state i is the equipment's age, decision x = 1
 * replaces it and x = 0 keeps it. RetPrice gives profit[0] - priceNewEq on replacement and
 * profit[i] otherwise, Limitation adds that to prev[0], and MaxMin keeps larger totals. Transform
 * and PrevFiPosition share one age rule: replacement resets the age to 1 and keeping adds one.
 * Once i + j passes period + old, the age is forced to 1 whatever the decision.
 */
using System;

namespace Solver
{
    internal class Recovery : BasicTask
    {
        private double[] profit;

        private int period;

        private int old;

        private double priceNewEq;

        public Recovery(double[] profit, int old, double priceNewEq, int period)
        {
            this.profit = profit;
            this.period = period;
            this.old = old;
            this.priceNewEq = priceNewEq;
        }

        public override void CloseTask()
        {
        }

        public override bool ColumnDrive()
        {
            return false;
        }

        public override double Function(int j, int x, int i, double[] prev)
        {
            return this.Limitation(j, x, i, prev);
        }

        public override double Function(int j, int x, int i)
        {
            return 0;
        }

        public override int fiOptimalPosition(int i)
        {
            return this.period - 1;
        }

        public override double Limitation(int j, int x, int i, double[] prev)
        {
            // No choice is ruled out here, so no sentinel is ever returned.
            return this.RetPrice(j, x, i) + prev[0];
        }

        public override int JPosition(int j)
        {
            return this.period - j - 1;
        }

        public override bool MaxMin(int j, int x, int i, double[] prev, double maxMin, out double maxMinResult)
        {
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
            if (i + j > this.period + this.old)
            {
                return 1;
            }
            else if (xy == "x")
            {
                if (x == 1)
                {
                    return 1;
                }
                else
                {
                    return i + 1;
                }
            }
            else
            {
                return j - 1;
            }
        }

        public override int RetDecision(int j, int k)
        {
            return k;
        }

        public override int RetNumOfDecision(int j)
        {
            // Two decisions: index 0 keeps the equipment and index 1 replaces it.
            return 2;
        }

        public override int RetNumOfRandomVar(int j, int x)
        {
            return 1;
        }

        public override int Transform(int j, int x, int p, int i, out int tranJ)
        {
            tranJ = j + 1;
            // E.g. with period 5 and old 2, stage j = 3 at age i = 5 gives 8 > 7, so the next age
            // is 1 even without replacement.
            if (i + j > this.period + this.old)
            {
                return 1;
            }
            else if (x == 1)
            {
                return 1;
            }
            else
            {
                return p + 1;
            }
        }

        private double RetPrice(int j, int x, int i)
        {
            if (x == 1)
            {
                // E.g. profit[0] = 10 and priceNewEq 4 give 6, which is weighed against keeping,
                // worth profit[i].
                return this.profit[0] - this.priceNewEq;
            }
            else
            {
                // profit needs an entry for every age i that reaches this line, or the index
                // fails.
                return this.profit[i];
            }
        }

        private int RetWeight(int j, int x, int i)
        {
            return 1;
        }

        public override int xFirstPosition(int i, int j, out int outI)
        {
            outI = i;
            return j;
        }
    }
}
