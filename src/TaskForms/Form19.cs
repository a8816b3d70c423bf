using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form19 : Form
    {
        public Form19()
        {
            this.Text = "Sklad náhradních dílů";
        }
    }
}
