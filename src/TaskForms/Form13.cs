using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form13 : Form
    {
        public Form13()
        {
            this.Text = "Strategie obnovy strojového parku";
        }
    }
}
