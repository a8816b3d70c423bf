/*
 * Models a knapsack through the BasicTask hooks. Each stage is one item and a decision x is how
 * many copies to take. Transform moves to the next stage and subtracts the weight used from the
 * remaining capacity. Limitation scores x as price times x added to the best value carried in
 * prev[0], and returns the int.MinValue sentinel for choices heavier than the capacity left, which
 * MaxMin(...) never prefers. Stages are read from the last item backwards through JPosition.
 */
namespace Solver
{
    class Bag : BasicTask
    {
        private double[] price;
        internal int[] weight;
        internal int capacity;

        public Bag(double[] price, int[] weight, int capacity)
        {
            this.price = price;
            this.weight = weight;
            this.capacity = capacity;
        }

        public override bool ColumnDrive()
        {
            return false;
        }

        /// <summary>
        /// For "x" this steps back from capacity i by the weight of the item at the reversed
        /// position times the decision: weight 3, decision 2 and i 10 give 4. Any other xy returns
        /// the previous stage j - 1.
        /// </summary>
        public override int PrevFiPosition(int j, int x, int i, int r, string xy)
        {
            if (xy == "x")
                return i - RetWeight(JPosition(j), x, i) * RetDecision(JPosition(j), x);
            return j - 1;
        }

        /// <summary>
        /// Reverses the stage index: with 4 items, stage 0 reads item 3 and stage 3 reads item 0.
        /// </summary>
        public override int JPosition(int j)
        {
            return price.Length - j - 1;
        }

        public override int xFirstPosition(int i, int j, out int outI)
        {
            outI = i;
            return j;
        }

        /// <summary>
        /// The optimum is read at the last item index for any i.
        /// </summary>
        public override int fiOptimalPosition(int i)
        {
            return price.Length - 1;
        }

        public override double Function(int j, int x, int i, double[] prev)
        {
            return Limitation(j, x, i, prev);
        }

        public override double Function(int j, int x, int i)
        {
            return 0;
        }

        /// <summary>
        /// Lowest int as the infeasible sentinel, so it loses every "&gt;" comparison in
        /// MaxMin(...).
        /// </summary>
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
            // Weight 3, x 2 and i 5 give 6 > 5, which returns the sentinel. Price 4, x 2 and
            // prev[0] 10 give 18.
            if (RetWeight(j, x, i) * x > i)
                return MaxMin();
            return RetPrice(j, x, i) * x + prev[0];
        }

        public override int Transform(int j, int x, int p, int i, out int tranJ)
        {
            tranJ = j + 1;
            // Capacity left after taking x copies: p 10, weight 3 and x 2 leave 4.
            return p - RetWeight(j, x, i) * x;
        }

        private double RetPrice(int j, int x, int i)
        {
            return price[j];
        }

        private int RetWeight(int j, int x, int i)
        {
            return weight[j];
        }

        public override int RetNumOfDecision(int j)
        {
            // Integer division. Capacity 10 with weight 3 gives 3, so the item allows two
            // decisions, none or one. Weight 12 gives 0 and falls through to 0 + 1, which allows
            // only taking none.
            if (capacity / weight[j] >= 1)
                return 2;
            return capacity / weight[j] + 1;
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
