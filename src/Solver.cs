/*
 * Runs a stage-by-stage dynamic programming pass over resource levels 0..length and stages
 * 0..height-1. Every problem-specific rule comes from the BasicTask: how many decisions and
 * outcomes each stage has, where earlier fi values are found, how values are compared, and how a
 * level moves on to the next stage. Solve first fills fi and x. It then walks forward from each
 * starting level to build fiOpt, xOpt and pOpt, which the properties expose and ToString prints.
 * Until Solve runs, those arrays stay zero-filled.
 */
namespace Solver
{
    class Solver
    {
        internal BasicTask task;
        internal double[,] fi;
        internal int[,] x;
        internal double[] fiOpt;
        internal int[,] xOpt;
        /// <summary>
        /// Column 0 is the starting level itself and column m+1 is the level reached after stage m,
        /// hence height+1 columns.
        /// </summary>
        internal int[,] pOpt;
        internal int length;
        internal int height;

        public double[] FiOptimal
        {
            get { return fiOpt; }
        }

        public int[,] POptimal
        {
            get { return pOpt; }
        }

        public int[,] XOptimal
        {
            get { return xOpt; }
        }

        public Solver(BasicTask task, int length, int height)
        {
            this.task = task;
            // fi and x hold one row per resource level 0..length and one column per stage, so
            // index [i, j] is level i at stage j.
            fi = new double[length + 1, height];
            x = new int[length + 1, height];
            fiOpt = new double[length + 1];
            xOpt = new int[length + 1, height];
            pOpt = new int[length + 1, height + 1];
            this.length = length;
            this.height = height;
        }

        /// <summary>
        /// ColumnDrive picks the fill order. True computes every stage for one level before moving
        /// to the next level; false computes every level for one stage before moving to the next
        /// stage. The order decides which fi cells are already filled when PrevFiPosition points at
        /// them.
        /// </summary>
        public void Solve()
        {
            int index;
            if (task.ColumnDrive())
            {
                for (int i = 0; i <= length; i++)
                {
                    for (int j = 0; j <= height - 1; j++)
                    {
                        // One outcome array per decision of stage JPosition(j). Note that x is
                        // indexed with the mapped stage JPosition(j), while fi uses j itself.
                        double[][] sum = new double[task.RetNumOfDecision(task.JPosition(j))][];
                        // dec starts from task.MaxMin() and then carries the best value accepted
                        // so far, so each decision is compared against the earlier winners.
                        double dec = task.MaxMin();
                        {
                            for (int k = 0; k <= task.RetNumOfDecision(task.JPosition(j)) - 1; k++)
                            {
                                sum[k] = new double[task.RetNumOfRandomVar(task.JPosition(j), k)];
                                for (int l = 0; l <= task.RetNumOfRandomVar(task.JPosition(j), k) - 1; l++)
                                {
                                    int posx;
                                    int posy;
                                    // A negative coordinate means there is no earlier fi cell to
                                    // reuse, so the value comes from task.Function instead. The ||
                                    // short-circuits, so posy is not computed when posx is already
                                    // negative.
                                    if ((posx = task.PrevFiPosition(j, k, i, l, "x")) < 0 || (posy = task.PrevFiPosition(j, k, i, l, "y")) < 0)
                                    {
                                        sum[k][l] = task.Function(j, k, i);
                                    }
                                    else
                                    {
                                        sum[k][l] = fi[posx, posy];
                                    }
                                }
                                double value;
                                // When MaxMin accepts decision k, fi and x record it and dec moves
                                // to its value, so a later decision must beat it. If no decision
                                // is accepted, fi[i, j] and x keep their earlier contents.
                                if (task.MaxMin(task.JPosition(j), k, i, sum[k], dec, out value))
                                {
                                    fi[i, j] = value;
                                    dec = value;
                                    x[i, task.JPosition(j)] = task.RetDecision(j, k);
                                }
                            }
                        }
                    }
                    fiOpt[i] = fi[i, task.fiOptimalPosition(i)];
                    // Stage 0 starts at level i. Each later level comes from Transform applied to
                    // the previous stage's decision and level, and the decision is read from x at
                    // that level.
                    for (int m = 0; m <= height - 1; m++)
                    {
                        int retY;
                        if (m == 0)
                        {
                            // The return value is the x column and retY is the row.
                            index = task.xFirstPosition(i, m, out retY);
                            xOpt[i, m] = x[retY, index];
                            pOpt[i, m] = i;
                        }
                        else
                        {
                            pOpt[i, m] = task.Transform(m - 1, xOpt[i, m - 1], pOpt[i, m - 1], i, out retY);
                            xOpt[i, m] = x[pOpt[i, m], retY];
                        }
                        if (m == height - 1)
                        {
                            // One more Transform stores the level after the final stage in pOpt's
                            // extra column.
                            pOpt[i, m + 1] = task.Transform(m, xOpt[i, m], pOpt[i, m], i, out retY);
                        }
                    }
                }
            }
            else
            {
                // Stage-major order: all levels of stage j are computed before stage j+1, and
                // reconstruction waits until fi and x are complete.
                for (int j = 0; j <= height - 1; j++)
                {
                    for (int i = 0; i <= length; i++)
                    {
                        double[][] sum = new double[task.RetNumOfDecision(task.JPosition(j))][];
                        double dec = task.MaxMin();
                        {
                            for (int k = 0; k <= task.RetNumOfDecision(task.JPosition(j)) - 1; k++)
                            {
                                sum[k] = new double[task.RetNumOfRandomVar(task.JPosition(j), k)];
                                for (int l = 0; l <= task.RetNumOfRandomVar(task.JPosition(j), k) - 1; l++)
                                {
                                    int posx;
                                    int posy;
                                    if ((posx = task.PrevFiPosition(j, k, i, l, "x")) < 0 || (posy = task.PrevFiPosition(j, k, i, l, "y")) < 0)
                                    {
                                        sum[k][l] = task.Function(j, k, i);
                                    }
                                    else
                                    {
                                        sum[k][l] = fi[posx, posy];
                                    }
                                }
                                double value;
                                if (task.MaxMin(task.JPosition(j), k, i, sum[k], dec, out value))
                                {
                                    fi[i, j] = value;
                                    dec = value;
                                    x[i, task.JPosition(j)] = task.RetDecision(j, k);
                                }
                            }
                        }
                    }
                }
                for (int i = 0; i <= length; i++)
                {
                    fiOpt[i] = fi[i, task.fiOptimalPosition(i)];
                    for (int m = 0; m <= height - 1; m++)
                    {
                        int retY;
                        if (m == 0)
                        {
                            index = task.xFirstPosition(i, m, out retY);
                            xOpt[i, m] = x[retY, index];
                            pOpt[i, m] = i;
                        }
                        else
                        {
                            pOpt[i, m] = task.Transform(m - 1, xOpt[i, m - 1], pOpt[i, m - 1], i, out retY);
                            xOpt[i, m] = x[pOpt[i, m], retY];
                        }
                        if (m == height - 1)
                        {
                            pOpt[i, m + 1] = task.Transform(m, xOpt[i, m], pOpt[i, m], i, out retY);
                        }
                    }
                }
            }
            task.CloseTask();
        }

        public override string ToString()
        {
            // Prints the decisions for the top starting level, length, separated by spaces. With
            // height 3 and xOpt[length, *] = 2, 0, 1 this gives "2 0 1". Column 0 is read
            // unconditionally, so height must be at least 1.
            string print = xOpt[length, 0].ToString();
            for (int i = 1; i <= height - 1; i++)
                print += " " + xOpt[length, i].ToString();
            return print;
        }
    }
}
