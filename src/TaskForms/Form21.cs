using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form21 : Form
    {
        public Form21()
        {
            this.Text = "Využití pracovních sil";
        }
    }
}
