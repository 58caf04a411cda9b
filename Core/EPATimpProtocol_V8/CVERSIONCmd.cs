using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Command object to hold and exchange data of type VERSION
    /// </summary>
    public class CVERSIONCmd
    {
        /// <summary>
        /// Command wrapper around one CVERSION. The VERSION property can swap this instance, so
        /// views bound to the old object stop receiving updates.
        /// </summary>
        private CVERSION _VERSION = new CVERSION();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
       
        #region Constructor / Destructor
        /// <summary>
        /// Create VERSIONCmd command object with all members set to default values
        /// </summary>
        public CVERSIONCmd() 
        {
            // Unlike a bare CVERSION, where ID defaults to 0, a new command object uses ID 1.
            this.SetDefaultValues();
        }
        /// <summary>
        /// Initialize command object from another command object
        /// </summary>
        public CVERSIONCmd(CVERSIONCmd versioncmd)
            : this()
        {
            this.SetValues(versioncmd);
        }

        /// <summary>
        /// Destructor to release unmanaged resources 
        /// </summary>
        ~CVERSIONCmd()
        { 
        }
        #endregion

        #region Properties
        /// <summary>
        /// get/set the VERSION field
        /// </summary>
        public CVERSION VERSION 
        {
            get { return this._VERSION; }
            set { this._VERSION = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// set the default values of the fields
        /// </summary>
        public virtual void SetDefaultValues() 
        {
            this.VERSION.SetDefaultValues();
            this.VERSION.ID = 1;
        }
        /// <summary>
        /// set the values from another VERSION object
        /// </summary>
        public void SetValues(CVERSIONCmd versioncmd) 
        {
            // Makes a fresh, re-validated copy rather than sharing the source object, so later
            // edits to either command do not affect the other. Handlers attached to the previous
            // instance are not moved over to the copy.
            this.VERSION = new CVERSION(versioncmd.VERSION);
            
        }

        public override bool Equals(object other) 
        {
            return (other is CVERSIONCmd && this._VERSION.Equals(((CVERSIONCmd)other)._VERSION));
           
        }
        /// <summary>
        /// compute hashcode of VERSIONCmd payload
        /// </summary>
        public override int GetHashCode() 
        {
           return (this._VERSION.GetHashCode());
           
        }
        /// <summary>
        /// check if the current values of this VERSIONCmd object are valid
        /// </summary>
        public virtual bool IsValid() 
        {
            return (true);
           
        }

        /// <summary>
        /// get the command type string of this VERSIONCmd object
        /// </summary>
        public virtual void GetEPACommandTypeString(ref string commandType) 
        {
            // The protocol command type for this message is 17.
            commandType = 17.ToString();
        }

        /// <summary>
        /// get the maximum payload length 
        /// </summary>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength) 
        {
            this._VERSION.GetEPAPayloadLength(ref payloadLength);
        }
        /// <summary>
        /// get the payload of this VERSIONCmd object
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) 
        {
            // Clears the string first, because CVERSION.GetEPACommandPayload only appends to it.
            payload = string.Empty;

            this._VERSION.GetEPACommandPayload(ref payload);
        }
        /// <summary>
        /// set the VERSIONCmd object from the payload string
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) 
        {
            // The payload must follow the field order and length fields that
            // CVERSION.GetEPACommandPayload writes, or Substring may throw.
            this._VERSION.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// IsEqual command specific method for the VERSION payload
        /// </summary>
        public bool VERSIONEquals(CVERSION other)
        {
            return this._VERSION.Equals(other);
        }

      
        #endregion       
    }
}
