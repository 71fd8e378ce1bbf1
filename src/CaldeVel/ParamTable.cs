/*
 * Serves as the mass-dependent parameter table of one transition, reached through
 * Transition.MassDepParamTbl. It keeps the experiment and transition index it was given and passes
 * them to a new CEParam whenever FindParameter is called. The other IParamDataColl members throw
 * NotImplementedException.
 */
using System.Runtime.InteropServices;
using System;
using ParameterSvrLib;
using Clearcore2.Data.DataAccess.SampleData;

namespace CaldeVel
{
    [ComVisible(true), Guid("14047FCE-9A57-4D92-9238-8677663D6BF5"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class ParamTable : IParamDataColl
    {
        private MSExperiment _exp;
        private int _transitionIdx;

        /// <summary>
        /// Receives the experiment and zero-based transition index from Transition unchanged.
        /// </summary>
        public ParamTable(MSExperiment exp, int transitionIdx)
        {
            _exp = exp;
            _transitionIdx = transitionIdx;
        }

        /// <summary>
        /// Any name, including "CE", an unknown name or null (a null string switch goes to
        /// default), returns a new CEParam for the same transition. sIdx is always 0, and a fresh
        /// object is created on every call.
        /// </summary>
        public object FindParameter(string bstrName, out short sIdx)
        {
            sIdx = 0;
            switch (bstrName)
            {
                case "CE":
                    return new CEParam(_exp, _transitionIdx);
                default:
                    return new CEParam(_exp, _transitionIdx);
            }
        }

        #region Not Implemented
        public short AddParameter()
        {
            throw new System.NotImplementedException();
        }

        public void AddSetParameter(string id, float start, float stop, float step, out short index)
        {
            throw new System.NotImplementedException();
        }

        public void CopyFrom(object pUnkParamData)
        {
            throw new System.NotImplementedException();
        }

        public short Count
        {
            get 
            {
                //Returned -1 reported a COM exception
                throw new System.NotImplementedException(); 
            }
        }

        public string Description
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

        public object GetParameter(short sItem)
        {
            throw new System.NotImplementedException();
        }

        public int IsEmpty()
        {
            throw new System.NotImplementedException();
        }

        public void RemoveAllParameters()
        {
            throw new System.NotImplementedException();
        }

        public void RemoveParameter(short sItem)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Enumeration throws, so clients must look parameters up by name through FindParameter.
        /// </summary>
        public object _NewEnum()
        {
            throw new System.NotImplementedException();
        }
        #endregion
    }
}
