/*
 * Repeats the Solver computation while recording every intermediate value in a string table for
 * display, with column 0 holding row labels and column i+1 the values for level i. Each stage gets
 * a block of one row per decision, followed by fi, x and blank rows. After all stage blocks come
 * the fiOpt row, a blank row, the xOpt rows, another blank row and the pOpt rows. The constructor
 * sizes the table for exactly this layout. Solve fills it in whichever loop order task.ColumnDrive
 * selects and writes the labels only on the pass for level 0.
 */
using System;

namespace Solver
{
    class SolverExplain : Solver
    {
        /// <summary>
        /// Rows are allocated by the constructor; their cells stay null until Solve writes them.
        /// </summary>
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
            // Rows per layout section: 3 per stage for fi, x and blank; 2 for fiOpt and its blank
            // row; height each for xOpt and pOpt; 1 blank row between those two; plus one row per
            // decision, summed over stage indices 0..height-1. For 2 stages with 3 and 2 decisions
            // that is 5*2+3 = 13, plus 5, giving 18 rows.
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
        /// This method hides the base Solve rather than overriding it, so a call through a
        /// Solver-typed reference runs the base version and leaves the table cells null. The
        /// numeric results fi, x, fiOpt, xOpt and pOpt are computed exactly as in the base class.
        /// </summary>
        public void Solve()
        {
            int row, l;
            double[][] sum;
            double dec, val;

            int k, i, posX, posY, index, optimumRow;

            int j;

            if (task.ColumnDrive())
            {
                for (i = 0; i <= length; i++)
                {
                    // Level-major order fills one level's whole column before the next, so row
                    // restarts at 0 and every level writes the same rows.
                    row = 0;
                    for (j = 0; j <= height - 1; j++)
                    {
                        sum = new double[task.RetNumOfDecision(task.JPosition(j))][];
                        dec = task.MaxMin();
                        for (k = 0; k <= task.RetNumOfDecision(task.JPosition(j)) - 1; k++)
                        {
                            sum[k] = new double[task.RetNumOfRandomVar(task.JPosition(j), k)];
                            for (l = 0; l <= task.RetNumOfRandomVar(task.JPosition(j), k) - 1; l++)
                            {
                                if ((posX = task.PrevFiPosition(j, k, i, l, "x")) < 0 || (posY = task.PrevFiPosition(j, k, i, l, "y")) < 0)
                                {
                                    sum[k][l] = task.Function(j, k, i);
                                }
                                else
                                {
                                    sum[k][l] = fi[posX, posY];
                                }
                            }
                            if (task.MaxMin(task.JPosition(j), k, i, sum[k], dec, out val))
                            {
                                fi[i, j] = val;
                                dec = val;
                                x[i, task.JPosition(j)] = task.RetDecision(j, k);
                            }
                            // Labels are written once, on the level-0 pass, because later passes
                            // fill the same rows.
                            if (i == 0)
                            {
                                table[row][0] = k.ToString();
                            }
                            // Decision 0's row shows dec after its comparison. Later decisions
                            // show the four-argument task.Function of their outcome values, and
                            // when that equals Int32.MinValue or Int32.MaxValue it is printed as
                            // minus or plus infinity.
                            if (k == 0)
                            {
                                table[row][i + 1] = dec.ToString();
                            }
                            else
                            {
                                table[row][i + 1] = task.Function(task.JPosition(j), k, i, sum[k]).ToString();
                                if (task.Function(task.JPosition(j), k, i, sum[k]) == Int32.MinValue)
                                {
                                    table[row][i + 1] = "-" + '∞';
                                }
                                if (task.Function(task.JPosition(j), k, i, sum[k]) == Int32.MaxValue)
                                {
                                    table[row][i + 1] = '∞'.ToString();
                                }
                            }
                            row++;
                        }
                        // After the decision rows, row points at the fi row of this stage's block.
                        if (i == 0)
                        {
                            table[row][0] = "fi" + (j + 1);
                            table[row + 1][0] = "x" + (task.JPosition(j) + 1);
                            table[row + 2][0] = "";
                        }
                        table[row][i + 1] = fi[i, j].ToString();
                        table[row + 1][i + 1] = x[i, task.JPosition(j)].ToString();
                        table[row + 2][i + 1] = "";
                        // Skip the fi, x and blank rows to reach the next stage's first decision
                        // row.
                        row += 3;
                    }
                    fiOpt[i] = fi[i, task.fiOptimalPosition(i)];
                    if (i == 0)
                    {
                        table[row][0] = "fi";
                        table[row + 1][0] = "";
                    }
                    table[row][i + 1] = fiOpt[i].ToString();
                    table[row + 1][i + 1] = "";
                    row += 2;
                    // The x rows start here, and each p row sits height+1 rows further down.
                    // This leaves room for the x rows plus one blank row between the two blocks.
                    for (index = 0; index <= height - 1; index++)
                    {
                        if (index == 0)
                        {
                            // The returned value goes to posY and the out value to posX, so x is
                            // read as [posX, posY]. This is the same row/column split the base
                            // class uses.
                            posY = task.xFirstPosition(i, index, out posX);
                            xOpt[i, index] = x[posX, posY];
                            pOpt[i, index] = i;
                        }
                        else
                        {
                            pOpt[i, index] = task.Transform(index - 1, xOpt[i, index - 1], pOpt[i, index - 1], i, out posY);
                            xOpt[i, index] = x[pOpt[i, index], posY];
                        }
                        if (index == height - 1)
                        {
                            // The level after the last stage is stored in pOpt[i, height] but gets
                            // no table row; only columns 0..height-1 are printed.
                            pOpt[i, index + 1] = task.Transform(index, xOpt[i, index], pOpt[i, index], i, out posY);
                        }
                        if (i == 0)
                        {
                            table[row][0] = "x" + (index + 1);
                            table[row + height + 1][0] = "p" + (index + 1);
                        }
                        table[row][i + 1] = xOpt[i, index].ToString();
                        table[row + height + 1][i + 1] = pOpt[i, index].ToString();
                        row++;
                    }
                    if (i == 0)
                    {
                        table[row][0] = "";
                    }
                    // row now equals the first x row plus height, the blank row between the x and
                    // p rows.
                    table[row][i + 1] = "";
                }
            }
            else
            {
                // In stage-major order row cannot restart per level. Instead, each level walks
                // down the stage's block and then steps back to its top.
                row = 0;
                for (j = 0; j <= height - 1; j++)
                {
                    for (i = 0; i <= length; i++)
                    {
                        sum = new double[task.RetNumOfDecision(task.JPosition(j))][];
                        dec = task.MaxMin();
                        for (k = 0; k <= task.RetNumOfDecision(task.JPosition(j)) - 1; k++)
                        {
                            sum[k] = new double[task.RetNumOfRandomVar(task.JPosition(j), k)];
                            for (l = 0; l <= task.RetNumOfRandomVar(task.JPosition(j), k) - 1; l++)
                            {
                                if ((posX = task.PrevFiPosition(j, k, i, l, "x")) < 0 || (posY = task.PrevFiPosition(j, k, i, l, "y")) < 0)
                                {
                                    sum[k][l] = task.Function(j, k, i);
                                }
                                else
                                {
                                    sum[k][l] = fi[posX, posY];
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
                                table[row][0] = k.ToString();
                            }
                            if (k == 0)
                            {
                                table[row][i + 1] = dec.ToString();
                            }
                            else
                            {
                                table[row][i + 1] = task.Function(task.JPosition(j), k, i, sum[k]).ToString();
                                if (task.Function(task.JPosition(j), k, i, sum[k]) == Int32.MinValue)
                                {
                                    table[row][i + 1] = "-" + '∞';
                                }
                                if (task.Function(task.JPosition(j), k, i, sum[k]) == Int32.MaxValue)
                                {
                                    table[row][i + 1] = '∞'.ToString();
                                }
                            }
                            row++;
                        }
                        if (i == 0)
                        {
                            table[row][0] = "fi" + (j + 1);
                            table[row + 1][0] = "x" + (task.JPosition(j) + 1);
                            table[row + 2][0] = "";
                        }
                        table[row][i + 1] = fi[i, j].ToString();
                        table[row + 1][i + 1] = x[i, task.JPosition(j)].ToString();
                        table[row + 2][i + 1] = "";
                        // Return to the stage's first decision row for the next level. For a stage
                        // with 3 decisions starting at row 0, the decision rows are 0-2, fi, x and
                        // blank land on 3-5, and this resets row to 0.
                        row -= task.RetNumOfDecision(task.JPosition(j));
                    }
                    // Once every level is written, skip the whole block of 3 plus the decision
                    // count, so the example stage moves row from 0 to 6.
                    row += 3 + task.RetNumOfDecision(task.JPosition(j));
                }
                // Saved so each level's column restarts at the fi row, since reconstruction here
                // runs level by level after all stages are done.
                optimumRow = row;
                for (i = 0; i <= length; i++)
                {
                    row = optimumRow;
                    fiOpt[i] = fi[i, task.fiOptimalPosition(i)];
                    if (i == 0)
                    {
                        table[row][0] = "fi";
                        table[row + 1][0] = "";
                    }
                    table[row][i + 1] = fiOpt[i].ToString();
                    table[row + 1][i + 1] = "";
                    row += 2;
                    for (index = 0; index <= height - 1; index++)
                    {
                        if (index == 0)
                        {
                            posY = task.xFirstPosition(i, index, out posX);
                            xOpt[i, index] = x[posX, posY];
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
                            table[row][0] = "x" + (index + 1);
                            table[row + height + 1][0] = "p" + (index + 1);
                        }
                        table[row][i + 1] = xOpt[i, index].ToString();
                        table[row + height + 1][i + 1] = pOpt[i, index].ToString();
                        row++;
                    }
                    if (i == 0)
                    {
                        table[row][0] = "";
                    }
                    table[row][i + 1] = "";
                }
            }
            // Called once the table and all results are complete, in either branch.
            task.CloseTask();
        }
    }
}
