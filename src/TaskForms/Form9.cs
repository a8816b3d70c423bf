using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form9 : Form
    {
        public Form9()
        {
            this.Text = "Vytváření výzkumných týmů";
        }
    }
}
