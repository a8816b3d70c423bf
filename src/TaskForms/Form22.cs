/*
 * Reads the win probability p, the starting chips s, the wanted chips w and the number of bets b,
 * then builds a LasVegasGame. It passes the game to the virtual SolveTask, which writes Solver's
 * optimum for level s to textBox5; Form24 overrides it with the step table. Any parse or solver
 * exception ends in the same error message.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Solver.TaskForms
{
    /// <summary>
    /// Vyhrávání v Las Vegas: the bets that give the best chance of ending with at least w chips
    /// (LasVegasGame); the chips along the game follow wins and losses drawn at random.
    /// </summary>
    class Form22 : Form
    {
        public Form22()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                int chips = int.Parse(textBox2.Text);
                int wanted = int.Parse(textBox3.Text);
                // b is also the stage count: with s = 3, w = 5 and b = 2, the call below sizes the
                // Solver at 2·5 + 5·2 = 20 levels and 2 stages, starting at level 3.
                int bets = int.Parse(textBox4.Text);
                // PrevFiPosition reads the levels up to 2·max(s, w) + 2·(b − 1) and the bets up to s·b above them.
                SolveTask(new LasVegasGame(double.Parse(textBox1.Text), chips, wanted, bets), 2 * Math.Max(chips, wanted) + (chips + 2) * bets, bets, chips);
            }
            catch
            {
                MessageBox.Show("Chybně zadané hodnoty", "Chyba");
            }
        }

        /// <summary>
        /// Solves the task and shows the optimum of the level start; the table form shows the
        /// whole table instead.
        /// </summary>
        protected virtual void SolveTask(BasicTask task, int length, int height, int start)
        {
            // Only the level s is read from the solved table.
            textBox5.Text = FormTools.Result(new Solver(task, length, height), start);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "p (šance na výhru):";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(150, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(140, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "s (žetony na začátku):";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(150, 38);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(140, 20);
            this.textBox2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "w (chtěné žetony):";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(150, 64);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(140, 20);
            this.textBox3.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "b (počet sázek):";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(150, 90);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(140, 20);
            this.textBox4.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(150, 116);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Vypočítat";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(12, 145);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox5.Size = new System.Drawing.Size(278, 60);
            this.textBox5.TabIndex = 9;
            // 
            // Form22
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 211);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Name = "Form22";
            this.Text = "Vyhrávání v Las Vegas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button1;
        protected System.Windows.Forms.TextBox textBox5;
    }
}
