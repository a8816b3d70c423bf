using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form20 : Form
    {
        public Form20()
        {
            this.Text = "Optimalizace spolehlivosti zařízení";
        }
    }
}
