using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form3 : Form
    {
        public Form3()
        {
            this.Text = "Plnění kontejneru";
        }
    }
}
