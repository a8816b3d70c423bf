using System.Globalization;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Zadat úlohu rovnicemi, and the rules its formulas rest on.
    /// </summary>
    public class EquationTests
    {
        [Fact]
        public void KnapsackGivenByFormulas()
        {
            string[] input = { "textBox1=3", "textBox2=6", "textBox3=0 1",
                "textBox6=4 4", "button1", "textBox6=5 5", "button1", "textBox6=3 3", "button1",
                "textBox7=3 3", "button2", "textBox7=4 4", "button2", "textBox7=2 2", "button2",
                "textBox8=c[j,x]*x+f", "textBox9=p-a[j,x]*x", "textBox10=a[j,x]*x<=p", "button3" };
            string[] table = Ui.Table("toolStripMenuItem1", input);
            Assert.Equal(24, table.Length);
            Assert.Contains("fi 0 0 3 4 5 7 8", table);
        }

        /// <summary>
        /// One stage with the decision values 0 and 2: c[j,x] reads the column of the decision's
        /// position, and the limitation forbids the decision 2 below the state 2.
        /// </summary>
        [Fact]
        public void TableIsReadAtTheDecisionsPositionAndALimitationOfZeroForbids()
        {
            Solver.Solver solver = Solve(new[] { 0, 2 }, new double[,] { { 1, 5 } }, "c[j,x]+f", "x<=p", true, true, 2);
            Assert.Equal(new double[] { 1, 1, 5 }, solver.FiOptimal);
            Assert.Equal(0, solver.XOptimal[1, 0]);
            Assert.Equal(2, solver.XOptimal[2, 0]);
        }

        [Fact]
        public void MaxAndMinReachTheEvaluator()
        {
            Assert.Equal(4, Solve(new[] { 0, 1 }, new double[,] { { 1, 4 } }, "max(c[j,x],3)+f", "x<=p", true, true, 1).FiOptimal[1]);
            Assert.Equal(3, Solve(new[] { 0, 1 }, new double[,] { { 1, 4 } }, "min(c[j,x],3)+f", "x<=p", true, true, 1).FiOptimal[1]);
        }

        [Fact]
        public void UserVariableIsFound()
        {
            var task = new Solver.UniversalTask(new double[,] { { 1, 2, 3 } }, new int[1, 3], new[] { 0, 1, 2 }, 1,
                new[] { "K" }, new[] { 1 }, new[] { "c[j,x]+f", "", "p-x", "x<=K" }, true, true);
            var solver = new Solver.Solver(task, 2, 1);
            solver.Solve();
            Assert.Equal(2, solver.FiOptimal[2]);
            Assert.Equal(1, solver.XOptimal[2, 0]);
        }

        /// <summary>
        /// Two stages and one unit: 0.5 · 0.1 is less than 0.2 · 0.4, so the unit goes to the second.
        /// </summary>
        [Fact]
        public void MinimalisedProduct()
        {
            Solver.Solver solver = Solve(new[] { 0, 1 }, new double[,] { { 0.5, 0.2 }, { 0.4, 0.1 } }, "c[j,x]*f", "x<=p", false, false, 1);
            Assert.Equal(0.05, solver.FiOptimal[1], 10);
            Assert.Equal(new[] { 0, 1 }, new[] { solver.XOptimal[1, 0], solver.XOptimal[1, 1] });
        }

        /// <summary>
        /// Under a culture that writes 0,5 the evaluator must still read c = 0.5 and f = 0.5 as
        /// numbers, not as a comma operator.
        /// </summary>
        [Fact]
        public void FractionsReachTheEvaluatorUnderACommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            try
            {
                Assert.Equal(1, Solve(new[] { 0, 1 }, new double[,] { { 0, 0.5 }, { 0, 0.5 } }, "c[j,x]+f", "x<=p", true, true, 2).FiOptimal[2], 10);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private static Solver.Solver Solve(int[] decision, double[,] c, string f, string limitation, bool max, bool additive, int length)
        {
            int height = c.GetLength(0);
            var task = new Solver.UniversalTask(c, new int[height, decision.Length], decision, height, new string[0], new int[0],
                new[] { f, "", "p-x", limitation }, max, additive);
            var solver = new Solver.Solver(task, length, height);
            solver.Solve();
            return solver;
        }
    }
}
