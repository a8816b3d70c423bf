using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form23 : Form
    {
        public Form23()
        {
            this.Text = "Využití pracovních sil";
        }
    }
}
