using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form7 : Form
    {
        public Form7()
        {
            this.Text = "Plnění kontejneru";
        }
    }
}
