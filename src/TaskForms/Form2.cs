using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form2 : Form
    {
        public Form2()
        {
            this.Text = "Úloha o batohu";
        }
    }
}
