/*
 * Exposes a single parameter of one transition to COM clients through IParameterData.
 * ParamTable.FindParameter creates it from the experiment and transition index of the Transition
 * whose parameter table was read. Clients read startVal, and every other member throws
 * NotImplementedException.
 */
using Clearcore2.Data.DataAccess.SampleData;
using ParameterSvrLib;
using System.Runtime.InteropServices;
using System;

namespace CaldeVel
{
    [ComVisible(true), Guid("4A855B8E-2DF7-4A5D-83D3-75643DC55BC5"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class CEParam : IParameterData
    {
        private MSExperiment _exp;
        private int _transitionIdx;

        /// <summary>
        /// Receives the same experiment and zero-based transition index that the owning ParamTable
        /// was given, so the parameter refers to the mass range that Transition reads.
        /// </summary>
        public CEParam(MSExperiment exp, int transitionIdx)
        {
            _exp = exp;
            _transitionIdx = transitionIdx;
        }

        /// <summary>
        /// The getter does not read the experiment or the index, so every transition reports the
        /// same start value.
        /// </summary>
        public float startVal 
        { 
            get 
            {
                // Implementation in order to not return exceptions only.
                return 0;
            } 
            
            // Writing the start value throws, so clients can only read it.
            set { throw new NotImplementedException(); }
        }

        #region Not Implemented

        public void GetParameter(out string pParamId, out float pStart, out float pStop, out float pStep)
        {
            throw new NotImplementedException();
        }

        public void GetParameterLimits(out float fMin, out float fMax)
        {
            throw new NotImplementedException();
        }

        public void SetParameter(string paramId, float start, float stop, float step)
        {
            throw new NotImplementedException();
        }

        public void SetParameterLimits(float fMin, float fMax)
        {
            throw new NotImplementedException();
        }

        public string paramId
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

        public float stepVal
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

        public float stopVal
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
        #endregion
    }
}
