/*
 * Adapts a Clearcore2 sample to the MSMethodSvrLib IMassSpecMethod COM interface so that clients
 * can query the method behind its acquisition. The sample is fixed at construction and read
 * through its Details on each call. Description gives the acquisition method name, and
 * GetMassSpecConfigInfo gives the instrument name, with the quadrupole count and model reported as
 * zero.
 */
using System;
using System.Runtime.InteropServices;
using MSMethodSvrLib;

namespace CaldeVel
{
    /// <summary>
    /// Visible to COM with an AutoDual class interface under a fixed Guid. The Guid is the identity
    /// registered clients create and bind to, and the public member order shapes the dual interface
    /// they call through.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("2D321EB6-0FE4-4145-A1F9-43C9C1DD7726")]
    public class MSMethod : IMassSpecMethod
    {
        /// <summary>
        /// The sample supplied at construction. No member reassigns it, so each instance answers
        /// for exactly one sample.
        /// </summary>
        private Clearcore2.Data.DataAccess.SampleData.Sample _sampleObj;

        /// <summary>
        /// Stores the sample without checking it. A null argument only surfaces as a
        /// NullReferenceException when Description or GetMassSpecConfigInfo first reads the
        /// details.
        /// </summary>
        public MSMethod(Clearcore2.Data.DataAccess.SampleData.Sample sampleObj)
        {
            _sampleObj = sampleObj;
        }

        #region IMassSpecMethod Members

        /// <summary>
        /// Read from the sample details on every call rather than cached.
        /// </summary>
        public string Description
        {
            get
            {
                return _sampleObj.Details.AcquisitionMethodName;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// C# requires every out parameter to be assigned before the method returns, so pNumQuads
        /// and pModel are set to zero because nothing from the sample feeds them. Only configVer
        /// carries data: the instrument name from the sample details.
        /// </summary>
        public void GetMassSpecConfigInfo(out int pNumQuads, out int pModel, out string configVer)
        {
            pNumQuads = 0;
            pModel = 0;
            configVer = _sampleObj.Details.InstrumentName;
        }

        public object CreatePeriod(out int pPeriodIdx)
        {
            throw new NotImplementedException();
        }

        public void DeletePeriod(int lPeriodIdx)
        {
            throw new NotImplementedException();
        }

        public int EmbeddedValveEnabled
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

        public object GetInternalValveMethod()
        {
            throw new NotImplementedException();
        }

        public object GetNextPeriod(object lpunkCurPeriod)
        {
            throw new NotImplementedException();
        }

        public object GetParamSettingsSvr()
        {
            throw new NotImplementedException();
        }

        public object GetPeriod(int periodIdx)
        {
            throw new NotImplementedException();
        }

        public object GetPrevPeriod(object lpunkCurrentPer)
        {
            throw new NotImplementedException();
        }

        public double MaxDwellTime
        {
            get { throw new NotImplementedException(); }
        }

        public double MaxIntensityThreshold
        {
            get { throw new NotImplementedException(); }
        }

        public double MaxPauseBetweenMassRanges
        {
            get { throw new NotImplementedException(); }
        }

        public double MaxPeriodDelay
        {
            get { throw new NotImplementedException(); }
        }

        public double MaxPeriodDuration
        {
            get { throw new NotImplementedException(); }
        }

        public double MaxSettlingTime
        {
            get { throw new NotImplementedException(); }
        }

        public double MinCADGasEvacuateTime
        {
            get { throw new NotImplementedException(); }
        }

        public double MinCADGasInjectTime
        {
            get { throw new NotImplementedException(); }
        }

        public double MinDwellTime
        {
            get { throw new NotImplementedException(); }
        }

        public double MinMassStepSize
        {
            get { throw new NotImplementedException(); }
        }

        public double MinPauseBetweenMassRanges
        {
            get { throw new NotImplementedException(); }
        }

        public double MinSettlingTime
        {
            get { throw new NotImplementedException(); }
        }

        public int PeriodCount
        {
            get { throw new NotImplementedException(); }
        }

        public void SetMaxNumOfPeriods(int lMax)
        {
            throw new NotImplementedException();
        }

        public short SyncMode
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

        public void UpdateSettlingTime(object lpunkPeriod)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
