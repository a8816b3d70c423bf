/*
 * Each test passes one input array twice. Ui.Result gets the menu item, the result box's name and
 * the input, and its text must match exactly. Ui.Table gives the table form's rows as lines, and
 * one known row must be among them.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each task as a user solves it: its item opens the calculator form and the table form, the
    /// same input is typed into both, and "Vypočítat" is clicked.
    /// </summary>
    public class DeterministicTests
    {
        [Fact]
        public void Bag()
        {
            // Three items are typed as a value and then a weight, each added with button1. The
            // capacity 6 goes in textBox3, and button2 solves.
            string[] input = { "textBox1=4", "textBox2=3", "button1", "textBox1=5", "textBox2=4", "button1",
                "textBox1=3", "textBox2=2", "button1", "textBox3=6", "button2" };
            // The 5/4 and 3/2 items give 5 + 3 = 8 at weight 6. The states fall 6, 6, 2, 0.
            Assert.Equal("Optimum: 8\r\nRozhodnutí: 0 1 1\r\nStavy: 6 6 2 0", Ui.Result("úlohaOBatohuToolStripMenuItem", "textBox4", input));
            string[] table = Ui.Table("úlohaOBatohuToolStripMenuItem", input);
            Assert.Equal(24, table.Length);
            Assert.Contains("fi 0 0 3 4 5 7 8", table);
        }

        [Fact]
        public void BagGeneral()
        {
            string[] input = { "textBox1=4", "textBox2=3", "textBox3=2", "button1", "textBox1=5", "textBox2=4", "textBox3=1", "button1",
                "textBox1=3", "textBox2=2", "textBox3=3", "button1", "textBox4=6", "button2" };
            // Three 3/2 items give 9 at weight 6. That beats 5 + 3 = 8 from the 5/4 item and one
            // 3/2 item.
            Assert.Equal("Optimum: 9\r\nRozhodnutí: 0 0 3\r\nStavy: 6 6 6 0", Ui.Result("plněníKontejneruToolStripMenuItem", "textBox5", input));
            Assert.Contains("x3 0 0 1 0 2 1 3", Ui.Table("plněníKontejneruToolStripMenuItem", input));
        }

        [Fact]
        public void SourceProblem()
        {
            string[] input = { "textBox1=4", "textBox2=0 3 5 6 7", "button1", "textBox2=0 2 4 6 7", "button1", "textBox2=0 4 5 5 5", "button1", "button2" };
            // Giving 1, 2 and 1 units to the three sources yields 3 + 4 + 4 = 11 from 4 units.
            Assert.Equal("Optimum: 11\r\nRozhodnutí: 1 2 1\r\nStavy: 4 3 1 0", Ui.Result("optimálníRozděleníZdrojůToolStripMenuItem", "textBox3", input));
            Assert.Contains("fi 0 4 7 9 11", Ui.Table("optimálníRozděleníZdrojůToolStripMenuItem", input));
        }

        [Fact]
        public void Medic()
        {
            string[] input = { "textBox1=3", "textBox2=0 2 3 4", "button1", "textBox2=0 1 3 6", "button1", "button2" };
            // The calculator form is opened here so its list row and result box can be read, and
            // the using block closes it.
            using (Form form = Ui.Open("distribuceZdravotníchTýmůToolStripMenuItem", false))
            {
                Ui.Run(form, input);
                Assert.Equal("Stat: 1 | 0 2 3 4", ((ListBox)form.Controls.Find("listBox1", true)[0]).Items[0].ToString());
                // All 3 teams to the second state give 6. That is more than 2 + 3 = 5 or 3 + 1 =
                // 4.
                Assert.Equal("Optimum: 6\r\nRozhodnutí: 0 3\r\nStavy: 3 3 0", form.Controls.Find("textBox3", true)[0].Text);
            }
            Assert.Contains("fi 0 2 3 6", Ui.Table("distribuceZdravotníchTýmůToolStripMenuItem", input));
        }

        [Fact]
        public void Scientist()
        {
            string[] input = { "textBox1=2", "textBox2=0.4 0.2 0.15", "button1", "textBox2=0.6 0.4 0.2", "button1", "textBox2=0.8 0.5 0.3", "button1", "button2" };
            // Failure probabilities are multiplied and minimised. One scientist each to teams 1
            // and 3 gives 0.2 · 0.6 · 0.5 = 0.06.
            Assert.Equal("Optimum: 0.06\r\nRozhodnutí: 1 0 1\r\nStavy: 2 1 1 0", Ui.Result("vytvářeníVýzkumnýchTýmůToolStripMenuItem", "textBox3", input));
            Assert.Contains("fi 0.192 0.096 0.06", Ui.Table("vytvářeníVýzkumnýchTýmůToolStripMenuItem", input));
        }

        [Fact]
        public void Recovery()
        {
            string[] input = { "textBox1=20 19 18.5 17.2 15.5 14 12.2 5 4 3", "textBox2=3", "textBox3=12", "textBox4=5", "button1" };
            // The state starts at 3 and rises by one with each decision 0. After the decision 1 it
            // restarts at 1.
            Assert.Equal("Optimum: 79.9\r\nRozhodnutí: 0 1 0 0 0\r\nStavy: 3 4 1 2 3 4", Ui.Result("strateToolStripMenuItem", "textBox5", input));
            Assert.Contains("fi 90.2 84.2 81.2 79.9 78.2 51.5 49.7 45.5 45.5 45.5", Ui.Table("strateToolStripMenuItem", input));
        }

        [Fact]
        public void NetworkPass()
        {
            string[] input = { "textBox1=1", "textBox2=4", "textBox3=0 2 5 0", "button1", "textBox3=0 0 1 6", "button1",
                "textBox3=0 0 0 2", "button1", "textBox3=0 0 0 0", "button1", "button2" };
            // The cheapest route 1 → 2 → 3 → 4 costs 2 + 1 + 2 = 5. Going through node 3 directly
            // costs 7, and going through 2 → 4 costs 8.
            Assert.Equal("Optimum: 5\r\nRozhodnutí: 2 3 4 0\r\nStavy: 3 2 1 0 0", Ui.Result("optimálníPrůchodSítíToolStripMenuItem", "textBox4", input));
            Assert.Contains("x1 0 3 2 2", Ui.Table("optimálníPrůchodSítíToolStripMenuItem", input));
        }

        [Fact]
        public void ElectronicSystem()
        {
            string[] input = { "textBox1=0.9", "textBox2=2", "button1", "textBox1=0.8", "textBox2=3", "button1",
                "textBox1=0.7", "textBox2=1", "button1", "textBox3=5", "button2" };
            // One extra 0.8 unit and two extra 0.7 units cost 3 + 2 = 5. They give 0.9 · (1 −
            // 0.2²) · (1 − 0.3³) = 0.840672.
            Assert.Equal("Optimum: 0.840672\r\nRozhodnutí: 0 1 2\r\nStavy: 5 5 2 0", Ui.Result("optimalizaceSpolehlivostiZařízeníToolStripMenuItem", "textBox4", input));
            Assert.Contains("fi 0.504 0.6552 0.70056 0.72072 0.78624 0.840672", Ui.Table("optimalizaceSpolehlivostiZařízeníToolStripMenuItem", input));
        }

        [Fact]
        public void Workforce()
        {
            string[] input = { "textBox1=5", "textBox2=6 8 7 5", "textBox3=2", "textBox4=3", "button1" };
            Assert.Equal("Optimum: 17\r\nRozhodnutí: 0 0 0 1\r\nStavy: 5 6 8 7 6", Ui.Result("využitíPracovníchSilToolStripMenuItem", "textBox5", input));
            Assert.Contains("fi 87 65 47 33 23 17 14 12 13", Ui.Table("využitíPracovníchSilToolStripMenuItem", input));
        }
    }
}
