/*
 * Checks that the main window's two mode items act as a pair in which one is checked, and that the
 * mode decides which window a task item opens: Form6 in table mode and Form2 in calculator mode.
 * Each opened window is taken as the last entry of Application.OpenForms and closed before the
 * next click, so a later Last() lookup cannot return it again. Application.OpenForms is shared by
 * the whole process, which is why the assembly turns off parallel tests.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Form1Tests
    {
        [Fact]
        public void ModeItemsPickTheFormATaskItemOpens()
        {
            using (var main = new Solver.Form1())
            {
                main.Show();
                ToolStripMenuItem calculator = Ui.MenuItem(main, "kalkulatorToolStripMenuItem");
                ToolStripMenuItem table = Ui.MenuItem(main, "krokovyToolStripMenuItem");
                ToolStripMenuItem bag = Ui.MenuItem(main, "úlohaOBatohuToolStripMenuItem");

                // Table mode is switched on first, so the bag item clicked next opens its
                // table-mode window.
                table.PerformClick();
                Assert.True(table.Checked);
                Assert.False(calculator.Checked);
                bag.PerformClick();
                Form opened = Application.OpenForms.Cast<Form>().Last();
                Assert.IsType<Solver.TaskForms.Form6>(opened);
                opened.Close();

                calculator.PerformClick();
                Assert.True(calculator.Checked);
                Assert.False(table.Checked);
                bag.PerformClick();
                opened = Application.OpenForms.Cast<Form>().Last();
                Assert.IsType<Solver.TaskForms.Form2>(opened);
                opened.Close();

                // Clicking the checked mode unchecks it and hands the check to the other.
                calculator.PerformClick();
                Assert.False(calculator.Checked);
                Assert.True(table.Checked);
            }
        }
    }
}
