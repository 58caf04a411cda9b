/*
 * Wraps one CEPS record as command type "86", and hands payload length, payload building and
 * payload parsing to it. Construction resets the record and sets its ID to 1 through the CEPS
 * setter. Copying creates a new CEPS from the source record, so the two commands share nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EPATimpProtocol_V8
{
    public class CEPSCmd
    {
        CEPS _EPS = new CEPS();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        public CEPSCmd()
        {
            SetDefaultValues();
        }
        public CEPSCmd(CEPSCmd epscmd) : this()
        {
            this.SetValues(epscmd);
        }
        ~CEPSCmd()
        {

        }
        public CEPS EPS
        {
            get { return _EPS; }
            // Assigning here shares the given record with the caller; SetValues builds a copy
            // instead.
            set { _EPS = value; }
        }
        public virtual void SetDefaultValues()
        {
            EPS.SetDefaultValues();
            EPS.ID = 1;
        }
        public void SetValues(CEPSCmd epscmd)
        {
            this.EPS = new CEPS(epscmd.EPS);
        }
        public override bool Equals(object other)
        {
            return other is CEPSCmd
                && _EPS.Equals(((CEPSCmd)other)._EPS);
        }
        /// <summary>
        /// Equals compares the wrapped records. CEPS keeps the object hash, so the hash comes from
        /// fields that CEPS.Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            // A null record hashes to 0. Fields other than these four still affect Equals but
            // leave the hash unchanged.
            return _EPS == null ? 0 : HashCode.Combine(_EPS.ID, _EPS.EPS_EPT, _EPS.EPS_EPN, _EPS.EPS_GN);
        }
        public virtual bool IsValid()
        {
            return true;
        }
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 86.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _EPS.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CEPS.GetEPACommandPayload appends to whatever text it is
            // given.
            payload = string.Empty;
            _EPS.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _EPS.SetEPACommandPayload(payload);
        }
        public bool EPSEquals(CEPS other)
        {
            return _EPS.Equals(other);
        }

    }
}
