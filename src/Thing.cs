/*
 * Read-only record of one item: price, weight and quantity are exposed as properties. Its index is
 * used only by ToString, which prints it counted from 1 beside the labels c, a and d.
 */
namespace Solver
{
    class Thing
    {
        private double price;
        private int weight;
        private int quantity;
        private int numOfThing;

        public double Price
        {
            get { return price; }
        }

        public int Weight
        {
            get { return weight; }
        }

        public int Quantity
        {
            get { return quantity; }
        }

        public Thing(int numOfThing, double price, int weight, int quantity)
        {
            this.price = price;
            this.weight = weight;
            this.quantity = quantity;
            this.numOfThing = numOfThing;
        }

        public override string ToString()
        {
            // numOfThing 0 prints as "Vec: 1".
            return "Vec: " + (numOfThing + 1) + " | c: " + price + "  a: " + weight + "  d: " + quantity;
        }
    }
}
