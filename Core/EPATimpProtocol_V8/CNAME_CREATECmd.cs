/*
 * Wraps one CNAME_CREATE record as a command whose type string is always "47", and passes payload
 * length, payload building and payload parsing straight to that record. The copy constructor runs
 * the default setup first, then replaces the record with a new CNAME_CREATE built from the
 * source's record. Equality and hashing both work from the wrapped record.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CNAME_CREATECmd
    {
        private CNAME_CREATE _NAME_CREATE = new CNAME_CREATE();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CNAME_CREATECmd()
        {
            SetDefaultValues();
        }

        public CNAME_CREATECmd(CNAME_CREATECmd name_createcmd)
            : this()
        {
            SetValues(name_createcmd);
        }

        ~CNAME_CREATECmd()
        {
        }

        public CNAME_CREATE NAME_CREATE
        {
            get
            {
                return _NAME_CREATE;
            }
            set
            {
                _NAME_CREATE = value;
            }
        }

        /// <summary>
        /// Virtual and called from the constructor, so an override runs before the subclass
        /// constructor body; the record is reset first and then given ID 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            NAME_CREATE.SetDefaultValues();
            NAME_CREATE.ID = 1;
        }

        public void SetValues(CNAME_CREATECmd name_createcmd)
        {
            // Swaps in a new record instead of editing the current one, which discards the
            // defaults set by the constructor; a null argument throws.
            NAME_CREATE = new CNAME_CREATE(name_createcmd.NAME_CREATE);
        }

        public override Boolean Equals(Object other)
        {
            // Null or any other type gives false, while a subclass instance matches on its record
            // alone.
            if (other is CNAME_CREATECmd)
            {
                return NAME_CREATE.Equals(((CNAME_CREATECmd)other).NAME_CREATE);
            }
            return false;
        }

        public override int GetHashCode()
        {
            // CNAME_CREATE keeps the object hash, so hash fields that CNAME_CREATE.Equals compares.
            return NAME_CREATE == null ? 0 : HashCode.Combine(NAME_CREATE.NAME_CREATE_NM, NAME_CREATE.NAME_CREATE_O1, NAME_CREATE.NAME_CREATE_EPT, NAME_CREATE.NAME_CREATE_EPNI, NAME_CREATE.NAME_CREATE_EPNF, NAME_CREATE.NAME_CREATE_MSG, NAME_CREATE.ID, NAME_CREATE.RmrLabel);
        }

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 47.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            NAME_CREATE.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the caller's value so the record's method starts from an empty string.
            payload = String.Empty;
            NAME_CREATE.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(String payload)
        {
            _NAME_CREATE.SetEPACommandPayload(payload);
        }

        public Boolean NAME_CREATEEquals(CNAME_CREATE other)
        {
            return NAME_CREATE.Equals(other);
        }
    }
}
