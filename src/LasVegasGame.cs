/*
 * Models a sequence of numOfBets bets where, holding i chips, x chips are staked and either won
 * with probWin or lost with probLose = 1 - probWin. Limitation returns the probability of ending
 * with at least endChips. At the last bet it scores each outcome directly; at earlier bets it
 * weights the carried values prev[0] by the loss chance and prev[1] by the win chance. MaxMin
 * keeps larger probabilities, and a stake above the chips held gets Int32.MinValue. Transform
 * draws a random outcome to move chips p up or down by x, while PrevFiPosition applies the same
 * move for a given outcome r.
 */
using System;

namespace Solver
{
    internal class LasVegasGame : BasicTask
    {
        private double probWin;

        private double probLose;

        private int startChips;

        private int endChips;

        private int numOfBets;

        private int maxChips;

        private Random rand = new Random();

        public LasVegasGame(double probWin, int startChips, int endChips, int numOfBets)
        {
            this.probWin = probWin;
            this.probLose = 1 - probWin;
            this.startChips = startChips;
            this.endChips = endChips;
            this.numOfBets = numOfBets;
            this.maxChips = Math.Max(startChips, endChips);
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
            return numOfBets - 1;
        }

        public override double Limitation(int j, int x, int i, double[] prev)
        {
            if (x > i)
            {
                return this.MaxMin();
            }
            double win = 0;
            double lose = 0;
            if (j == numOfBets - 1)
            {
                // Each outcome counts 1 only if it reaches endChips; e.g. endChips 5, i = 3, x = 2
                // and probWin 0.6 give win 1, lose 0 and a result of 0.6.
                if ((i + x) >= endChips)
                {
                    win = 1;
                }
                if ((i - x) >= endChips)
                {
                    lose = 1;
                }
                return (this.probLose * lose + this.probWin * win);
            }
            return (this.probLose * prev[0] + this.probWin * prev[1]);
        }

        public override int JPosition(int j)
        {
            return numOfBets - j - 1;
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
            if (xy == "x")
            {
                // The move is applied only while i stays within twice maxChips plus two for each
                // bet after j; above that bound the chip count is returned unchanged.
                if (i <= 2 * this.maxChips + 2 * (this.numOfBets - j - 1))
                {
                    return i + r * x - (1 - r) * x;
                }
                return i;
            }
            return j - 1;
        }

        private int retRandomVar()
        {
            // Win probability as a share of 10000: pWin of the draws 0..9999 win.
            int pWin = (int)(this.probWin * 10000);

            int retRand = this.rand.Next(0, 10000);
            // E.g. probWin 0.6 gives pWin 6000, so draws 0..5999 count as a win.
            if (retRand < pWin)
            {
                return 1;
            }
            return 0;
        }

        public override int RetDecision(int j, int k)
        {
            return k;
        }

        public override int RetNumOfDecision(int j)
        {
            // The number of stakes grows with the bet index; e.g. startChips 3 at j = 2 give 3 + 6
            // + 1 = 10 choices, stakes 0 to 9.
            return this.startChips + this.startChips * j + 1;
        }

        public override int RetNumOfRandomVar(int j, int x)
        {
            return 2;
        }

        public override int Transform(int j, int x, int p, int i, out int tranJ)
        {
            tranJ = j + 1;
            int r = this.retRandomVar();
            return p + r * x - (1 - r) * x;
        }

        public override int xFirstPosition(int i, int j, out int outI)
        {
            outI = i;
            return 0;
        }
    }
}
