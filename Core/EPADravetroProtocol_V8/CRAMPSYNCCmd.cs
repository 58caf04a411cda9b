/*
 * Wraps one CRAMPSYNC parameter block as a protocol command with type code 68. Construction fills
 * the block's defaults and then sets its ID to 1. The payload length, payload building and payload
 * parsing all pass straight through to the wrapped block, so this class itself adds only the type
 * code, copying and equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EPATimpProtocol_V8;

namespace EPADravetroProtocol_V8
{
    public class CRAMPSYNCCmd
    {
        #region protected Variables
        private CRAMPSYNC _RAMPSYNC = new CRAMPSYNC();

        // Used to store any element that is not recognized when loading from a file
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();

        // Used to store any attribute that is not recognized when loading from a file
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        #endregion

        #region Constructors
        public CRAMPSYNCCmd()
        {
            SetDefaultValues();
        }

        public CRAMPSYNCCmd(CRAMPSYNCCmd rampsynccmd) : this()
        {

            SetValues(rampsynccmd);
        }

        //Destructor
        ~CRAMPSYNCCmd()
        {

        }
        #endregion

        #region Properties
        public CRAMPSYNC RAMPSYNC
        {
            get { return _RAMPSYNC; }
            set { _RAMPSYNC = value; }
        }
        #endregion

        #region public Methods
        public virtual void SetDefaultValues()
        {
            RAMPSYNC.SetDefaultValues();
            // Runs after the block's own defaults, so a default command carries ID 1 whatever
            // those defaults set.
            RAMPSYNC.ID = 1;
        }

        public void SetValues(CRAMPSYNCCmd rampsynccmd)
        {
            // Builds a new CRAMPSYNC from the source's block instead of taking its reference, so
            // later edits to either command do not reach the other.
            RAMPSYNC = new CRAMPSYNC(rampsynccmd.RAMPSYNC);
        }

        public override bool Equals(Object other)
        {
            return other is CRAMPSYNCCmd && _RAMPSYNC.Equals(((CRAMPSYNCCmd)other)._RAMPSYNC);
        }

        public override int GetHashCode() => base.GetHashCode(); //Equals is used instead

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 68.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _RAMPSYNC.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the block's output is the whole payload rather than being added to
            // whatever text the caller passed in.
            payload = string.Empty;
            _RAMPSYNC.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _RAMPSYNC.SetEPACommandPayload(payload);
        }

        public bool RAMPSYNCEquals(CRAMPSYNC other)
        {
            return _RAMPSYNC.Equals(other);
        }
        #endregion
    }
}
