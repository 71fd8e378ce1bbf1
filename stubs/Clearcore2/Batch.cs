// Stand-in for the vendor's WIFF data library (Clearcore2): a batch read whole from a plain JSON
// description instead of the vendor's binary WIFF file.
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Clearcore2.Data.DataAccess.SampleData;

namespace Clearcore2.Data.DataAccess
{
    /// <summary>
    /// The samples of one batch file, in file order. The JSON holds an object whose "samples" array
    /// gives each sample's details, experiments with their scans, and ADC channels.
    /// </summary>
    public class Batch
    {
        private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions(JsonSerializerDefaults.Web)
        {
            Converters = { new JsonStringEnumConverter() }
        };

        private readonly Sample[] _samples;

        public Batch(string path)
        {
            using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(path)))
            {
                _samples = document.RootElement.GetProperty("samples").Deserialize<Sample[]>(JsonOptions);
            }
        }

        public string[] GetSampleNames()
        {
            return _samples.Select(sample => sample.Details.SampleName).ToArray();
        }

        /// <summary>
        /// The index is 0-based.
        /// </summary>
        public Sample GetSample(int index)
        {
            return _samples[index];
        }
    }
}
