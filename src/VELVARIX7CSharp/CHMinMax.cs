namespace VELVARIX7CSharp
{
    /// <summary>
    /// Minimum and maximum of all points loaded into a chart since init(), kept by the
    /// DataTools converters; progress is shown by the callers' progress bars.
    /// </summary>
    public class CHMinMax
    {
        public double xmin, xmax, ymin, ymax;
        public int progress;

        public CHMinMax()
        {
            init();
        }

        public void init()
        {
            xmin = double.MaxValue;
            xmax = double.MinValue;
            ymin = double.MaxValue;
            ymax = double.MinValue;
            progress = 0;
        }

        public void add(double x, double y)
        {
            if (x < xmin) xmin = x;
            if (x > xmax) xmax = x;
            if (y < ymin) ymin = y;
            if (y > ymax) ymax = y;
        }
    }
}
