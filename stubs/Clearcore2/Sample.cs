// Stand-in for the vendor's WIFF data library (Clearcore2): a sample, its details, its mass
// spectrometer part and its ADC part.
using System;
using System.Text.Json.Serialization;

namespace Clearcore2.Data.DataAccess.SampleData
{
    public class Sample : IJsonOnDeserialized
    {
        [JsonInclude]
        public SampleDetails Details { get; private set; }

        [JsonInclude]
        private MSExperiment[] Experiments { get; set; }

        [JsonInclude]
        private ADCChannel[] ADCChannels { get; set; }

        public MassSpectrometerSample MassSpectrometerSample { get; private set; }

        public ADCSample ADCSample { get; private set; }

        public bool HasADCData { get { return ADCSample.ChannelCount > 0; } }

        /// <summary>
        /// Descriptions name the sample, so its parts are built with its name once it is read.
        /// </summary>
        void IJsonOnDeserialized.OnDeserialized()
        {
            foreach (MSExperiment experiment in Experiments)
            {
                experiment.SampleName = Details.SampleName;
            }
            MassSpectrometerSample = new MassSpectrometerSample(Experiments);
            ADCSample = new ADCSample(ADCChannels ?? new ADCChannel[0], Details.SampleName);
        }
    }

    public class SampleDetails
    {
        [JsonInclude]
        public string SampleName { get; private set; }

        [JsonInclude]
        public string SampleID { get; private set; }

        [JsonInclude]
        public string Vial { get; private set; }

        [JsonInclude]
        public string Rack { get; private set; }

        [JsonInclude]
        public string AcquisitionMethodName { get; private set; }

        [JsonInclude]
        public string InstrumentName { get; private set; }

        /// <summary>
        /// The instrument's local time, as the file gives it.
        /// </summary>
        [JsonInclude]
        public DateTime AcquisitionDateTime { get; private set; }
    }

    public class MassSpectrometerSample
    {
        private readonly MSExperiment[] _experiments;

        internal MassSpectrometerSample(MSExperiment[] experiments)
        {
            _experiments = experiments;
        }

        public int ExperimentCount { get { return _experiments.Length; } }

        /// <summary>
        /// The index is 0-based.
        /// </summary>
        public MSExperiment GetMSExperiment(int index)
        {
            return _experiments[index];
        }
    }

    public class ADCSample
    {
        private readonly ADCChannel[] _channels;
        private readonly string _sampleName;

        internal ADCSample(ADCChannel[] channels, string sampleName)
        {
            _channels = channels;
            _sampleName = sampleName;
        }

        public int ChannelCount { get { return _channels.Length; } }

        /// <summary>
        /// Channels are 0-based.
        /// </summary>
        public string GetChannelNameAt(int channel)
        {
            return _channels[channel].Name;
        }

        public ADCChromatogram GetADCData(int channel)
        {
            ADCChannel data = _channels[channel];
            return new ADCChromatogram(data.X, data.Y, new ADCChromatogramInfo(data.Name, data.YUnits, _sampleName));
        }
    }

    /// <summary>
    /// One ADC channel as the file gives it: its name, Y units and trace.
    /// </summary>
    internal class ADCChannel
    {
        public string Name { get; set; }
        public string YUnits { get; set; }
        public double[] X { get; set; }
        public double[] Y { get; set; }
    }
}
