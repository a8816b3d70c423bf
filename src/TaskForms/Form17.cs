using System.Windows.Forms;

namespace Solver.TaskForms
{
    class Form17 : Form
    {
        public Form17()
        {
            this.Text = "Optimalizace spolehlivosti zařízení";
        }
    }
}
