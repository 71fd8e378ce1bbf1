// Stand-in for the vendor's WIFF data library (Clearcore2): the trace of one ADC channel and its info.

namespace Clearcore2.Data
{
    public class ADCChromatogram
    {
        private readonly double[] _x;
        private readonly double[] _y;

        internal ADCChromatogram(double[] x, double[] y, ADCChromatogramInfo info)
        {
            _x = x;
            _y = y;
            Info = info;
        }

        public int NumDataPoints { get { return _x.Length; } }

        public ADCChromatogramInfo Info { get; private set; }

        /// <summary>
        /// The index is 0-based.
        /// </summary>
        public double GetXValue(int index)
        {
            return _x[index];
        }

        public double GetYValue(int index)
        {
            return _y[index];
        }
    }

    public class ADCChromatogramInfo
    {
        private readonly string _channelName;
        private readonly string _sampleName;

        internal ADCChromatogramInfo(string channelName, string yUnits, string sampleName)
        {
            _channelName = channelName;
            YUnits = yUnits;
            _sampleName = sampleName;
        }

        public string YUnits { get; private set; }

        /// <summary>
        /// The channel name, led by the sample name when asked for.
        /// </summary>
        public string GetDescription(bool includeSampleName)
        {
            return includeSampleName ? _sampleName + " - " + _channelName : _channelName;
        }
    }
}
