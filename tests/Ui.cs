using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the program as a user does: menu items of the main window, and the controls of the
    /// task window that an item opens.
    /// </summary>
    static class Ui
    {
        public static ToolStripMenuItem MenuItem(Solver.Form1 main, string name)
        {
            return (ToolStripMenuItem)typeof(Solver.Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>
        /// Clicks the task item in the mode asked for and hands back the window it opened.
        /// </summary>
        public static Form Open(string item, bool tableMode)
        {
            using (var main = new Solver.Form1())
            {
                main.Show();
                if (tableMode)
                    MenuItem(main, "krokovyToolStripMenuItem").PerformClick();
                MenuItem(main, item).PerformClick();
                return Application.OpenForms.Cast<Form>().Last();
            }
        }

        public static void Type(Form form, string name, string text)
        {
            form.Controls.Find(name, true)[0].Text = text;
        }

        public static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        public static string Text(Form form, string name)
        {
            return form.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// The grid's rows as text, one cell after another separated by spaces.
        /// </summary>
        public static string[] Grid(Form form)
        {
            var grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();
        }
    }
}
