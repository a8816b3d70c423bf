using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form18 : Form
    {
        public Form18()
        {
            this.Text = "Optimální průchod sítí";
        }
    }
}
