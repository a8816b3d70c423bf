using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form12 : Form
    {
        public Form12()
        {
            this.Text = "Optimální rozdělení zdrojů";
        }
    }
}
