/*
 * Wraps one statistics record as command type 41, gives that record ID 1 by default, and hands
 * payload sizing, encoding and decoding to it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace DaldaVan
{
    public class CSYSTEMCHECKSTATSCmd
    {
        /// <summary>
        /// The property setter stores any reference it is given as is, so an assigned record stays
        /// shared with the caller.
        /// </summary>
        private CSYSTEMCHECKSTATS _SYSTEMCHECKSTATS = new CSYSTEMCHECKSTATS();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CSYSTEMCHECKSTATSCmd()
        {
            SetDefaultValues();
        }

        public CSYSTEMCHECKSTATSCmd(CSYSTEMCHECKSTATSCmd systemcheckstatscmd)
            : this()
        {
            SetValues(systemcheckstatscmd);
        }

        ~CSYSTEMCHECKSTATSCmd()
        {
        }

        public CSYSTEMCHECKSTATS SYSTEMCHECKSTATS
        {
            get
            {
                return _SYSTEMCHECKSTATS;
            }
            set
            {
                _SYSTEMCHECKSTATS = value;
            }
        }

        //Action items
        public virtual void SetDefaultValues()
        {
            SYSTEMCHECKSTATS.SetDefaultValues();
            // The ID appears only in the record's config strings, not in its command payload.
            SYSTEMCHECKSTATS.ID = 1;
        }

        public void SetValues(CSYSTEMCHECKSTATSCmd systemcheckstatscmd)
        {
            // Builds a new record instead of sharing the source's instance, so later edits to
            // either command do not affect the other.
            SYSTEMCHECKSTATS = new CSYSTEMCHECKSTATS(systemcheckstatscmd.SYSTEMCHECKSTATS);
        }

        public override bool Equals(object other)
        {
            // Two commands are equal when their records' fields are equal.
            return other is CSYSTEMCHECKSTATSCmd &&
                this._SYSTEMCHECKSTATS.Equals(((CSYSTEMCHECKSTATSCmd)other)._SYSTEMCHECKSTATS);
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
            commandType = ((ushort)41).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _SYSTEMCHECKSTATS.GetEPAPayloadLength(ref payloadLength);
        }
        
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the payload first, whereas the record's own method appends to what it is
            // given.
            payload = string.Empty;
            _SYSTEMCHECKSTATS.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _SYSTEMCHECKSTATS.SetEPACommandPayload(payload);
        }
        
        public bool SYSTEMCHECKSTATSEquals(CSYSTEMCHECKSTATS other)
        {
            return _SYSTEMCHECKSTATS.Equals(other);
        }
    }
}
