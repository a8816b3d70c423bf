using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form11 : Form
    {
        public Form11()
        {
            this.Text = "Optimální rozdělení zdrojů";
        }
    }
}
