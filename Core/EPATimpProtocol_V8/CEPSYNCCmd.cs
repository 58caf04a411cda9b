/*
 * Wraps one CEPSYNC instance as a command. It supplies a fixed command type string of 67 and
 * passes payload length, payload building and payload parsing on to the wrapped object. At
 * construction the inner defaults are applied first and then its ID is forced to 1.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CEPSYNCCmd
    {
        private CEPSYNC _EPSYNC = new CEPSYNC();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CEPSYNCCmd()
        {
            SetDefaultValues();
        }
        public CEPSYNCCmd(CEPSYNCCmd epsynccmd)
            : this()
        {
            SetValues(epsynccmd);
        }
        ~CEPSYNCCmd()
        {
        }

        public CEPSYNC EPSYNC
        {
            get { return _EPSYNC; }
            set { _EPSYNC = value; }
        }

        public virtual void SetDefaultValues()
        {
            EPSYNC.SetDefaultValues();
            EPSYNC.ID = 1;
        }

        public void SetValues(CEPSYNCCmd epsynccmd)
        {
            // Replaces the reference with a new CEPSYNC built from the source's, so the two
            // commands no longer hold the same inner instance.
            EPSYNC = new CEPSYNC(epsynccmd.EPSYNC);
        }

        public override bool Equals(Object other)
        {
            bool same = false;
            if (other is CEPSYNCCmd)
            {
                // Equality depends only on the wrapped CEPSYNC; the unknown-node and
                // unknown-attribute lists are not compared.
                same = _EPSYNC.Equals(((CEPSYNCCmd)other).EPSYNC);
            }
            return same;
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
            commandType = 67.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _EPSYNC.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the caller's string first, so the result never carries whatever text was
            // passed in.
            payload = string.Empty;
            _EPSYNC.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _EPSYNC.SetEPACommandPayload(payload);
        }

        public bool EPSYNCEquals(CEPSYNC other)
        {
            return _EPSYNC.Equals(other);
        }
    }
}
