/*
 * Solves a problem described by user formulas: an objective (formula[0]), a transition
 * (formula[2]) and a feasibility test (formula[3]). It works over the decision values in decision
 * and height stages, summing or multiplying and maximising or minimising as the flags choose.
 * retFunctionValue turns a formula into plain text by replacing each variable name with its
 * current value, then passes that text to JSEval.EvalToDouble. retVariableValue looks names up in
 * one shared pair of lists: the user's variables first, then j, x, i, f and p, then c and a, which
 * come from doubleVal and intVal, for indexed names.
 */
using Microsoft.JScript;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Solver
{
    internal class UniversalTask : BasicTask
    {
        private ArrayList arrayVariable = new ArrayList();

        private ArrayList arrayValue = new ArrayList();

        private double[,] doubleVal;

        private int[,] intVal;

        private int height;

        private int[] decision;

        /// <summary>
        /// When true, larger values win and the infeasible sentinel is int.MinValue; otherwise
        /// smaller values win and the sentinel is int.MaxValue.
        /// </summary>
        private bool maximalize;

        /// <summary>
        /// Chooses the neutral start value in Function: 0 for a sum of stage values, 1 for a
        /// product.
        /// </summary>
        private bool additive;

        private string funFormula;

        private string funFormula1;

        private string tranFormula;

        private string limFormula;

        private int varCount;

        public UniversalTask(double[,] doubleVal, int[,] intVal, int[] decision, int height, string[] varTag, int[] varValue, string[] formula, bool max, bool add)
        {
            this.doubleVal = doubleVal;
            this.intVal = intVal;
            this.decision = decision;
            this.height = height;
            additive = add;
            maximalize = max;
            // varTag and varValue must be at least as long as varValue; the user's variables stay at
            // the head of these lists, and every variable lookup rebuilds only the entries after them.
            for (int i = 0; i <= varValue.Length - 1; i++)
            {
                this.arrayVariable.Add(varTag[i]);
                this.arrayValue.Add(varValue[i]);
            }
            this.varCount = varValue.Length;
            this.funFormula = formula[0];
            this.funFormula1 = formula[1];
            this.tranFormula = formula[2];
            this.limFormula = formula[3];
        }

        public override void CloseTask()
        {
        }

        public override bool ColumnDrive()
        {
            return false;
        }

        public override double Function(int j, int x, int i, double[] prev)
        {
            return this.Limitation(j, x, i, prev);
        }

        public override double Function(int j, int x, int i)
        {
            if (additive)
            {
                return 0;
            }
            return 1;
        }

        public override int fiOptimalPosition(int i)
        {
            return this.height - 1;
        }

        public override double Limitation(int j, int x, int p, double[] prev)
        {
            double fi = prev[0];
            // The feasibility formula sees j, the decision value decision[x] rather than its
            // index, i = 0, p and f = 0; a result of exactly 0 marks the choice infeasible.
            if (this.retFunctionValue(limFormula, "JS", j, this.decision[x], 0, p, 0) == 0)
            {
                return this.MaxMin();
            }
            // The objective sees the carried value prev[0] as f.
            return this.retFunctionValue(funFormula, "JS", j, this.decision[x], 0, p, fi);
        }

        public override int JPosition(int j)
        {
            return this.height - j - 1;
        }

        public override bool MaxMin(int j, int x, int i, double[] prev, double maxMin, out double maxMinResult)
        {
            if (maximalize)
            {
                if (maxMin < this.Function(j, x, i, prev))
                {
                    maxMinResult = this.Function(j, x, i, prev);
                    return true;
                }
            }
            else if (maxMin > this.Function(j, x, i, prev))
            {
                maxMinResult = this.Function(j, x, i, prev);
                return true;
            }
            maxMinResult = this.Function(j, x, i, prev);
            return false;
        }

        public override int MaxMin()
        {
            if (maximalize)
            {
                return int.MinValue;
            }
            return int.MaxValue;
        }

        public override int PrevFiPosition(int j, int x, int i, int r, string xy)
        {
            if (xy == "x")
            {
                // The previous state comes from the transition formula at the mirrored stage, with
                // i passed as both i and p and the result truncated toward zero.
                return (int)this.retFunctionValue(this.tranFormula, "JS", this.JPosition(j), this.decision[x], i, i, 0);
            }
            return j - 1;
        }

        public override int Transform(int j, int x, int p, int i, out int tranJ)
        {
            tranJ = j + 1;
            // Here x is passed through as given, not mapped through decision, and the result is
            // truncated to int.
            return (int)this.retFunctionValue(this.tranFormula, "JS", j, x, i, p, 0);
        }

        public override int RetDecision(int j, int k)
        {
            // Maps a decision index k to its value; e.g. decision {0, 5, 10} and k = 2 give 10.
            return this.decision[k];
        }

        public override int RetNumOfDecision(int j)
        {
            return this.decision.Length;
        }

        public override int RetNumOfRandomVar(int j, int x)
        {
            return 1;
        }

        public override int xFirstPosition(int i, int j, out int outI)
        {
            outI = i;
            return j;
        }

        private double RetPrice(int j, int x, int i)
        {
            // The column is whatever Static.retNumberPosition returns for decision value x; e.g.
            // c[2,5] reads row 2 at the column it gives for 5.
            return this.doubleVal[j, Static.retNumberPosition(this.decision, x)];
        }

        private int RetWeight(int j, int x, int i)
        {
            return this.intVal[j, Static.retNumberPosition(this.decision, x)];
        }

        private double retFunctionValue(string numFormula, string parse, int j, int x, int i, int p, double f)
        {
            string numEvaluateVar = "";
            string numVariable = "";
            // True between '[' and ']', where digits join the token and each completed token
            // becomes an integer index.
            bool squareBracket = false;
            int number = 0;
            string numTag = "";
            List<int> numEvaluate = new List<int>();

            for (int a = 0; a <= numFormula.Length - 1; a++)
            {
                // Letters always extend the current name, whether inside brackets or not.
                if (char.IsLetter(numFormula[a]))
                {
                    numVariable = numVariable + numFormula[a];
                    // A name that ends the formula has no following character to complete it, so
                    // it is replaced here.
                    if (a == numFormula.Length - 1)
                    {
                        if (numVariable.Length > 0)
                        {
                            double value;
                            if ((value = this.retVariableValue(numVariable, j, x, i, null, p, f)) != double.MinValue)
                            {
                                // Invariant culture keeps '.' as the decimal point, so 2.5 is
                                // never written as 2,5 on a comma-decimal system.
                                numEvaluateVar = numEvaluateVar + value.ToString(CultureInfo.InvariantCulture);
                            }
                            numVariable = "";
                        }
                        else
                        {
                            numEvaluateVar = numEvaluateVar + numFormula[a];
                        }
                    }
                }
                else if (char.IsNumber(numFormula[a]) && squareBracket)
                {
                    // Inside brackets, digits join the token, so 12 or k2 is read whole; outside
                    // brackets, a digit ends any pending name and is copied as a literal.
                    numVariable = numVariable + numFormula[a];
                }
                else if (squareBracket || numFormula[a] == '[' || numFormula[a] == ']')
                {
                    if (squareBracket)
                    {
                        // A separator other than an operator or space, such as ',' or ']',
                        // completes an index. An integer literal is used directly, and a variable
                        // is looked up and truncated. An index has to be a single literal or name,
                        // since a token that is neither adds no index.
                        if (numVariable.Length > 0 && numFormula[a] != '+' && numFormula[a] != '-' && numFormula[a] != '*' && numFormula[a] != '/' && numFormula[a] != '^' && numFormula[a] != ' ')
                        {
                            if (int.TryParse(numVariable, out number))
                            {
                                numEvaluate.Add(number);
                            }
                            else
                            {
                                if (this.retVariableValue(numVariable, j, x, i, null, p, f) != double.MinValue)
                                {
                                    numEvaluate.Add((int)this.retVariableValue(numVariable, j, x, i, null, p, f));
                                }
                            }
                            numVariable = "";
                        }
                        else if (numFormula[a] != ' ')
                        {
                            numVariable = numVariable + numFormula[a];
                        }
                    }

                    if (numFormula[a] == '[')
                    {
                        squareBracket = true;
                        // The name just read becomes the tag of the indexed lookup, e.g. c in
                        // c[2,5].
                        if (numVariable.Length > 0)
                        {
                            numTag = numVariable;
                            numVariable = "";
                        }
                    }

                    if (numFormula[a] == ']')
                    {
                        squareBracket = false;
                        // E.g. c[2,5] collects indices {2, 5}, so retVariableValue reads c at row
                        // 2 and the column for decision 5, and that value replaces the whole
                        // bracketed name.
                        int[] indices = new int[numEvaluate.Count];
                        for (int k = 0; k <= numEvaluate.Count - 1; k++)
                        {
                            indices[k] = numEvaluate[k];
                        }
                        double value;
                        if ((value = this.retVariableValue(numTag, j, x, i, indices, p, f)) != double.MinValue)
                        {
                            numEvaluateVar = numEvaluateVar + value.ToString(CultureInfo.InvariantCulture);
                        }
                        numEvaluate.Clear();
                        numVariable = "";
                    }
                }
                else if (numVariable.Length > 0)
                {
                    // max and min are copied through as written; any other name is replaced by its
                    // value, and an unknown name is dropped together with the character that ended
                    // it.
                    if (numVariable != "max" && numVariable != "min")
                    {
                        double value;
                        if ((value = this.retVariableValue(numVariable, j, x, i, null, p, f)) != double.MinValue)
                        {
                            numEvaluateVar = numEvaluateVar + value.ToString(CultureInfo.InvariantCulture);
                            numEvaluateVar = numEvaluateVar + numFormula[a];
                        }
                    }
                    else
                    {
                        numEvaluateVar = numEvaluateVar + numVariable;
                        numEvaluateVar = numEvaluateVar + numFormula[a];
                    }
                    numVariable = "";
                }
                else
                {
                    numEvaluateVar = numEvaluateVar + numFormula[a];
                }
            }
            // E.g. "c[j,x]*x+f" with c = 2.5, x = 2 and f = 4 becomes "2.5*2+4" before it is
            // evaluated.
            return JSEval.EvalToDouble(numEvaluateVar);
        }

        private double retVariableValue(string variable, int j, int x, int i, int[] xy, int p, double f)
        {
            // Rebuilt after the user's variables on every call so j, x, i, f and p always reflect
            // the current arguments.
            this.arrayVariable.RemoveRange(this.varCount, this.arrayVariable.Count - this.varCount);
            this.arrayValue.RemoveRange(this.varCount, this.arrayValue.Count - this.varCount);
            this.arrayVariable.Add("j");
            this.arrayValue.Add(j);
            this.arrayVariable.Add("x");
            this.arrayValue.Add(x);
            this.arrayVariable.Add("i");
            this.arrayValue.Add(i);
            this.arrayVariable.Add("f");
            this.arrayValue.Add(f);
            this.arrayVariable.Add("p");
            this.arrayValue.Add(p);

            // c and a exist only for bracketed names. Two indices give the row and the decision
            // value, one index uses decision value 0, and empty brackets use the current j and x.
            if (xy != null)
            {
                if (xy.Length == 2)
                {
                    this.arrayVariable.Add("c");
                    this.arrayValue.Add(this.RetPrice(xy[0], xy[1], i));
                }
                if (xy.Length == 1)
                {
                    this.arrayVariable.Add("c");
                    this.arrayValue.Add(this.RetPrice(xy[0], 0, i));
                }
                if (xy.Length == 0)
                {
                    this.arrayVariable.Add("c");
                    this.arrayValue.Add(this.RetPrice(j, x, i));
                }
            }

            if (xy != null)
            {
                if (xy.Length == 2)
                {
                    this.arrayVariable.Add("a");
                    this.arrayValue.Add(this.RetWeight(xy[0], xy[1], i));
                }
                if (xy.Length == 1)
                {
                    this.arrayVariable.Add("a");
                    this.arrayValue.Add(this.RetWeight(xy[0], 0, i));
                }
                if (xy.Length == 0)
                {
                    this.arrayVariable.Add("a");
                    this.arrayValue.Add(this.RetWeight(j, x, i));
                }
            }

            // The first match wins, so a user variable named j or c hides the built-in value.
            for (int k = 0; k <= this.arrayValue.Count - 1; k++)
            {
                if ((string)this.arrayVariable[k] == variable)
                {
                    // The stored values mix int and double objects, so each is converted through
                    // its text form.
                    return double.Parse(this.arrayValue[k].ToString());
                }
            }
            // double.MinValue tells callers the name is unknown, and they leave it out of the
            // formula text.
            return double.MinValue;
        }
    }
}
