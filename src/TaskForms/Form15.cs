using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form15 : Form
    {
        public Form15()
        {
            this.Text = "Optimální průchod sítí";
        }
    }
}
