/*
 * Table variant of Form15: the inherited inputs still build the task, and this override passes it
 * to SolverExplain and fills a read-only grid.
 */
namespace Solver.TaskForms
{
    /// <summary>
    /// Optimální průchod sítí in the table mode: the inputs of Form15, the step-by-step table as the
    /// result.
    /// </summary>
    class Form18 : Form15
    {
        public Form18()
        {
            InitializeComponent();
        }

        protected override void SolveTask(BasicTask task, int length, int height, int start)
        {
            // The start level goes unused here, because the grid shows every level rather than one
            // optimum.
            FormTools.Table(dataGridView1, new SolverExplain(task, length, height));
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox4
            // 
            this.textBox4.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.Location = new System.Drawing.Point(360, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(588, 396);
            this.dataGridView1.TabIndex = 20;
            // 
            // Form18
            // 
            this.ClientSize = new System.Drawing.Size(960, 420);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form18";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
