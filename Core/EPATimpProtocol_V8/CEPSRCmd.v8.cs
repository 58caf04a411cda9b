/*
 * Wraps one CEPSR as EPA command type 88 and hands payload length, encoding and decoding to it. A
 * new command starts from CEPSR defaults with ID set to 1. SetValues deep-copies the inner record
 * through CEPSR's copy constructor, while the EPSR setter stores the reference it is given, so
 * that record is then shared with the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using System.Linq.Expressions;


namespace EPATimpProtocol_V8
{
    public class CEPSRCmd
    {
        #region Constructors
        public CEPSRCmd() 
        {
            SetDefaultValues();
        }
        public CEPSRCmd(CEPSRCmd epsrcmd) : this() { SetValues(epsrcmd); }
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        ~CEPSRCmd() { }
        #endregion

        #region Properties
        private CEPSR _EPSR = new CEPSR();

        public CEPSR EPSR
        {
            get { return _EPSR; }
            set { _EPSR = value; }
        }
        #endregion

        #region Static Accessors
        #endregion
        #region Methods

        public virtual void SetDefaultValues()
        {
            EPSR.SetDefaultValues();
			EPSR.ID = 1; 
		}
        
        public void SetValues(CEPSRCmd epsrcmd)
        {
            EPSR = new CEPSR(epsrcmd.EPSR);
		}
		
		public override bool Equals(object other)
		{
			// Equality depends only on the wrapped records, through CEPSR.Equals.
			bool objectsAreEqual = (other is CEPSRCmd) &&
				_EPSR.Equals(((CEPSRCmd)other)._EPSR);
			return objectsAreEqual;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 88.ToString();
        }

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			// For a plain CEPSR this yields "18".
			_EPSR.GetEPAPayloadLength(ref payloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first because CEPSR.GetEPACommandPayload appends to the string it receives.
			payload = string.Empty;
			_EPSR.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_EPSR.SetEPACommandPayload(payload);
		}
				
        public bool EPSREquals(CEPSR other)
        {
            return _EPSR.Equals(other);
        }

        #endregion // Methods
	}
}
