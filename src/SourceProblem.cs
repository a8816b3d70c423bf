/*
 * Allocates units among stages from a table use[stage, decision]. Choosing x at stage j costs x
 * units, because RetWeight is always 1, and scores use[j, x] plus the best value carried in
 * prev[0]. Limitation rejects an x larger than the units left by returning int.MinValue, which
 * MaxMin(...) never keeps. Transform moves to stage j + 1 with x fewer units. Stages are read
 * backwards through JPosition against useHeight, and each stage offers the same maxNumOfDecision
 * choices.
 */
namespace Solver
{
    class SourceProblem : BasicTask
    {
        private double[,] use;
        private int useHeight;
        private int maxNumOfDecision;

        public SourceProblem(double[,] use, int maxNumOfDecision, int useHeight)
        {
            // A null table leaves the field null.
            if (use != null)
                this.use = use;
            this.maxNumOfDecision = maxNumOfDecision;
            this.useHeight = useHeight;
        }

        public override bool ColumnDrive()
        {
            return true;
        }

        public override int PrevFiPosition(int j, int x, int i, int r, string xy)
        {
            if (xy == "x")
                return i - RetWeight(JPosition(j), x, i) * RetDecision(JPosition(j), x);
            return j - 1;
        }

        public override int JPosition(int j)
        {
            // With useHeight 3, stage 0 reads row 2 and stage 2 reads row 0.
            return useHeight - j - 1;
        }

        public override int xFirstPosition(int i, int j, out int outI)
        {
            outI = i;
            return j;
        }

        public override int fiOptimalPosition(int i)
        {
            return useHeight - 1;
        }

        public override double Function(int j, int x, int i, double[] prev)
        {
            return Limitation(j, x, i, prev);
        }

        public override double Function(int j, int x, int i)
        {
            return 0;
        }

        public override int MaxMin()
        {
            return int.MinValue;
        }

        public override bool MaxMin(int j, int x, int i, double[] prev, double maxMin, out double maxMinResult)
        {
            maxMinResult = Function(j, x, i, prev);
            return maxMinResult > maxMin;
        }

        public override double Limitation(int j, int x, int i, double[] prev)
        {
            // x 6 with i 5 units is rejected. x 2 with use[j, 2] = 7 and prev[0] = 3 scores 10.
            if (RetWeight(j, x, i) * x > i)
                return MaxMin();
            return RetPrice(j, x, i) + prev[0];
        }

        public override int Transform(int j, int x, int p, int i, out int tranJ)
        {
            tranJ = j + 1;
            return p - RetWeight(j, x, i) * x;
        }

        internal double RetPrice(int j, int x, int i)
        {
            // Row j is the stage and column x is the decision value itself.
            return use[j, x];
        }

        internal int RetWeight(int j, int x, int i)
        {
            return 1;
        }

        /// <summary>
        /// Every stage gets the same count, unlike Bag, which derives its count from weight and
        /// capacity.
        /// </summary>
        public override int RetNumOfDecision(int j)
        {
            return maxNumOfDecision;
        }

        public override int RetDecision(int j, int k)
        {
            return k;
        }

        public override int RetNumOfRandomVar(int j, int x)
        {
            return 1;
        }

        public override void CloseTask()
        {
        }
    }
}
