/*
 * Holds one spare part's penalty, size and demand as read-only values. It also keeps a zero-based
 * part number that only ToString uses, printing a label with that number plus one followed by the
 * three values.
 */
namespace Solver
{
    internal class SparePart
    {
        private double penalty;

        private int size;

        private int demand;

        private int numOfPart;

        public double Penalty
        {
            get
            {
                return this.penalty;
            }
        }

        public int Size
        {
            get
            {
                return this.size;
            }
        }

        public int Demand
        {
            get
            {
                return this.demand;
            }
        }

        public SparePart(int numOfPart, double penalty, int size, int demand)
        {
            this.penalty = penalty;
            this.size = size;
            this.demand = demand;
            this.numOfPart = numOfPart;
        }

        public override string ToString()
        {
            string[] parts = new string[] { "Díl: ", (this.numOfPart + 1).ToString(), " | c: ", this.penalty.ToString(), "  a: ", this.size.ToString(), "  n: ", this.demand.ToString() };
            return string.Concat(parts);
        }
    }
}
