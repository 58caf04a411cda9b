/*
 * Wraps one track record as a command: a fixed type code, plus payload length and payload text
 * delegated to the wrapped record. The defaults set the record's ID to 1. Copying and equality
 * both work on the wrapped record.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CTRACKCmd
    {
        private CTRACK _TRACK = new CTRACK();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CTRACKCmd()
        {
            this.SetDefaultValues();
        }

        public CTRACKCmd(CTRACKCmd trackcmd) : this()
        {
            this.SetValues(trackcmd);
        }

        ~CTRACKCmd()
        {
        }
            
        /// <summary>
        /// The setter replaces the reference. Handlers attached to the old record do not follow the
        /// new one.
        /// </summary>
        public CTRACK TRACK
        {
            get
            {
                return this._TRACK;
            }
            set
            {
                this._TRACK = value;
            }
        }

        public virtual void SetDefaultValues()
        {
            this.TRACK.SetDefaultValues();
            this.TRACK.ID = 1U;
        }

        /// <summary>
        /// Builds a new record from the source's, so the two commands never share one CTRACK.
        /// </summary>
        public void SetValues(CTRACKCmd trackcmd)
        {
            this.TRACK = new CTRACK(trackcmd.TRACK);
        }


        public override bool Equals(object other)
        {
            // Delegates to CTRACK.Equals, so two commands are equal when their nine stored fields
            // match.
            return other is CTRACKCmd && this._TRACK.Equals(((CTRACKCmd)other)._TRACK);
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
            // Gives the decimal text of 0x5E, which is "94".
            commandType = System.Convert.ToString(0x5E);
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._TRACK.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CTRACK.GetEPACommandPayload appends, so the result holds only
            // this record.
            payload = string.Empty;
            this._TRACK.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing depends on the record's field order and length prefixes; see
            // CTRACK.SetEPACommandPayload.
            this._TRACK.SetEPACommandPayload(payload);
        }

        public bool TRACKEquals(CTRACK other)
        {
            return this._TRACK.Equals(other);
        }
    }
}
