using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form22 : Form
    {
        public Form22()
        {
            this.Text = "Vyhrávání v Las Vegas";
        }
    }
}
