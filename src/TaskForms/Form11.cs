/*
 * Collects one row of yields per activity in a list box, turns the rows into a matrix of
 * activities by N + 1 unit counts, builds the task through NewTask and hands it to SolveTask. Rows
 * are numbered from 0 in the order they are added. SolveTask writes the optimum for all N units
 * into the text box here, and a subclass can show the table instead. Bad input anywhere ends in
 * one error message.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Solver.TaskForms
{
    /// <summary>
    /// Optimální rozdělení zdrojů: N units shared among activities (SourceProblem); a row for each
    /// activity gives the yield of 0 … N units. Form4 and Form5 make their own rows and tasks.
    /// </summary>
    class Form11 : Form
    {
        public Form11()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The row's number is the count before adding, so the first row is 0 and the
                // second is 1.
                listBox1.Items.Add(NewRow(listBox1.Items.Count, FormTools.Row(textBox2.Text, double.Parse)));
            }
            catch
            {
                MessageBox.Show("Chybně zadané hodnoty", "Chyba");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                int units = int.Parse(textBox1.Text);
                SourceUse[] rows = FormTools.Items<SourceUse>(listBox1);
                // With N = 4 and three rows, the matrix is 3 by 5, with one column for each unit
                // count 0 … 4. The call below then gets maxNumOfDecision 5, useHeight 3, length 4,
                // height 3 and start 4.
                double[,] use = FormTools.Matrix(rows.Select(r => r.Use).ToArray(), rows.Length, units + 1);
                SolveTask(NewTask(use, units + 1, rows.Length), units, rows.Length, units);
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
            textBox3.Text = FormTools.Result(new Solver(task, length, height), start);
        }

        /// <summary>
        /// The row of the activity numbered number.
        /// </summary>
        protected virtual SourceUse NewRow(int number, double[] use)
        {
            return new SourceUse(number, use);
        }

        /// <summary>
        /// The task of the rows, with maxNumOfDecision yields in each.
        /// </summary>
        protected virtual SourceProblem NewTask(double[,] use, int maxNumOfDecision, int useHeight)
        {
            return new SourceProblem(use, maxNumOfDecision, useHeight);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "N (počet jednotek):";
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
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Výnos 0 … N jednotek:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(150, 38);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(140, 20);
            this.textBox2.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(150, 64);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Přidat";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.Location = new System.Drawing.Point(12, 93);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(278, 95);
            this.listBox1.TabIndex = 5;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(150, 194);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(140, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "Vypočítat";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(12, 223);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(278, 60);
            this.textBox3.TabIndex = 7;
            // 
            // Form11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 289);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Name = "Form11";
            this.Text = "Optimální rozdělení zdrojů";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        protected System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Protected, so Form12 can hide it and show its grid in its place.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox3;
    }
}
