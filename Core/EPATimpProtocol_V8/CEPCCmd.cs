/*
 * Wraps one CEPC as a protocol command. The constructor resets the CEPC to defaults and sets its
 * ID to 1. The copy constructor then replaces it with a copy of the source's CEPC. Payload length,
 * building and parsing are delegated to that CEPC, equality compares the wrapped CEPC, and the
 * command type is a fixed code.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CEPCCmd
    {
        private CEPC _EPC = new CEPC();
		protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CEPCCmd()
        {
            SetDefaultValues();
        }

        public CEPCCmd(CEPCCmd epccmd) : this()
        {
            SetValues(epccmd);
        }

        ~CEPCCmd()
        {
        }

        public CEPC EPC
        {
            get { return _EPC; }
            set { _EPC = value; }
        }

        // Set this object and all (default) child objects to default values
        public virtual void SetDefaultValues()
        {
            EPC.SetDefaultValues();
            EPC.ID = 1;
        }

        public void SetValues(CEPCCmd epccmd)
        {
            // Builds a new CEPC instead of copying into the existing one, so an outside reference
            // to the previous EPC stops tracking this command; a null epccmd throws here.
            EPC = new CEPC(epccmd.EPC);
        }

        public override bool Equals(Object other)
        {
            return (other is CEPCCmd && _EPC.Equals(((CEPCCmd)other)._EPC));
        }

        public override int GetHashCode()
        {
            // CEPC keeps the object hash, so hash fields that CEPC.Equals compares.
            return _EPC == null ? 0 : HashCode.Combine(_EPC.ID, _EPC.EPC_EPT, _EPC.EPC_EPN, _EPC.EPC_BN, _EPC.EPC_PN);
        }

        // Checks to see if enough information has been provided to be valid.
        public virtual bool IsValid()
        {
            return true;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Always the string "84", whatever the EPC holds.
            commandType = 84.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _EPC.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the result holds only what CEPC writes, not text the caller passed
            // in.
            payload = string.Empty;
            _EPC.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _EPC.SetEPACommandPayload(payload);
        }

        public bool EPCEquals(CEPC other)
        {
            return (_EPC.Equals(other));
        }

    }
}
