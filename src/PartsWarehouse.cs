/*
 * Chooses how many units x of each part j to stock when each unit takes size[j] of the remaining
 * space i, minimising the expected shortage penalty. RetPrice computes that penalty for Poisson
 * demand with mean demand[j], using the cumulative Poisson function of an Excel application
 * started when the object is created. CloseTask quits that application and has to be called once
 * the work is done. Limitation adds the penalty to prev[0] and returns Int32.MaxValue when space
 * runs out, and MaxMin keeps smaller values.
 */
using System;

namespace Solver
{
    internal class PartsWarehouse : BasicTask
    {
        private double[] penalty;

        private int[] size;

        private int[] demand;

        private int maxNumOfDecision;

        /// <summary>
        /// Created with each instance and released only by CloseTask; RetPrice cannot work after
        /// CloseTask has set this to null.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application wapp = new Microsoft.Office.Interop.Excel.ApplicationClass();

        public PartsWarehouse(double[] penalty, int[] size, int[] demand, int maxNumOfDecision)
        {
            this.penalty = penalty;
            this.size = size;
            this.demand = demand;
            this.maxNumOfDecision = maxNumOfDecision;
        }

        public override void CloseTask()
        {
            this.wapp.Quit();
            this.wapp = null;
        }

        public override bool ColumnDrive()
        {
            return true;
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
            return this.penalty.Length - 1;
        }

        public override double Limitation(int j, int x, int i, double[] prev)
        {
            if (this.RetWeight(j, x, i) * x > i)
            {
                return this.MaxMin();
            }
            return this.RetPrice(j, x, i) + prev[0];
        }

        public override int JPosition(int j)
        {
            return this.penalty.Length - j - 1;
        }

        public override int PrevFiPosition(int j, int x, int i, int r, string xy)
        {
            if (xy == "x")
            {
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
            // E.g. maxNumOfDecision 10 and size 4 give 10 / 4 + 1 = 3 choices, x = 0 to 2.
            return (this.maxNumOfDecision / this.size[j] + 1);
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
            if (x == 0)
            {
                // Stocking nothing leaves the whole expected demand short; e.g. penalty 2 and
                // demand 3 cost 6.
                return this.penalty[j] * this.demand[j];
            }
            // Expected shortage of Poisson demand D with mean demand[j] when x units are held:
            // demand times P(D > x - 1) minus x times P(D > x), scaled by the penalty.
            return this.penalty[j] * (this.demand[j] * (1 - this.Poisson(x - 1, this.demand[j], true)) - x * (1 - this.Poisson(x, this.demand[j], true)));
        }

        private double Poisson(int numOfEvents, double expNumValue, bool cumulative)
        {
            return this.wapp.WorksheetFunction.Poisson(numOfEvents, expNumValue, cumulative);
        }

        private int RetWeight(int j, int x, int i)
        {
            return this.size[j];
        }

        public override int MaxMin()
        {
            return Int32.MaxValue;
        }

        public override bool MaxMin(int j, int x, int i, double[] prev, double maxMin, out double maxMinResult)
        {
            if (this.Function(j, x, i, prev) < maxMin)
            {
                maxMinResult = this.Function(j, x, i, prev);
                return true;
            }
            maxMinResult = this.Function(j, x, i, prev);
            return false;
        }

        public override int xFirstPosition(int i, int j, out int outI)
        {
            outI = i;
            return j;
        }
    }
}
