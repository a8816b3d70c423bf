/*
 * Feeds the same input steps to a task's calculator window and to its table window, then checks
 * the shown optimum, the decision line and one row of the table grid.
 */
using Xunit;

namespace Tests
{
    public class StochasticTests
    {
        [Fact]
        public void PartsWarehouse()
        {
            string[] input = { "textBox1=5", "textBox2=2", "textBox3=2", "button1", "textBox1=3", "textBox2=1", "textBox3=3", "button1", "textBox4=6", "button2" };
            // The box text is split on '\n' alone, so every line but the last keeps the '\r' of
            // its line break, as the expected second line shows.
            string[] result = Ui.Result("skladNáhradníchDílůToolStripMenuItem", "textBox5", input).Split('\n');
            Assert.StartsWith("Optimum: 6.4535", result[0]);
            Assert.Equal("Rozhodnutí: 2 2\r", result[1]);
            Assert.Contains("x2 0 1 2 1 2 3 2", Ui.Table("skladNáhradníchDílůToolStripMenuItem", input));
        }

        /// <summary>
        /// The optimum only: the chips along the game follow wins and losses drawn at random.
        /// </summary>
        [Fact]
        public void LasVegasGame()
        {
            string[] input = { "textBox1=0.6", "textBox2=3", "textBox3=5", "textBox4=3", "button1" };
            Assert.StartsWith("Optimum: 0.648\r\nRozhodnutí: 1 ", Ui.Result("vyhráváníVLasVegasToolStripMenuItem", "textBox5", input));
            Assert.Contains("fi 0 0.216 0.504 0.648 0.84 1 1 1 1 1 1 1 1 1 1 1 1 1 1 1 1 1 1 1 1 1", Ui.Table("vyhráváníVLasVegasToolStripMenuItem", input));
        }
    }
}
