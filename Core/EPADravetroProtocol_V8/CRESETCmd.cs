/*
 * Wraps one CRESET block as a protocol command with type code 19 and a default ID of 1. The
 * payload length, payload building and payload parsing pass straight through to the block. The
 * payload is therefore the block's two length-prefixed text fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EPADravetroProtocol_V8
{
    public class CRESETCmd
    {
        #region protected Variables
        private CRESET _RESET = new CRESET();

        // Used to store any element that is not recognized when loading from a file
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();

        // Used to store any attribute that is not recognized when loading from a file
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        #endregion

        #region Constructors
        public CRESETCmd()
        {
            SetDefaultValues();
        }

        public CRESETCmd(CRESETCmd resetcmd) : this()
        {

            SetValues(resetcmd);
        }

        //Destructor
        ~CRESETCmd()
        {

        }
        #endregion

        #region Properties
        public CRESET RESET
        {
            get { return _RESET; }
            set { _RESET = value; }
        }
        #endregion

        #region public Methods
        public virtual void SetDefaultValues()
        {
            RESET.SetDefaultValues();
            // Set after the block's defaults, which leave ID at 0, so a new command starts with ID
            // 1.
            RESET.ID = 1;
        }

        public void SetValues(CRESETCmd resetcmd)
        {
            // A fresh CRESET copy is made, so the two commands do not share a block. Listeners
            // attached to the old block stay on it and no longer see this command's changes.
            RESET = new CRESET(resetcmd.RESET);
        }

        public override bool Equals(Object other)
        {
            return other is CRESETCmd && _RESET.Equals(((CRESETCmd)other)._RESET);
        }

        public override int GetHashCode() => base.GetHashCode(); //Equals is used instead

        public virtual bool IsValid()
        {
            return true;
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 19.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _RESET.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Needed because CRESET.GetEPACommandPayload appends to payload instead of replacing
            // it.
            payload = string.Empty;
            _RESET.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _RESET.SetEPACommandPayload(payload);
        }

        public bool RESETEquals(CRESET other)
        {
            return _RESET.Equals(other);
        }
        #endregion
    }
}
