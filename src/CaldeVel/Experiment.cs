/*
 * Presents one MS experiment of a sample to COM clients through IExperiment.
 * WIFFFile.GetExperimentObject wraps the MSExperiment it selected by sample, period and experiment
 * index. The wrapper answers reads from that experiment's Details: a numeric scan type derived
 * from the experiment type and name, a 1/0 polarity flag, the number of mass ranges, and a
 * Transition for each mass range. Nothing is cached, so every read goes back to _exp.Details.
 * Setters and the remaining interface members throw NotImplementedException.
 */
using System;
using System.Runtime.InteropServices;
using Clearcore2.Data;
using Clearcore2.Data.DataAccess.SampleData;
using MSMethodSvrLib;

namespace CaldeVel
{

    [ComVisible(true), Guid("C08C7C3C-42F6-4223-A0D0-15AD945A641D"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class Experiment : IExperiment
    {
        /// <summary>
        /// The wrapped experiment. The constructor sets it once and every implemented member reads
        /// it.
        /// </summary>
        private MSExperiment _exp;

        public Experiment(MSExperiment exp)
        {
            _exp = exp;
        }

        /// <summary>
        /// Returns a fixed numeric code for the experiment. A neutral gain or loss experiment type
        /// yields 7 whatever the experiment's name is. Otherwise the code is chosen from the
        /// experiment name, and Q1 and Q3 are further split by whether the type is MRM or SIM.
        /// </summary>
        public short ScanType
        {
            get
            {
                short scanType;
                ExperimentType expType = _exp.Details.ExperimentType;
                if (expType == ExperimentType.NeutralGainOrLoss)
                {
                    scanType = 7;
                }
                else
                {
                    // Names are compared exactly and case-sensitively, so a name such as "q1" or
                    // "MRM " (with a trailing space) falls through to the final else and yields
                    // 18.
                    string name = _exp.Details.ExperimentName;
                    if (name == "Q1")
                    {
                        // Example: an experiment named Q1 whose type is SIM gives 1. The same name
                        // with any other type gives 0, except neutral gain or loss, which is
                        // handled above.
                        if (expType == ExperimentType.MRM || expType == ExperimentType.SIM)
                        {
                            scanType = 1;
                        }
                        else
                        {
                            scanType = 0;
                        }
                    }
                    else if (name == "Q3")
                    {
                        // Same split as Q1: an MRM or SIM type gives 3, and any other type gives
                        // 2.
                        if (expType == ExperimentType.MRM || expType == ExperimentType.SIM)
                        {
                            scanType = 3;
                        }
                        else
                        {
                            scanType = 2;
                        }
                    }
                    else if (name == "MRM")
                    {
                        scanType = 4;
                    }
                    else if (name == "Precursor")
                    {
                        scanType = 5;
                    }
                    else if (name == "TOF PI" || name == "PI")
                    {
                        // Both TOF PI and PI map to the same code, 6.
                        scanType = 6;
                    }
                    else if (name == "TOF MS")
                    {
                        scanType = 8;
                    }
                    else if (name == "TOF MS2")
                    {
                        scanType = 9;
                    }
                    else if (name.StartsWith("TOF Precursor"))
                    {
                        // Unlike the other names, this is a prefix match, so any name that begins
                        // with TOF Precursor gives 10. It is tested after TOF MS and TOF MS2, and
                        // those exact names cannot match this prefix.
                        scanType = 10;
                    }
                    else if (name == "EPI")
                    {
                        scanType = 11;
                    }
                    else if (name == "ER")
                    {
                        scanType = 12;
                    }
                    else if (name == "MS3")
                    {
                        scanType = 13;
                    }
                    else if (name == "TDF")
                    {
                        scanType = 14;
                    }
                    else if (name == "EMC")
                    {
                        scanType = 15;
                    }
                    else if (name == "EMS")
                    {
                        scanType = 16;
                    }
                    else
                    {
                        // Every name not listed above ends here, so the codes produced are 0
                        // through 16 and 18.
                        scanType = 18;
                    }
                }

                return scanType;
            }

            // Writing the scan type throws; the value is only ever derived from the file.
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Reports 1 only when the experiment's polarity is Positive. Any other enum value gives 0,
        /// so a client cannot tell those cases apart through this property.
        /// </summary>
        public int Polarity
        {
            // monitor polarity; disabled, positive or negative
            get 
            {
                if (_exp.Details.Polarity == MSExperimentInfo.PolarityEnum.Positive)
                {
                    return 1;
                }
                else 
                {
                    // Negative or Disabled
                    return 0;
                }
            }

            // The setter throws, so polarity is read-only through this wrapper.
            set { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Counts the entries of MassRangeInfo. These are the indexes GetMassRange can meaningfully
        /// take, from 0 to MassRangesCount - 1.
        /// </summary>
        public int MassRangesCount { get { return _exp.Details.MassRangeInfo.Length; } }

        /// <summary>
        /// Returns a new Transition bound to this experiment and massIdx, without checking the
        /// index. An out-of-range index only fails later, when a Transition property indexes
        /// MassRangeInfo. Each call creates a separate object.
        /// </summary>
        public object GetMassRange(int massIdx)
        {
            return new Transition(_exp, massIdx);
        }

        #region Not implemented functions
        /// <summary>
        /// The remaining IExperiment members exist to satisfy the interface. Each one throws
        /// NotImplementedException when it is called, read or written.
        /// </summary>
        public double CalculateDuration()
        {
            throw new NotImplementedException();
        }

        public object CreateMassRange(out int plIdx)
        {
            throw new NotImplementedException();
        }

        public void DeleteAllMasses()
        {
            throw new NotImplementedException();
        }

        public void DeleteMassRange(int massIdx)
        {
            throw new NotImplementedException();
        }

        public string Description
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public double FixedMass
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public void GetCADAccessType(out short iVal)
        {
            throw new NotImplementedException();
        }

        public double GetCADValue()
        {
            throw new NotImplementedException();
        }

        public double GetMinSettlingTime()
        {
            throw new NotImplementedException();
        }

        public int GetSettlingMask()
        {
            throw new NotImplementedException();
        }

        public void InitExperiment()
        {
            throw new NotImplementedException();
        }

        public double IntensityThreshold
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public void IsCompOrMassParamTheSame(string AccessID, out int pRes)
        {
            throw new NotImplementedException();
        }

        public double MassDefect
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public double MinPeakSeparation
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public double MinPeakWidth
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public short NumOfMCAScans
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public double PauseBetweenMassRanges
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public short Q1ResolutionFlag
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public short Q3ResolutionFlag
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public short ScanMode
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public void SetDefaultPolarity(int bPolarity, int flag)
        {
            throw new NotImplementedException();
        }

        public void SetDefaultScanType(short ScanType, int flag)
        {
            throw new NotImplementedException();
        }

        public double SettlingTime
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public int SmartQ2SettlingOn
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public object SourceParamsTbl
        {
            get { throw new NotImplementedException(); }
        }

        public int UseMCAScans
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public void ValidateExperiment(out int bIsValid)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
