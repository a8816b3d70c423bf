using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form6 : Form
    {
        public Form6()
        {
            this.Text = "Úloha o batohu";
        }
    }
}
