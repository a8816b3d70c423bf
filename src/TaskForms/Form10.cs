using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form10 : Form
    {
        public Form10()
        {
            this.Text = "Strategie obnovy strojového parku";
        }
    }
}
