/*
 * A row of use values labelled as a state. CountryNum returns UseNum, and ToString prints "Stat:"
 * with the number counted from 1.
 */
namespace Solver
{
    class Country : SourceUse
    {
        public int CountryNum
        {
            get { return UseNum; }
        }

        public Country(int countryNum, double[] use)
            : base(countryNum, use)
        {
        }

        public override string ToString()
        {
            string text = "Stat: " + (UseNum + 1) + " |";
            for (int k = 0; k < Use.Length; k++)
                text += " " + Use[k];
            return text;
        }
    }
}
