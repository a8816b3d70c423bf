using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form5 : Form
    {
        public Form5()
        {
            this.Text = "Vytváření výzkumných týmů";
        }
    }
}
