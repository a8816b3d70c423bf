/*
 * Wraps a team number and an array of failure probabilities, both handed to SourceUse. PropFail
 * reads that array back, and ToString prints a label, the number plus one, a bar and each
 * probability.
 */
namespace Solver
{
    internal class SciTeam : SourceUse
    {
        public double[] PropFail
        {
            get
            {
                return this.Use;
            }
        }

        public int TeamNum
        {
            get
            {
                return this.UseNum;
            }
        }

        public SciTeam(int scientistNum, double[] propFail)
            : base(scientistNum, propFail)
        {
        }

        public override string ToString()
        {
            string text = string.Concat("Tym: ", (this.UseNum + 1).ToString(), " |");
            for (int i = 0; i < base.Use.Length; i++)
            {
                text = string.Concat(text, " ", this.Use[i].ToString());
            }
            return text;
        }
    }
}
