/*
 * Reuses SourceProblem unchanged, passing the table, decision count and height straight through.
 */
namespace Solver
{
    class Medic : SourceProblem
    {
        public Medic(double[,] country, int maxNumOfDecision, int countryHeight)
            : base(country, maxNumOfDecision, countryHeight)
        {
        }
    }
}
