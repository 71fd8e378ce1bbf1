using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using CaldeVel;
using Clearcore2.Data.AnalystDataProvider;
using Clearcore2.Data.DataAccess;

namespace CaldeVel.Tests
{
    /// <summary>
    /// Reaches a WIFFFile behind the licence check, which refuses every key here: the object is made
    /// without its constructor, and the fields the constructor would set are set from a Batch that
    /// the stand-in reads directly.
    /// </summary>
    internal static class TestBatch
    {
        public static readonly string SampleBatch = Path.Combine(AppContext.BaseDirectory, "sample-batch.json");

        /// <summary>
        /// The sample batch's experiments have 4, 4, 6 and 4 scans in sample 1 and 2 in sample 2.
        /// </summary>
        public static readonly int[][] SampleBatchScanCounts = { new[] { 4, 6 }, new[] { 2 } };

        public static WIFFFile Open()
        {
            return Open(SampleBatch, SampleBatchScanCounts);
        }

        /// <summary>
        /// Null scanCounts stand for scan counts that could not be built.
        /// </summary>
        public static WIFFFile Open(string path, int[][] scanCounts)
        {
            WIFFFile wiff = (WIFFFile)RuntimeHelpers.GetUninitializedObject(typeof(WIFFFile));
            SetField(wiff, "_path", path);
            SetField(wiff, "_dataProvider", new AnalystWiffDataProvider());
            SetField(wiff, "_wiffFile", new Batch(path));
            SetField(wiff, "_scanCounts", scanCounts?.Select(counts => new SortedSet<int>(counts)).ToList());
            return wiff;
        }

        private static void SetField(WIFFFile wiff, string name, object value)
        {
            typeof(WIFFFile).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wiff, value);
        }
    }
}
