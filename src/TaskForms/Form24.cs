using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form24 : Form
    {
        public Form24()
        {
            this.Text = "Vyhrávání v Las Vegas";
        }
    }
}
