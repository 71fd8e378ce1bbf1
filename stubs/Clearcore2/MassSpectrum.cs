// Stand-in for the vendor's WIFF data library (Clearcore2): a mass spectrum and its info.

namespace Clearcore2.Data
{
    public class MassSpectrum
    {
        private double[] _x;
        private double[] _y;

        internal MassSpectrum(double[] x, double[] y, bool continuumData, MassSpectrumInfo info)
        {
            _x = x;
            _y = y;
            ContinuumData = continuumData;
            Info = info;
        }

        public int NumDataPoints { get { return _x.Length; } }

        public bool ContinuumData { get; private set; }

        public MassSpectrumInfo Info { get; private set; }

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

        public double[] GetCopyOfXValues()
        {
            return (double[])_x.Clone();
        }

        internal void SetPoints(double[] x, double[] y)
        {
            _x = x;
            _y = y;
        }
    }

    public class MassSpectrumInfo
    {
        private readonly double[] _parentMZ;
        private readonly string _description;
        private readonly string _sampleName;

        internal MassSpectrumInfo(double startRT, double collisionEnergy, double[] parentMZ, string description, string sampleName)
        {
            StartRT = startRT;
            CollisionEnergy = collisionEnergy;
            _parentMZ = parentMZ;
            _description = description;
            _sampleName = sampleName;
        }

        /// <summary>
        /// In minutes.
        /// </summary>
        public double StartRT { get; private set; }

        public double CollisionEnergy { get; private set; }

        /// <summary>
        /// Level 1 is the first precursor; a level the experiment has none for gives 0.
        /// </summary>
        public double GetParentMZ(int level)
        {
            return level >= 1 && level <= _parentMZ.Length ? _parentMZ[level - 1] : 0;
        }

        /// <summary>
        /// The experiment name and time range, led by the sample name when asked for.
        /// </summary>
        public string GetDescription(bool includeSampleName)
        {
            return includeSampleName ? _sampleName + " - " + _description : _description;
        }
    }
}
