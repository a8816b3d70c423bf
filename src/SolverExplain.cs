using System;

namespace Solver
{
    /// <summary>
    /// Runs the same recurrence as Solver but also writes a display table with one text column per
    /// level and a label column at index 0.
    /// </summary>
    class SolverExplain : Solver
    {
        private string[][] table;
        private int tableHeight;

        public string[][] Table
        {
            get { return table; }
        }

        public int TableHeight
        {
            get { return tableHeight; }
        }

        public SolverExplain(BasicTask task, int length, int height)
            : base(task, length, height)
        {
            // Each stage takes one row per decision plus three rows for fi, x and a blank row.
            // Then come 2 rows for the optimum and its blank, height rows for x, and height+1 rows
            // for p. That gives 5*height+3 plus the decision counts. For example, height 2 with 3
            // and 2 decisions gives 13+5 = 18 rows.
            tableHeight = 5 * height + 3;
            for (int i = 0; i < height; i++)
            {
                tableHeight += task.RetNumOfDecision(i);
            }
            table = new string[tableHeight][];
            for (int j = 0; j < tableHeight; j++)
            {
                // Column 0 holds row labels and column i+1 holds level i, so each row needs
                // length+2 cells.
                table[j] = new string[length + 2];
            }
        }

        /// <summary>
        /// This hides Solver.Solve rather than overriding it, so the explained version runs only
        /// when called through a SolverExplain reference.
        /// </summary>
        public void Solve()
        {
            int indexA, stepA;
            double[][] sum;
            double dec, val;

            int k, i, posX, posY, col, index, posYmax, funcMax, stepAmax;

            int j;

            if (task.ColumnDrive())
            {
                for (i = 0; i <= length; i++)
                {
                    // In column-drive mode the row cursor restarts at 0 for every level, because
                    // each level fills its own column from the top.
                    indexA = 0;
                    for (j = 0; j <= height - 1; j++)
                    {
                        sum = new double[task.RetNumOfDecision(task.JPosition(j))][];
                        dec = task.MaxMin();
                        for (k = 0; k <= task.RetNumOfDecision(task.JPosition(j)) - 1; k++)
                        {
                            sum[k] = new double[task.RetNumOfRandomVar(task.JPosition(j), k)];
                            for (stepA = 0; stepA <= task.RetNumOfRandomVar(task.JPosition(j), k) - 1; stepA++)
                            {
                                if ((posX = task.PrevFiPosition(j, k, i, stepA, "x")) < 0 || (posY = task.PrevFiPosition(j, k, i, stepA, "y")) < 0)
                                {
                                    sum[k][stepA] = task.Function(j, k, i);
                                }
                                else
                                {
                                    sum[k][stepA] = fi[posX, posY];
                                }
                            }
                            if (task.MaxMin(task.JPosition(j), k, i, sum[k], dec, out val))
                            {
                                fi[i, j] = val;
                                dec = val;
                                x[i, task.JPosition(j)] = task.RetDecision(j, k);
                            }
                            // Row labels are written only while the first level is processed. The
                            // other levels reuse them.
                            if (i == 0)
                            {
                                table[indexA][0] = k.ToString();
                            }
                            // For the first decision the cell shows the running best after
                            // comparison. Later decisions show the task's own value for that
                            // decision.
                            if (k == 0)
                            {
                                table[indexA][i + 1] = dec.ToString();
                            }
                            else
                            {
                                table[indexA][i + 1] = task.Function(task.JPosition(j), k, i, sum[k]).ToString();
                                // Values equal to Int32.MinValue or Int32.MaxValue are shown as -∞
                                // or ∞ instead of as raw numbers.
                                if (task.Function(task.JPosition(j), k, i, sum[k]) == Int32.MinValue)
                                {
                                    table[indexA][i + 1] = "-" + '∞';
                                }
                                if (task.Function(task.JPosition(j), k, i, sum[k]) == Int32.MaxValue)
                                {
                                    table[indexA][i + 1] = '∞'.ToString();
                                }
                            }
                            indexA++;
                        }
                        if (i == 0)
                        {
                            table[indexA][0] = "fi" + (j + 1);
                            table[indexA + 1][0] = "x" + (task.JPosition(j) + 1);
                            table[indexA + 2][0] = "";
                        }
                        table[indexA][i + 1] = fi[i, j].ToString();
                        table[indexA + 1][i + 1] = x[i, task.JPosition(j)].ToString();
                        table[indexA + 2][i + 1] = "";
                        indexA += 3;
                    }
                    fiOpt[i] = fi[i, task.fiOptimalPosition(i)];
                    if (i == 0)
                    {
                        table[indexA][0] = "fi";
                        table[indexA + 1][0] = "";
                    }
                    table[indexA][i + 1] = fiOpt[i].ToString();
                    table[indexA + 1][i + 1] = "";
                    indexA += 2;
                    // The x rows start at indexA, and each p row sits height+1 rows further down.
                    // This leaves room for the x rows plus one blank row between the two blocks.
                    for (index = 0; index <= height - 1; index++)
                    {
                        if (index == 0)
                        {
                            posYmax = task.xFirstPosition(i, index, out posX);
                            xOpt[i, index] = x[posX, posYmax];
                            pOpt[i, index] = i;
                        }
                        else
                        {
                            pOpt[i, index] = task.Transform(index - 1, xOpt[i, index - 1], pOpt[i, index - 1], i, out posY);
                            xOpt[i, index] = x[pOpt[i, index], posY];
                        }
                        if (index == height - 1)
                        {
                            pOpt[i, index + 1] = task.Transform(index, xOpt[i, index], pOpt[i, index], i, out posY);
                        }
                        if (i == 0)
                        {
                            table[indexA][0] = "x" + (index + 1);
                            // Only height p labels are written, so the final-state entry stored in
                            // pOpt[i, height] never appears in the table.
                            table[indexA + height + 1][0] = "p" + (index + 1);
                        }
                        table[indexA][i + 1] = xOpt[i, index].ToString();
                        table[indexA + height + 1][i + 1] = pOpt[i, index].ToString();
                        indexA++;
                    }
                    if (i == 0)
                    {
                        table[indexA][0] = "";
                    }
                    table[indexA][i + 1] = "";
                }
            }
            else
            {
                // In stage-first mode the cursor has to return to the same block of rows for every
                // level of a stage. It is only advanced past that block once the stage is
                // complete.
                indexA = 0;
                for (j = 0; j <= height - 1; j++)
                {
                    for (i = 0; i <= length; i++)
                    {
                        sum = new double[task.RetNumOfDecision(task.JPosition(j))][];
                        dec = task.MaxMin();
                        for (k = 0; k <= task.RetNumOfDecision(task.JPosition(j)) - 1; k++)
                        {
                            sum[k] = new double[task.RetNumOfRandomVar(task.JPosition(j), k)];
                            for (stepA = 0; stepA <= task.RetNumOfRandomVar(task.JPosition(j), k) - 1; stepA++)
                            {
                                if ((posX = task.PrevFiPosition(j, k, i, stepA, "x")) < 0 || (posY = task.PrevFiPosition(j, k, i, stepA, "y")) < 0)
                                {
                                    sum[k][stepA] = task.Function(j, k, i);
                                }
                                else
                                {
                                    sum[k][stepA] = fi[posX, posY];
                                }
                            }
                            if (task.MaxMin(task.JPosition(j), k, i, sum[k], dec, out val))
                            {
                                fi[i, j] = val;
                                dec = val;
                                x[i, task.JPosition(j)] = task.RetDecision(j, k);
                            }
                            if (i == 0)
                            {
                                table[indexA][0] = k.ToString();
                            }
                            if (k == 0)
                            {
                                table[indexA][i + 1] = dec.ToString();
                            }
                            else
                            {
                                table[indexA][i + 1] = task.Function(task.JPosition(j), k, i, sum[k]).ToString();
                                if (task.Function(task.JPosition(j), k, i, sum[k]) == Int32.MinValue)
                                {
                                    table[indexA][i + 1] = "-" + '∞';
                                }
                                if (task.Function(task.JPosition(j), k, i, sum[k]) == Int32.MaxValue)
                                {
                                    table[indexA][i + 1] = '∞'.ToString();
                                }
                            }
                            indexA++;
                        }
                        if (i == 0)
                        {
                            table[indexA][0] = "fi" + (j + 1);
                            table[indexA + 1][0] = "x" + (task.JPosition(j) + 1);
                            table[indexA + 2][0] = "";
                        }
                        table[indexA][i + 1] = fi[i, j].ToString();
                        table[indexA + 1][i + 1] = x[i, task.JPosition(j)].ToString();
                        table[indexA + 2][i + 1] = "";
                        // This undoes the per-decision increments so the next level writes into
                        // the same decision rows. The fi, x and blank rows stay just below them.
                        indexA -= task.RetNumOfDecision(task.JPosition(j));
                    }
                    // Moves past this stage's block: its decision rows plus the three fi, x and
                    // blank rows.
                    indexA += 3 + task.RetNumOfDecision(task.JPosition(j));
                }
                // The optimum block starts at the same row for every level, so its start is saved
                // and restored on each iteration.
                stepAmax = indexA;
                // k is reused here as the level index, because the decision loop that used it is
                // already finished.
                for (k = 0; k <= length; k++)
                {
                    indexA = stepAmax;
                    fiOpt[k] = fi[k, task.fiOptimalPosition(k)];
                    if (k == 0)
                    {
                        table[indexA][0] = "fi";
                        table[indexA + 1][0] = "";
                    }
                    table[indexA][k + 1] = fiOpt[k].ToString();
                    table[indexA + 1][k + 1] = "";
                    indexA += 2;
                    for (index = 0; index <= height - 1; index++)
                    {
                        if (index == 0)
                        {
                            // funcMax and col serve as the column and row of the first decision in
                            // x. Their names don't match this use.
                            funcMax = task.xFirstPosition(k, index, out col);
                            xOpt[k, index] = x[col, funcMax];
                            pOpt[k, index] = k;
                        }
                        else
                        {
                            pOpt[k, index] = task.Transform(index - 1, xOpt[k, index - 1], pOpt[k, index - 1], k, out col);
                            xOpt[k, index] = x[pOpt[k, index], col];
                        }
                        if (index == height - 1)
                        {
                            pOpt[k, index + 1] = task.Transform(index, xOpt[k, index], pOpt[k, index], k, out col);
                        }
                        if (k == 0)
                        {
                            table[indexA][0] = "x" + (index + 1);
                            table[indexA + height + 1][0] = "p" + (index + 1);
                        }
                        table[indexA][k + 1] = xOpt[k, index].ToString();
                        table[indexA + height + 1][k + 1] = pOpt[k, index].ToString();
                        indexA++;
                    }
                    if (k == 0)
                    {
                        table[indexA][0] = "";
                    }
                    table[indexA][k + 1] = "";
                }
            }
            task.CloseTask();
        }
    }
}
