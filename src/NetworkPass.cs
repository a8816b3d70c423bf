/*
 * Finds a cheapest route through a network. Here j is the current node index, decision x is the
 * next node number (1-based, with 0 meaning stop), and i counts the steps still allowed.
 * Limitation adds the edge time time[j, x - 1] to the carried value prev[0] and returns
 * Int32.MaxValue for moves that are ruled out; MaxMin keeps smaller values. Transform moves to
 * node index x - 1, or to finish - 1 on a stop, and lowers the step count by one but not below
 * zero.
 */
using System;

namespace Solver
{
    internal class NetworkPass : BasicTask
    {
        private double[,] time;

        private int maxNumOfDecision;

        private int start;

        private int finish;

        public NetworkPass(double[,] time, int maxNumOfDecision, int finish, int start)
        {
            this.time = time;
            // Stored plus one so that decisions run from 0 (stop) through the given maximum node
            // number.
            this.maxNumOfDecision = maxNumOfDecision + 1;
            this.finish = finish;
            this.start = start;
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

        public override double Function(int j, int x, int i)
        {
            return 0;
        }

        public override int fiOptimalPosition(int i)
        {
            return this.start - 1;
        }

        public override double Limitation(int j, int x, int i, double[] prev)
        {
            // Stopping costs nothing only at the finish node; stopping anywhere else costs
            // Int32.MaxValue - 1.
            if (x == 0 && j + 1 == this.finish)
            {
                return 0;
            }
            else if (x == 0)
            {
                return (this.MaxMin() - 1);
            }
            else if (this.RetPrice(j, x, i) <= 0 || (i == 0 && x != this.finish) || (j + 1 == x || (j + 1 == this.finish && x != 0)))
            {
                return this.MaxMin();
            }
            // E.g. time[2, 4] = 7, a move from node index 2 to node 5, adds 7 to prev[0].
            return this.RetPrice(j, x, i) + prev[0];
        }

        public override int JPosition(int j)
        {
            return j;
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

        public override int MaxMin()
        {
            return Int32.MaxValue;
        }

        public override int PrevFiPosition(int j, int x, int i, int r, string xy)
        {
            // For x, the previous step count is i - 1; otherwise the result is the decision's node
            // index x - 1.
            if (xy == "x")
            {
                return i - 1;
            }
            return x - 1;
        }

        public override int RetDecision(int j, int k)
        {
            return k;
        }

        public override int RetNumOfDecision(int j)
        {
            return this.maxNumOfDecision;
        }

        public override int RetNumOfRandomVar(int j, int x)
        {
            return 1;
        }

        public override int Transform(int j, int x, int p, int i, out int tranJ)
        {
            if (x == 0)
            {
                tranJ = this.finish - 1;
            }
            else
            {
                tranJ = x - 1;
            }
            if (p == 0)
            {
                return p;
            }
            else
            {
                return p - 1;
            }
        }

        private double RetPrice(int j, int x, int i)
        {
            return this.time[j, x - 1];
        }

        private int RetWeight(int j, int x, int i)
        {
            return 1;
        }

        public override int xFirstPosition(int i, int j, out int outI)
        {
            outI = i;
            return start - 1;
        }
    }
}
