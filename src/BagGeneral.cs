/*
 * Knapsack variant where item j may be taken up to quantity[j] times instead of at most once.
 */
namespace Solver
{
    class BagGeneral : Bag
    {
        private int[] quantity;

        public BagGeneral(double[] price, int[] weight, int[] quantity, int capacity)
            : base(price, weight, capacity)
        {
            this.quantity = quantity;
        }

        public override int RetNumOfDecision(int j)
        {
            // Capacity 10, weight 3: quantity 2 fits (3 >= 2) and gives 3 decisions. Quantity 5 is
            // capped to 3 + 1 = 4.
            if (capacity / weight[j] >= quantity[j])
                return quantity[j] + 1;
            return capacity / weight[j] + 1;
        }
    }
}
