using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form16 : Form
    {
        public Form16()
        {
            this.Text = "Sklad náhradních dílů";
        }
    }
}
