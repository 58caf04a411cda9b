/*
 * Wraps one CEPCF as a protocol command, in the same way CEPCCmd wraps a CEPC. The constructor
 * resets the CEPCF to defaults and sets its ID to 1, and the copy constructor replaces it with a
 * fresh copy. Payload length, building and parsing go straight to the CEPCF. Equality goes through
 * CEPCF.Equals, and the command type is the fixed string "3".
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CEPCFCmd
    {
        private CEPCF _EPCF = new CEPCF();
		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CEPCFCmd()
        {
            SetDefaultValues();
        }

        public CEPCFCmd(CEPCFCmd epcfcmd) : this()
        {
            SetValues(epcfcmd);
        }

        ~CEPCFCmd()
        {
        }

        public CEPCF EPCF
        {
            get { return _EPCF; }
            set { _EPCF = value; }
        }

        // Set this object and all (default) child objects to default values
        public virtual void SetDefaultValues()
        {
            EPCF.SetDefaultValues();
            // Runs after SetDefaultValues resets ID to 0, so a new command's CEPCF has ID 1 and
            // its config lines begin "0,1,".
            EPCF.ID = 1;
        }

        public void SetValues(CEPCFCmd epcfcmd)
        {
            // The CEPCF copy constructor copies through the setters, so the source's values are
            // re-validated; an outside reference to the old EPCF is left detached.
            EPCF = new CEPCF(epcfcmd.EPCF);
        }

        public override bool Equals(Object other)
        {
            return (other is CEPCFCmd && _EPCF.Equals(((CEPCFCmd)other)._EPCF));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Checks to see if enough information has been provided to be valid.
        public virtual bool IsValid()
        {
            return true;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 3.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _EPCF.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CEPCF.GetEPACommandPayload appends to the string it receives.
            payload = string.Empty;
            _EPCF.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _EPCF.SetEPACommandPayload(payload);
        }

        public bool EPCFEquals(CEPCF other)
        {
            return (_EPCF.Equals(other));
        }

    }
}
