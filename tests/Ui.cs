using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the program as a user does: a task item of the main window opens the task window,
    /// and the steps type into its controls ("textBox1=4") and click its buttons ("button1").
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

        public static void Run(Form form, string[] steps)
        {
            foreach (string step in steps)
            {
                string[] parts = step.Split(new[] { '=' }, 2);
                Control control = form.Controls.Find(parts[0], true)[0];
                if (parts.Length == 2)
                    control.Text = parts[1];
                else if (control is Button)
                    ((Button)control).PerformClick();
                else
                    ((RadioButton)control).Checked = true;
            }
        }

        /// <summary>
        /// The text the calculator form shows in resultBox after the steps.
        /// </summary>
        public static string Result(string item, string resultBox, params string[] steps)
        {
            using (Form form = Open(item, false))
            {
                Run(form, steps);
                return form.Controls.Find(resultBox, true)[0].Text;
            }
        }

        /// <summary>
        /// The rows of the table form's grid after the steps, the cells of a row separated by spaces.
        /// </summary>
        public static string[] Table(string item, params string[] steps)
        {
            using (Form form = Open(item, true))
            {
                Run(form, steps);
                return Grid(form);
            }
        }

        public static string[] Grid(Form form)
        {
            var grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();
        }
    }
}
