/*
 * Wraps one CEPR record as a command of type "2", and hands payload length, payload building and
 * payload parsing to that record. Construction resets the record to its defaults and gives it ID
 * 1. Copying builds a fresh CEPR from the source, so the two commands do not share a record.
 * Equality and hashing both look through to the wrapped record.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EPATimpProtocol_V8
{
    public class CEPRCmd
    {
        CEPR _EPR = new CEPR();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        public CEPRCmd()
        {
            SetDefaultValues();
        }
        public CEPRCmd(CEPRCmd eprcmd) : this()
        {
            this.SetValues(eprcmd);
        }
        ~CEPRCmd()
        {

        }
        public CEPR EPR
        {
            get { return _EPR; }
            // Stores the reference as given, so the caller and this command share the same record
            // afterwards.
            set { _EPR = value; }
        }
        public virtual void SetDefaultValues()
        {
            EPR.SetDefaultValues();
            EPR.ID = 1;
        }
        public void SetValues(CEPRCmd eprcmd)
        {
            this.EPR = new CEPR(eprcmd.EPR);
        }
        public override bool Equals(object other)
        {
            return other is CEPRCmd
                && _EPR.Equals(((CEPRCmd)other)._EPR);
        }
        /// <summary>
        /// Equals compares the wrapped records. CEPR keeps the object hash, so the hash comes from
        /// fields that CEPR.Equals compares, and two equal commands hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return _EPR == null ? 0 : HashCode.Combine(_EPR.ID, _EPR.EPR_EPT, _EPR.EPR_EPN, _EPR.EPR_BN, _EPR.EPR_PN);
        }
        public virtual bool IsValid()
        {
            return true;
        }
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The command type is always the fixed text "2", whatever the record holds.
            commandType = 2.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _EPR.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the result holds only this record's payload, whatever text the
            // caller passed in.
            payload = string.Empty;
            _EPR.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _EPR.SetEPACommandPayload(payload);
        }
        public bool EPREquals(CEPR other)
        {
            return _EPR.Equals(other);
        }
    }
}
