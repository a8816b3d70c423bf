/*
 * Holds one numbered row of use values. ToString prints "Zpusob:" with the number counted from 1,
 * followed by the values separated by spaces.
 */
namespace Solver
{
    class SourceUse
    {
        private double[] use;
        private int useNum;

        public double[] Use
        {
            get { return use; }
        }

        public int UseNum
        {
            get { return useNum; }
        }

        public SourceUse(int useNum, double[] use)
        {
            // A null row leaves the field null.
            if (use != null)
                this.use = use;
            this.useNum = useNum;
        }

        public override string ToString()
        {
            string text = "Zpusob: " + (useNum + 1) + " |";
            for (int k = 0; k < use.Length; k++)
                text += " " + use[k];
            return text;
        }
    }
}
