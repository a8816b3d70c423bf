using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form4 : Form
    {
        public Form4()
        {
            this.Text = "Distribuce zdravotních týmů";
        }
    }
}
