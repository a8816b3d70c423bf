using Jint;

namespace Solver
{
    /// <summary>
    /// Evaluates a formula, already rewritten into numbers, as a JavaScript expression through
    /// Jint. The members of Math, max and min among them, are in scope.
    /// </summary>
    static class JSEval
    {
        private static Engine engine = new Engine();

        public static double EvalToDouble(string expression)
        {
            // The unary plus turns a comparison into 1 or 0.
            return engine.Evaluate("with (Math) +(" + expression + ")").AsNumber();
        }
    }
}
