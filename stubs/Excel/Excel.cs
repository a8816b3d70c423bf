// Stand-in for Excel's interop assembly, Microsoft.Office.Interop.Excel. Excel can't be had here,
// so this holds only what PartsWarehouse calls; Poisson hands on to MathNet.Numerics.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        WorksheetFunction WorksheetFunction { get; }

        void Quit();
    }

    public class ApplicationClass : Application
    {
        private WorksheetFunction worksheetFunction = new WorksheetFunction();

        public WorksheetFunction WorksheetFunction
        {
            get { return worksheetFunction; }
        }

        /// <summary>
        /// No Excel process is started, so there is nothing to close.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class WorksheetFunction
    {
        /// <summary>
        /// The Poisson distribution with the given mean at x, truncated to a whole number of
        /// events: cumulative gives P(X ≤ x), otherwise P(X = x).
        /// </summary>
        public double Poisson(double x, double mean, bool cumulative)
        {
            int events = (int)x;
            if (cumulative)
                return MathNet.Numerics.Distributions.Poisson.CDF(mean, events);
            return MathNet.Numerics.Distributions.Poisson.PMF(mean, events);
        }
    }
}
