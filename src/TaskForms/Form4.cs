namespace Solver.TaskForms
{
    /// <summary>
    /// Distribuce zdravotních týmů: the form of Form11 for N medical teams shared among states (Medic);
    /// a row for each state gives the yield of 0 … N teams.
    /// </summary>
    class Form4 : Form11
    {
        public Form4()
        {
            InitializeComponent();
        }

        protected override SourceUse NewRow(int number, double[] use)
        {
            return new Country(number, use);
        }

        protected override SourceProblem NewTask(double[,] use, int maxNumOfDecision, int useHeight)
        {
            return new Medic(use, maxNumOfDecision, useHeight);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Text = "N (počet týmů):";
            // 
            // label2
            // 
            this.label2.Text = "Přínos 0 … N týmů:";
            // 
            // Form4
            // 
            this.Name = "Form4";
            this.Text = "Distribuce zdravotních týmů";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
