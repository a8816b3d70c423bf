/*
 * Abstract set of hooks shared by the task classes: stage and position mapping, decision counts,
 * scoring through Function and Limitation, comparison in MaxMin, and the state step in Transform.
 */
namespace Solver
{
    abstract class BasicTask
    {
        public abstract bool ColumnDrive();
        public abstract int PrevFiPosition(int j, int x, int i, int r, string xy);
        public abstract int JPosition(int j);
        public abstract int xFirstPosition(int i, int j, out int outI);
        public abstract int fiOptimalPosition(int i);
        public abstract double Function(int j, int x, int i, double[] prev);
        public abstract double Function(int j, int x, int i);
        /// <summary>
        /// Sentinel for infeasible choices: int.MinValue where larger wins, int.MaxValue in
        /// Scientist where smaller wins.
        /// </summary>
        public abstract int MaxMin();
        /// <summary>
        /// Computes the candidate into maxMinResult and returns true when it beats maxMin.
        /// </summary>
        public abstract bool MaxMin(int j, int x, int i, double[] prev, double maxMin, out double maxMinResult);
        public abstract int Transform(int j, int x, int p, int i, out int tranJ);
        public abstract double Limitation(int j, int x, int i, double[] prev);
        public abstract int RetDecision(int j, int x);
        public abstract int RetNumOfDecision(int j);
        public abstract int RetNumOfRandomVar(int j, int x);
        public abstract void CloseTask();
    }
}
