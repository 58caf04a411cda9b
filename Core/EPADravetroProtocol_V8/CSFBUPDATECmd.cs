/*
 * Wraps one CSFBUPDATE as a command of type 62 whose default ID is 1, forwarding payload length,
 * building and parsing to that inner record.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;


namespace EPADravetroProtocol_V8
{
    public class CSFBUPDATECmd
    {
        private CSFBUPDATE _SFBUPDATE = new CSFBUPDATE();

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        public CSFBUPDATECmd()
        {
            this.SetDefaultValues();
        }

        public CSFBUPDATECmd(CSFBUPDATECmd sfbupdatecmd)
            : this()
        {
            this.SetValues(sfbupdatecmd);
        }
        ~CSFBUPDATECmd()
        {
        }

        /// <summary>
        /// The setter stores the given reference, so the record is then shared with the caller;
        /// SetValues instead makes a copy.
        /// </summary>
        public CSFBUPDATE SFBUPDATE
        {
            get
            {
                return _SFBUPDATE;
            }
            set
            {
               _SFBUPDATE = value; 
            }
        }
        public virtual void SetDefaultValues()
        {
            SFBUPDATE.SetDefaultValues();
            // Replaces the inner default ID of 0 after the record's own defaults are applied.
            SFBUPDATE.ID = 1;
        }

        public void SetValues(CSFBUPDATECmd sfbupdatecmd)
        {
            SFBUPDATE = new CSFBUPDATE(sfbupdatecmd.SFBUPDATE);
        }

        public override bool Equals(object other)
        {
            return ((other is CSFBUPDATECmd) && (this.SFBUPDATE.Equals(((CSFBUPDATECmd)other).SFBUPDATE)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Always true; the inner record's IsValid is not consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            return (true);
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = ((UInt16)62).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _SFBUPDATE.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because the inner method appends, so repeated calls return a single
            // payload rather than a growing string.
            payload = string.Empty;
            _SFBUPDATE.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _SFBUPDATE.SetEPACommandPayload(payload);
        }

        public bool SFBUPDATEEquals(CSFBUPDATE other)
        {
            return(_SFBUPDATE.Equals(other));
        }
    }
}
