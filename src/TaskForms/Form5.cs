namespace Solver.TaskForms
{
    /// <summary>
    /// Vytváření výzkumných týmů: the form of Form11 for N scientists added to teams (Scientist, a
    /// minimised product); a row for each team gives its failure probability with 0 … N more.
    /// </summary>
    class Form5 : Form11
    {
        public Form5()
        {
            InitializeComponent();
        }

        protected override SourceUse NewRow(int number, double[] use)
        {
            return new SciTeam(number, use);
        }

        protected override SourceProblem NewTask(double[,] use, int maxNumOfDecision, int useHeight)
        {
            return new Scientist(use, maxNumOfDecision, useHeight);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Text = "N (počet vědců):";
            // 
            // label2
            // 
            this.label2.Text = "Neúspěch s 0 … N vědci:";
            // 
            // Form5
            // 
            this.Name = "Form5";
            this.Text = "Vytváření výzkumných týmů";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
