/*
 * Exposes one mass range of an experiment to COM clients through IMassRange.
 * Experiment.GetMassRange creates it with the experiment and a zero-based index into
 * Details.MassRangeInfo. The mass getters index that array on each read and choose a value by the
 * entry's exact runtime type. MassDepParamTbl leads on to ParamTable and CEParam for the same
 * index. Setters and the remaining members throw NotImplementedException.
 */
using System.Runtime.InteropServices;
using System;
using Clearcore2.Data.DataAccess.SampleData;
using MSMethodSvrLib;

namespace CaldeVel
{
    [ComVisible(true), Guid("FD6B1C03-5592-45D4-8967-8BEBAC346231"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class Transition : IMassRange
    {
        MSExperiment _exp;
        int _transitionIdx;

        public Transition(MSExperiment exp, int transitionIdx) 
        {
            _exp = exp;
            _transitionIdx = transitionIdx;
        }

        /// <summary>
        /// Always reports one mass-dependent parameter. This matches ParamTable, whose
        /// FindParameter returns a CEParam for any name.
        /// </summary>
        public int MassDepParamCount { get { return 1; } }

        /// <summary>
        /// Each read returns a new ParamTable for the same experiment and index.
        /// </summary>
        public object MassDepParamTbl 
        { 
            get 
            { 
                return new ParamTable(_exp, _transitionIdx); 
            } 
        }

        public double QstartMass
        {
            get
            {
                // The index is used without a range check, so an index at or beyond
                // MassRangesCount throws here rather than when the Transition is constructed.
                MassRange massRange = _exp.Details.MassRangeInfo[_transitionIdx];
                // GetType() compares exact types, so a subclass of either range type would fall
                // through to 0. SIM entries give their single Mass, and MRM entries give Q1Mass.
                if (massRange.GetType() == typeof(SIMMassRange))
                {
                    return ((SIMMassRange)massRange).Mass;
                }
                else if (massRange.GetType() == typeof(MRMMassRange))
                {
                    return ((MRMMassRange)massRange).Q1Mass;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
        public double QstepMass
        {
            get
            {
                MassRange massRange = _exp.Details.MassRangeInfo[_transitionIdx];
                // Only MRM entries give a non-zero value, their Q3Mass; SIM entries and every
                // other kind give 0.
                if (massRange.GetType() == typeof(MRMMassRange))
                {
                    return ((MRMMassRange)massRange).Q3Mass;
                }
                else
                {
                    return 0;
                }
            }

            set
            {
                throw new System.NotImplementedException();
            }
        }

        #region Not implemented

        public double DwellTime
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public void GetMassRange(out double pdStart, out double pdStop, out double pdStep)
        {
            throw new System.NotImplementedException();
        }

        public int GetNumOfMassPoints()
        {
            throw new System.NotImplementedException();
        }

        public int IsDummy
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public double QstopMass
        {
            get
            {
                throw new System.NotImplementedException();
            }
            set
            {
                throw new System.NotImplementedException();
            }
        }

        public void SetMassRange(double dStart, double dStop, double dStep)
        {
            throw new System.NotImplementedException();
        }
        #endregion
    }
}
