using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
    public class CFILETXCmd
    {
        #region Member variables
        private CFILETX _FILETX = new CFILETX();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        #region Constructors & Destructors

        public CFILETXCmd()
        {
            SetDefaultValues();
        }

        public CFILETXCmd(CFILETXCmd filetxcmd):
            this()
        {
            // this() runs SetDefaultValues first, then the record it set up is replaced by one
            // built from the source.
            SetValues(filetxcmd);
        }

        ~CFILETXCmd()
        {

        }
        #endregion

        #region Properties
        public CFILETX FILETX
        {
            get
            {
                return _FILETX;
            }
            set
            {
                _FILETX = value;
            }
        }
        #endregion

        #region Methods

        public virtual void SetDefaultValues()
        {
            FILETX.SetDefaultValues();
            // Set after the record's own defaults, so ID is always 1 for a default command.
            FILETX.ID  = 1;

        }

        public void SetValues(CFILETXCmd filetxcmd)
        {
            // Replaces the record with a new CFILETX built from the source's record instead of
            // assigning the source's instance.
            FILETX = new CFILETX(filetxcmd.FILETX);

        }

        public override bool Equals(Object other)
        {
            // Equality depends only on the wrapped record; the unknown node and attribute lists
            // are not compared.
            return other is CFILETXCmd &&
                this._FILETX.Equals(((CFILETXCmd)other)._FILETX);
        }

        public override int GetHashCode()
        {

            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // If we get here it is valid
            return true;
        }
        //***************************************************
        // Return EPA Command code for this command
        // commandType - reference string of command type to be appended to.
        //***************************************************
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The type code is always 76, and any previous value in commandType is overwritten.
            commandType = 76.ToString();

        }
        //***************************************************
        // Return EPA Command Payload length  this command.
        // Length is in bytes
        // payloadLength - reference string of command length to be appended to.
        //***************************************************
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _FILETX.GetEPAPayloadLength(ref payloadLength);

        }

        //***************************************************
        // Return EPA Command Payload for this command.
        // payload - reference string of command payload to be appended to.
        //***************************************************
        public virtual void GetEPACommandPayload(ref string payload)
        {

            payload = string.Empty;
            // Clearing first means the result holds only what the record writes, never text
            // already in the caller's string.
            _FILETX.GetEPACommandPayload(ref payload);


        }

        //***************************************************
        // Set this objects values based on the command payload string.
        // payload - string of command payload.
        //***************************************************
        public virtual void SetEPACommandPayload(string payload)
        {
            _FILETX.SetEPACommandPayload(payload);
        }

        public bool FILETXEquals(CFILETX other)
        {
            return _FILETX.Equals(other);
        }

        #endregion
    }
}
