/*
 * Wraps a single CRAMP as command type 4 and forwards payload length, payload building and payload
 * parsing to it; the defaults set the inner record's ID to 1.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CRAMPCmd
    {
        private CRAMP _RAMP = new CRAMP();
        protected List<XElement> _UnknownNodes  = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        public CRAMPCmd()
        {
            this.SetDefaultValues();
        }
        public CRAMPCmd(CRAMPCmd rampcmd) : this() { this.SetValues(rampcmd); }
        ~CRAMPCmd() { }
        public CRAMP RAMP
        {
            get { return _RAMP; }
            set { _RAMP = value; }
        }

        public virtual void SetDefaultValues()
        {
            RAMP.SetDefaultValues();
            RAMP.ID = 1;
        }
        public void SetValues(CRAMPCmd rampcmd)
        {
			// Copies into a fresh CRAMP through its copy constructor, so the two commands never
			// share one record; the values pass the setters' clamps and checks again.
			RAMP = new CRAMP(rampcmd.RAMP);
        }

        public override bool Equals(object other)
        {
            bool equals = other is CRAMPCmd &&
                _RAMP.Equals(((CRAMPCmd)other)._RAMP) ;
           return equals;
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
           commandType = String.Format("{0}", (UInt16)4);
            
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
			_RAMP.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Cleared first because CRAMP.GetEPACommandPayload appends to whatever string it is
			// given.
			payload = string.Empty;
			_RAMP.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
			_RAMP.SetEPACommandPayload(payload);
        }
        public bool RAMPEquals(CRAMP other)
        {
			return _RAMP.Equals(other);
        }
    }
}
