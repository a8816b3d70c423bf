using System;
using System.Linq;
using System.Windows.Forms;

namespace Solver.TaskForms
{
    /// <summary>
    /// What the task windows share: reading what was typed, and showing a task once it is solved.
    /// </summary>
    static class FormTools
    {
        /// <summary>
        /// What was typed, separated by spaces.
        /// </summary>
        public static string[] Words(string text)
        {
            return text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// A row of numbers typed separated by spaces; an empty row is not one.
        /// </summary>
        public static T[] Row<T>(string text, Converter<string, T> parse)
        {
            string[] numbers = Words(text);
            if (numbers.Length == 0)
                throw new FormatException();
            return Array.ConvertAll(numbers, parse);
        }

        /// <summary>
        /// The items added to the list; a task needs at least one.
        /// </summary>
        public static T[] Items<T>(ListBox list)
        {
            if (list.Items.Count == 0)
                throw new FormatException();
            return list.Items.Cast<T>().ToArray();
        }

        /// <summary>
        /// The rows as a table of height rows and width columns. Every row given must be width
        /// long; the rows not given stay 0.
        /// </summary>
        public static T[,] Matrix<T>(T[][] rows, int height, int width)
        {
            T[,] matrix = new T[height, width];
            for (int r = 0; r < rows.Length; r++)
            {
                if (rows[r].Length != width)
                    throw new FormatException();
                for (int k = 0; k < width; k++)
                    matrix[r, k] = rows[r][k];
            }
            return matrix;
        }

        /// <summary>
        /// Solves the task and writes, for the level start, the optimum, the decision of every
        /// stage and the states from the first to the one after the last stage.
        /// </summary>
        public static string Result(Solver solver, int start)
        {
            solver.Solve();
            string decisions = "";
            string states = "";
            for (int m = 0; m < solver.height; m++)
                decisions += " " + solver.XOptimal[start, m];
            for (int m = 0; m <= solver.height; m++)
                states += " " + solver.POptimal[start, m];
            return "Optimum: " + solver.FiOptimal[start] + "\r\nRozhodnutí:" + decisions + "\r\nStavy:" + states;
        }

        /// <summary>
        /// Solves the task through the SolverExplain reference and shows its table: column 0 the
        /// row labels, column i + 1 the level i.
        /// </summary>
        public static void Table(DataGridView grid, SolverExplain solver)
        {
            solver.Solve();
            grid.Rows.Clear();
            grid.ColumnCount = solver.length + 2;
            for (int i = 0; i <= solver.length; i++)
                grid.Columns[i + 1].HeaderText = i.ToString();
            for (int j = 0; j < solver.TableHeight; j++)
                grid.Rows.Add(solver.Table[j]);
        }
    }
}
