/*
 * Holds one component offered at a stage: its reliability probability and its price, both
 * read-only after construction. It also keeps a zero-based stage number that only ToString uses,
 * printing it plus one next to the two values.
 */
namespace Solver
{
    internal class Component
    {
        private double probOfReliability;

        private int price;

        private int numOfPart;

        public double ProbOfReliability
        {
            get
            {
                return this.probOfReliability;
            }
        }

        public int Price
        {
            get
            {
                return this.price;
            }
        }

        public Component(int numOfPart, double probOfReliability, int price)
        {
            this.probOfReliability = probOfReliability;
            this.price = price;
            this.numOfPart = numOfPart;
        }

        public override string ToString()
        {
            string[] parts = new string[] { "Soucastka ve stupni: ", (this.numOfPart + 1).ToString(), " | c: ", this.probOfReliability.ToString(), "  a: ", this.price.ToString() };
            return string.Concat(parts);
        }
    }
}
