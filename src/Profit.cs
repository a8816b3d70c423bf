/*
 * Pairs an inherited number with a copy of the given profit values, so later changes to the
 * caller's array do not reach it. Prof hands out that internal array itself. ToString prints the
 * number plus one, a bar and each value.
 */
namespace Solver
{
    internal class Profit : SourceUse
    {
        private double[] prof;

        public int ProfitNum
        {
            get
            {
                return UseNum;
            }
        }

        public double[] Prof
        {
            get
            {
                return this.prof;
            }
        }

        public Profit(int profitNum, double[] prof)
            : base(profitNum, null)
        {
            this.prof = (double[])prof.Clone();
        }

        public override string ToString()
        {
            string text = string.Concat((this.UseNum + 1).ToString(), " |");
            for (int i = 0; i < this.prof.Length; i++)
            {
                text = string.Concat(text, " ", this.prof[i].ToString());
            }
            return text;
        }
    }
}
