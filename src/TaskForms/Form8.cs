using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form8 : Form
    {
        public Form8()
        {
            this.Text = "Distribuce zdravotních týmů";
        }
    }
}
