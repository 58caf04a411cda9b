using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml.Linq;
using System.Xml.XPath;



namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Wraps one CVISCA so it can be sent as a VISCA packet. The payload length and payload both
    /// come from the wrapped object.
    /// </summary>
    public class CVISCACmd
    {
        #region Accessors
        public CVISCA VISCA
        {
            get
            {
                return _VISCA;
            }
            set
            {
                _VISCA = value;
            }
        }
        #endregion Accessors
        #region Members
        private CVISCA _VISCA = new CVISCA();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion Members
        #region Construction
        public CVISCACmd()
        {
            this.SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor. It runs the default constructor first, so the ID of 1 is set before
        /// the source's values replace the wrapped object.
        /// </summary>
        public CVISCACmd(CVISCACmd viscacmd)
            : this()
        {
            this.SetValues(viscacmd);
        }
        #endregion Construction
        #region Destruction
        ~CVISCACmd()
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
            this.VISCA.SetDefaultValues();
            // The ID is forced to 1 after the reset, so a new command never keeps the default ID
            // that CVISCA itself sets.
            this.VISCA.ID = 1;
        }
        /// <summary>
        /// Sets the members to the specified values.
        /// </summary>
        public void SetValues(CVISCACmd viscacmd)
        {
            // Builds a new CVISCA from the source, so later edits to either command do not reach
            // the other.
            this.VISCA = new CVISCA(viscacmd.VISCA);
        }
        public override bool Equals(object other)
        {
            // Equality depends only on the wrapped data, and GetHashCode below is taken from the
            // same wrapped data.
            return other is CVISCACmd && this._VISCA.Equals(((CVISCACmd)other)._VISCA);
        }
        public override int GetHashCode()
        {
            return HashCode.Combine(this._VISCA.ID, this._VISCA.VISCA_BXN, this._VISCA.VISCA_CMD, this._VISCA.VISCA_MSG);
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
            commandType = 87.ToString();
        }
        /// <summary>
        /// Retrieves the payload length of the command to send to an EPA Audio Device..
        /// </summary>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._VISCA.GetEPAPayloadLength(ref payloadLength);
        }
        /// <summary>
        /// Retrieves the payload of the command to send to an EPA Audio Device..
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is reset first because the wrapped object appends to the string it is
            // given rather than replacing it.
            payload = string.Empty;
            this._VISCA.GetEPACommandPayload(ref payload);
        }
        /// <summary>
        /// Sets the payload members from the payload received from an EPA Audio Device..
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            this._VISCA.SetEPACommandPayload(payload);
        }
        #endregion ICmd Members
        /// <summary>
        /// Compares the command's data to the other object.
        /// </summary>
        /// <returns>
        /// True if equal, false otherwise.
        /// </returns>
        public bool VISCAEquals(CVISCA other)
        {
            return this._VISCA.Equals(other);
        }
        #endregion Operations
    }
}
