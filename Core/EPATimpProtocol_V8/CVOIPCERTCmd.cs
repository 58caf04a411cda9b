using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml.Linq;
using System.Xml.XPath;



namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Wraps one CVOIPCERT so it can be sent as a VOIPCERT packet. The packet type, payload length
    /// and payload all come from here.
    /// </summary>
    public class CVOIPCERTCmd
    {
        #region Accessors
        public CVOIPCERT VOIPCERT
        {
            get
            {
                return _VOIPCERT;
            }
            set
            {
                _VOIPCERT = value;
            }
        }
        #endregion Accessors
        #region Members
        private CVOIPCERT _VOIPCERT = new CVOIPCERT();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion Members
        #region Construction
        public CVOIPCERTCmd()
        {
            this.SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, so ID 1 is set before the source's data replaces the
        /// wrapped object.
        /// </summary>
        public CVOIPCERTCmd(CVOIPCERTCmd voipcertcmd)
            : this()
        {
            this.SetValues(voipcertcmd);
        }
        #endregion Construction
        #region Destruction
        ~CVOIPCERTCmd()
        {
        }
        #endregion Destruction
        #region Operations
        #region ICmd Members
        /// <summary>
        /// Sets the members to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.VOIPCERT.SetDefaultValues();
            // The ID is forced to 1 after the reset, because CVOIPCERT.SetDefaultValues sets it to
            // 0.
            this.VOIPCERT.ID = 1;
        }
        /// <summary>
        /// Sets the members to the specified values.
        /// </summary>
        public void SetValues(CVOIPCERTCmd voipcertcmd)
        {
            // Builds a new CVOIPCERT from the source, so the two commands do not share data.
            this.VOIPCERT = new CVOIPCERT(voipcertcmd.VOIPCERT);
        }
        public override bool Equals(object other)
        {
            // Equality and GetHashCode both rest on the wrapped object.
            return other is CVOIPCERTCmd && this._VOIPCERT.Equals(((CVOIPCERTCmd)other)._VOIPCERT);
        }
        public override int GetHashCode()
        {
            return this._VOIPCERT.GetHashCode();
        }
        /// <summary>
        /// This function always returns true.
        /// </summary>
        public virtual bool IsValid()
        {
            return true;
        }
        /// <summary>
        /// Retrieves the command type to send to an EPA Audio Device..
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 71.ToString();
        }
        /// <summary>
        /// Retrieves the payload length of the command to send to an EPA Audio Device..
        /// </summary>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._VOIPCERT.GetEPAPayloadLength(ref payloadLength);
        }
        /// <summary>
        /// Retrieves the payload of the command to send to an EPA Audio Device..
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CVOIPCERT.GetEPACommandPayload appends to the string it is
            // given.
            payload = string.Empty;
            this._VOIPCERT.GetEPACommandPayload(ref payload);
        }
        /// <summary>
        /// Sets the payload members from the payload received from an EPA Audio Device..
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            this._VOIPCERT.SetEPACommandPayload(payload);
        }
        #endregion ICmd Members
        /// <summary>
        /// Compares the command's data to the other object.
        /// </summary>
        /// <returns>
        /// True if equal, false otherwise.
        /// </returns>
        public bool VOIPCERTEquals(CVOIPCERT other)
        {
            return this._VOIPCERT.Equals(other);
        }
        #endregion Operations
    }
}
