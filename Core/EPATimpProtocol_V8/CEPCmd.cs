/*
 * Wraps one CEP as command type 1, passing payload length, payload building and payload parsing
 * through to it; the default state sets the wrapped object's ID to 1.
 */
using System;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
    public class CEPCmd
    {
        public CEPCmd()
        {
            SetDefaultValues();
        }
        public CEPCmd(CEPCmd epcmd) : this()
        {
            SetValues(epcmd);
        }
        ~CEPCmd()
        {
        }
        public CEP EP
        {
            get { return _EP; }
            set { _EP = value; }
        }

        public virtual void SetDefaultValues()
        {
            EP.SetDefaultValues();
            EP.ID = 1;
        }

        public void SetValues(CEPCmd epcmd)
        {
            // Builds a new CEP from epcmd.EP, so this command does not share epcmd's object.
            EP = new CEP(epcmd.EP);
        }

        public override bool Equals(object other)
        {
            // Equal only when the other object is a CEPCmd whose CEP compares equal.
            return (other is CEPCmd) && (_EP.Equals(((CEPCmd)other)._EP));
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
            commandType = 1.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _EP.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Reset to empty before the CEP call so the result holds only this command's payload,
            // not text left over from the caller.
            payload = string.Empty;
            _EP.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _EP.SetEPACommandPayload(payload);
        }
        public bool EPEquals(CEP other)
        {
            return _EP.Equals(other);
        }
#region private to class

        private CEP _EP = new CEP();
#endregion
#region private to class
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
#endregion
	}
}
