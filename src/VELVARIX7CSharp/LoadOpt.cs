namespace VELVARIX7CSharp
{
    /// <summary>
    /// Options of the "Load graphic file" dialog, handed to the DataTools converters.
    /// A class: callers read nbofpointslastcurve back after passing it.
    /// </summary>
    public class LoadOpt
    {
        public char separator;
        public int IgnoreFirstLines;
        public int selectedCurve;      // column of y (1 = the column after x)
        public double factor, offset, delay;
        public bool XaxisLog;
        public string toptitle, bottomtitle, legend;
        public bool WithSampleAndHold;
        public int nbofpointslastcurve;

        public LoadOpt()
        {
            init();
        }

        public void init()
        {
            separator = ' ';
            IgnoreFirstLines = 0;
            selectedCurve = 1;
            factor = 1;
            offset = 0;
            delay = 0;
            XaxisLog = false;
            toptitle = "";
            bottomtitle = "";
            legend = "";
            WithSampleAndHold = false;
            nbofpointslastcurve = 0;
        }
    }
}
