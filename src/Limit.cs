/*
 * Pairs an inherited number with an int array of limits: the base receives null and the array is
 * kept in this class's own field. ToString prints the number plus one, a bar, then each limit;
 * e.g. number 0 with {2, 5} gives "1 | 2 5".
 */
namespace Solver
{
    internal class Limit : SourceUse
    {
        private int[] use;
        public int[] Use
        {
            get
            {
                return this.use;
            }
        }

        public int LimitNum
        {
            get
            {
                return this.UseNum;
            }
        }

        public Limit(int profitNum, int[] limit)
            : base(profitNum, null)
        {
            this.use = limit;
        }

        public override string ToString()
        {
            string text = string.Concat((this.UseNum + 1).ToString(), " |");
            for (int i = 0; i < this.Use.Length; i++)
            {
                text = string.Concat(text, " ", this.Use[i].ToString());
            }
            return text;
        }
    }
}
