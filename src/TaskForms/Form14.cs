using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form14 : Form
    {
        public Form14()
        {
            this.Text = "Zadat úlohu rovnicemi";
        }
    }
}
