// Stand-in for the vendor's WIFF data library (Clearcore2): a mass spectrometer experiment, its
// details and mass ranges, and the spectra read from its scans.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace Clearcore2.Data.DataAccess.SampleData
{
    public enum ExperimentType
    {
        /// <summary>
        /// A scanning type: full-scan data over a mass range.
        /// </summary>
        FullScan,
        MRM,
        SIM,
        NeutralGainOrLoss,
    }

    public class MSExperiment : IJsonOnDeserialized
    {
        /// <summary>
        /// Neighbouring x values at most this many steps apart belong to one run, so that rounding
        /// in the file's x values does not split a run.
        /// </summary>
        private const double RunGapInSteps = 1.000001;

        [JsonInclude]
        public MSExperimentInfo Details { get; private set; }

        [JsonInclude]
        private double CollisionEnergy { get; set; }

        /// <summary>
        /// The precursor m/z of each level, the first precursor first.
        /// </summary>
        [JsonInclude]
        private double[] ParentMZ { get; set; }

        [JsonInclude]
        private bool ContinuumData { get; set; }

        [JsonInclude]
        private Scan[] Scans { get; set; }

        internal string SampleName { get; set; }

        void IJsonOnDeserialized.OnDeserialized()
        {
            Details.NumberOfScans = Scans.Length;
        }

        /// <summary>
        /// The scan is 0-based.
        /// </summary>
        public MassSpectrumInfo GetMassSpectrumInfo(int scan)
        {
            double startRT = Scans[scan].StartRT;
            return CreateInfo(startRT, startRT);
        }

        /// <summary>
        /// Sums, point by point on equal x, the scans whose start time lies in the range, in
        /// minutes. No scan in range gives an empty spectrum.
        /// </summary>
        public MassSpectrum GetMassSpectrum(double startRT, double endRT)
        {
            SortedDictionary<double, double> sum = new SortedDictionary<double, double>();
            foreach (Scan scan in Scans.Where(scan => scan.StartRT >= startRT && scan.StartRT <= endRT))
            {
                for (int i = 0; i < scan.X.Length; i++)
                {
                    sum.TryGetValue(scan.X[i], out double y);
                    sum[scan.X[i]] = y + scan.Y[i];
                }
            }
            return new MassSpectrum(sum.Keys.ToArray(), sum.Values.ToArray(), ContinuumData, CreateInfo(startRT, endRT));
        }

        /// <summary>
        /// For continuum data, adds count zero-intensity points one step apart on each side of every
        /// run of points. The step is the smallest gap between neighbouring x, and a run ends where
        /// the next x lies more than one step away. No zero is put at or past a point already there.
        /// </summary>
        public void AddZeros(MassSpectrum spectrum, int count)
        {
            if (!spectrum.ContinuumData || spectrum.NumDataPoints < 2)
            {
                return;
            }

            double[] x = spectrum.GetCopyOfXValues();
            double step = double.MaxValue;
            for (int i = 1; i < x.Length; i++)
            {
                step = Math.Min(step, x[i] - x[i - 1]);
            }

            List<double> newX = new List<double>();
            List<double> newY = new List<double>();
            for (int i = 0; i < x.Length; i++)
            {
                if (i == 0 || x[i] - x[i - 1] > step * RunGapInSteps)
                {
                    for (int k = count; k >= 1; k--)
                    {
                        double zero = x[i] - k * step;
                        if (newX.Count == 0 || zero > newX[newX.Count - 1])
                        {
                            newX.Add(zero);
                            newY.Add(0);
                        }
                    }
                }

                newX.Add(x[i]);
                newY.Add(spectrum.GetYValue(i));

                if (i == x.Length - 1 || x[i + 1] - x[i] > step * RunGapInSteps)
                {
                    for (int k = 1; k <= count && (i == x.Length - 1 || x[i] + k * step < x[i + 1]); k++)
                    {
                        newX.Add(x[i] + k * step);
                        newY.Add(0);
                    }
                }
            }
            spectrum.SetPoints(newX.ToArray(), newY.ToArray());
        }

        private MassSpectrumInfo CreateInfo(double startRT, double endRT)
        {
            string description = string.Format(
                System.Globalization.CultureInfo.InvariantCulture, "{0} ({1:0.###}-{2:0.###} min)", Details.ExperimentName, startRT, endRT);
            return new MassSpectrumInfo(startRT, CollisionEnergy, ParentMZ ?? new double[0], description, SampleName);
        }

        /// <summary>
        /// One scan as the file gives it: its start time in minutes and its points.
        /// </summary>
        private class Scan
        {
            public double StartRT { get; set; }
            public double[] X { get; set; }
            public double[] Y { get; set; }
        }
    }

    public class MSExperimentInfo
    {
        public enum PolarityEnum
        {
            Positive,
            Negative,
        }

        [JsonInclude]
        public string ExperimentName { get; private set; }

        [JsonInclude]
        public ExperimentType ExperimentType { get; private set; }

        [JsonInclude]
        public PolarityEnum Polarity { get; private set; }

        [JsonInclude]
        public string SourceType { get; private set; }

        /// <summary>
        /// How many scans the file holds for the experiment.
        /// </summary>
        public int NumberOfScans { get; internal set; }

        [JsonInclude]
        public MassRange[] MassRangeInfo { get; private set; }
    }

    /// <summary>
    /// A mass range of an experiment; the file tells the kinds apart by "kind", its first property.
    /// </summary>
    [JsonPolymorphic(TypeDiscriminatorPropertyName = "kind")]
    [JsonDerivedType(typeof(SIMMassRange), "SIM")]
    [JsonDerivedType(typeof(MRMMassRange), "MRM")]
    public abstract class MassRange
    {
    }

    public class SIMMassRange : MassRange
    {
        [JsonInclude]
        public double Mass { get; private set; }
    }

    public class MRMMassRange : MassRange
    {
        [JsonInclude]
        public double Q1Mass { get; private set; }

        [JsonInclude]
        public double Q3Mass { get; private set; }
    }
}
