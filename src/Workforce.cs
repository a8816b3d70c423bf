/*
 * Plans staffing over the periods in requirEmployee. At stage j, the decision x is how many
 * employees to hold above that period's requirement, and the state i is the level carried from the
 * previous period. RetPrice charges costChangeEmployee times the squared change in level plus
 * costWasteEmployee per surplus employee; Limitation adds that to prev[0], and MaxMin keeps
 * smaller totals. The constructor fixes each period's decision count and builds employees, which
 * puts the starting level at index 0 ahead of the requirements, so stage j reads index j + 1.
 */
using System;
using System.Collections.Generic;

namespace Solver
{
    internal class Workforce : BasicTask
    {
        private int[] requirEmployee;

        private double costChangeEmployee;

        private double costWasteEmployee;

        private int[] numOfDecision;

        private int numOfNode;

        private int numOfNodeInLastStage;

        private int[] employees;

        private List<node> nodeList;

        /// <summary>
        /// actualEmployee- ocekavany pocet zamestnancu
        /// requirEmployee- pozadovany pocet zamestnancu
        /// </summary>
        public Workforce(int actualEmployee, int[] requirEmployee, double costChangeEmployee, double costWasteEmployee)
        {
            this.requirEmployee = requirEmployee;
            this.costChangeEmployee = costChangeEmployee;
            this.costWasteEmployee = costWasteEmployee;
            int i;

            // The largest requirement caps every level: in each period, x runs from 0 up to this
            // maximum minus that period's requirement.
            int maxDemAmountDecisions = 0;
            for (i = 0; i <= requirEmployee.Length - 1; i++)
            {
                if (requirEmployee[i] > maxDemAmountDecisions)
                {
                    maxDemAmountDecisions = requirEmployee[i];
                }
            }

            this.numOfDecision = new int[requirEmployee.Length];
            this.numOfNode = 2;
            for (i = 0; i <= this.numOfDecision.Length - 1; i++)
            {
                // E.g. requirements {3, 5, 4} give a maximum of 5 and counts {3, 1, 2}, so
                // numOfNode is 2 + 6 = 8.
                this.numOfDecision[i] = maxDemAmountDecisions - requirEmployee[i] + 1;
                this.numOfNode = this.numOfNode + numOfDecision[i];
            }

            this.numOfNodeInLastStage = this.numOfDecision[this.numOfDecision.Length - 1];

            node firstNode;
            firstNode.stage = 0;
            firstNode.state = actualEmployee;
            firstNode.number = 0;

            this.nodeList = new List<node>();
            // Node 0 is the starting level at stage 0; each later stage gets one node per
            // decision, with states rising from that period's requirement.
            this.nodeList.Add(firstNode);

            node n;
            for (i = 1; i <= this.requirEmployee.Length; i++)
            {
                for (int j = 0; j < this.numOfDecision[i - 1]; j++)
                {
                    n.stage = i;
                    n.state = this.requirEmployee[i - 1] + j;
                    n.number = j;
                    this.nodeList.Add(n);
                }
            }

            this.employees = new int[this.requirEmployee.Length + 1];
            this.employees[0] = actualEmployee;
            for (i = 1; i <= this.employees.Length - 1; i++)
            {
                this.employees[i] = this.requirEmployee[i - 1];
            }
        }

        public override bool ColumnDrive()
        {
            return false;
        }

        public override void CloseTask()
        {
        }

        public override double Function(int j, int x, int i, double[] prev)
        {
            return this.Limitation(j, x, i, prev);
        }

        public override double Function(int j, int x, int i)
        {
            return 0; //nulovy skok
        }

        public override int fiOptimalPosition(int i)
        {
            return employees.Length - 2; //0. prvek je aktualni ocekavana zamestnanost
        }

        public override double Limitation(int j, int x, int i, double[] prev)
        {
            return this.RetPrice(j, x, i) + prev[0];
        }

        public override int JPosition(int j)
        {
            return employees.Length - j - 1 - 1; //0. prvek je aktualni ocekavana zamestnanost
        }

        public override bool MaxMin(int j, int x, int i, double[] prev, double maxMin, out double maxMinResult)
        {
            if (this.Function(j, x, i, prev) < maxMin)
            {
                maxMinResult = this.Function(j, x, i, prev);
                return true;
            }
            maxMinResult = this.Function(j, x, i, prev);
            return false;
        }

        public override int MaxMin()
        {
            return Int32.MaxValue;
        }

        public override int PrevFiPosition(int j, int x, int i, int r, string xy)
        {
            if (xy == "x")
            {
                // The level at the period for mirrored index j is that period's requirement plus
                // the surplus x.
                return employees[employees.Length - j - 1] + x;
            }
            return j - 1;
        }

        public override int RetDecision(int j, int k)
        {
            return k;
        }

        public override int RetNumOfDecision(int j)
        {
            return this.numOfDecision[j];
        }

        public override int RetNumOfRandomVar(int j, int x)
        {
            return 1;
        }

        public override int Transform(int j, int x, int p, int i, out int tranJ)
        {
            tranJ = j + 1;
            // The next state is period j's requirement plus the surplus x, whatever p is.
            return employees[j + 1] + x;
        }

        private double RetPrice(int j, int x, int i)
        {
            // E.g. requirement 5, x = 1 and previous level i = 4 give a change of 2, costing 4 *
            // costChangeEmployee + costWasteEmployee.
            return this.costChangeEmployee * Math.Pow((x + this.employees[j + 1]) - i, 2) + this.costWasteEmployee * x;
        }

        private int RetWeight(int j, int x, int i)
        {
            return 1;
        }

        public override int xFirstPosition(int i, int j, out int outI)
        {
            outI = i;
            return j;
        }

        /// <summary>
        /// Records one graph node: its stage, its employee level and its index among that stage's
        /// decisions.
        /// </summary>
        private struct node
        {
            public int stage;
            public int state;
            public int number;
        }
    }
}
