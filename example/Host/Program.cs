// Stands in for the host program, which is not to be had here: it creates the library's
// WIFFFileControl, asks it for the file object of a batch, and reads what a host shows. The
// interop types are local to CaldeVel, so the calls on the objects it hands back are late-bound
// through dynamic, as the host's are.
using System;
using CaldeVel;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Host <batch path>");
                return 2;
            }

            dynamic control = new WIFFFileControl();
            dynamic wiff;
            try
            {
                wiff = control.GetWiffFileObject(args[0], 1);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Cannot open " + args[0] + ": " + e.Message);
                return 1;
            }

            Show(wiff);
            wiff.CloseWiffFile();
            return 0;
        }

        /// <summary>
        /// Samples are 1-based; periods, experiments, cycles and ADC channels are 0-based.
        /// </summary>
        public static void Show(dynamic wiff)
        {
            int sampleCount = wiff.GetActualNumberOfSamples();
            for (int sample = 1; sample <= sampleCount; sample++)
            {
                Console.WriteLine("Sample " + sample + ": " + wiff.GetSampleName(sample));
            }

            int periodCount = wiff.GetActualNumberOfPeriods(1);
            for (int period = 0; period < periodCount; period++)
            {
                Console.WriteLine("Period " + period + ": " + wiff.GetActualNumberOfCycles(1, period) + " cycles");
                int experimentCount = wiff.GetNumberOfExperiments(1, period);
                for (int experiment = 0; experiment < experimentCount; experiment++)
                {
                    dynamic experimentObject = wiff.GetExperimentObject(1, period, experiment);
                    string sourceType;
                    wiff.GetSourceTypeTitleString(1, period, experiment, out sourceType);
                    Console.WriteLine("  Experiment " + experiment + ": scan type " + experimentObject.ScanType
                        + ", polarity " + experimentObject.Polarity + ", source " + sourceType);
                }
            }

            // The run of the first experiment ends with the last cycle of period 0.
            float endTime = wiff.GetActualTimeFromPeriodAndCycle(1, 0, 0, wiff.GetActualNumberOfCycles(1, 0) - 1);
            Spectrum spectrum = new Spectrum();
            int inRealTimeMode, numberOfScans, actualPeriod;
            float actualStartTime, actualEndTime;
            wiff.GetSpectrum(1, 0, 0, 0f, endTime, spectrum, out inRealTimeMode, out numberOfScans, out actualPeriod, out actualStartTime, out actualEndTime);
            int pointCount = spectrum.GetNumberOfDataPoints();
            Console.Write("Spectrum of experiment 0, 0-" + endTime + " s: " + pointCount + " points");
            for (int point = 1; point <= Math.Min(pointCount, 3); point++)
            {
                double x, y;
                spectrum.GetDataPoint(point, out x, out y);
                Console.Write(" (" + x + ", " + y + ")");
            }
            Console.WriteLine();

            int channelCount, deviceType;
            string deviceName, modelName;
            wiff.GetADCDeviceInfo(1, 0, out channelCount, out deviceName, out modelName, out deviceType);
            if (channelCount > 0)
            {
                Chromatogram chromatogram = new Chromatogram();
                int allDataAvailableNow;
                wiff.GetADC(1, 0, 0, 0.0, chromatogram, out allDataAvailableNow);
                Console.WriteLine("ADC channel 0: " + chromatogram.DataTitle + ", " + chromatogram.GetNumberOfDataPoints()
                    + " points in " + chromatogram.YAxisUnits);
            }
        }
    }
}
