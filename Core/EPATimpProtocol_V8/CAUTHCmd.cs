using System;
using System.Collections.Generic;
using System.Xml;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Command wrapper holding a single AUTH sub-block and providing the command type, length and
    /// payload for it.
    /// </summary>
    public class CAUTHCmd
    {
        #region Private variables

        private CAUTH _AUTH = new CAUTH();
        
        // Used when converting from XML string
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

        #endregion

        #region Constructors

        /// <summary>
        /// Basic constructor
        /// </summary>
        public CAUTHCmd()
        {
            SetDefaultValues();
        }//end CAUTHCmd()

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="authcmd">Object to copy from</param>
        public CAUTHCmd(CAUTHCmd authcmd)
            : this()
        {
            SetValues(authcmd);
        }//end CAUTHCmd(CAUTHCmd authcmd)

        ~CAUTHCmd()
        {
        }//end ~CAUTHCmd()

        #endregion

        #region Public properties

        /// <summary>
        /// Subblock AUTH
        /// </summary>
        public CAUTH AUTH
        {
            get { return _AUTH; }
            // The setter stores the given reference without copying, and a null here would make
            // the payload methods throw.
            set { _AUTH = value; }
        }//end AUTH

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the object to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            AUTH.SetDefaultValues();
            // Applied after the sub-block defaults, so a new command has group ID 1 while a plain
            // CAUTH has 0.
            AUTH.ID = 1;
        }//end SetDefaultValues()

        /// <summary>
        /// Sets values to one object from another
        /// </summary>
        /// <param name="authcmd">Object to copy values from</param>
        public void SetValues(CAUTHCmd authcmd)
        {
            // A new CAUTH is created, so the copy does not share its sub-block or its
            // PropertyChanged subscribers with the source.
            AUTH = new CAUTH(authcmd.AUTH);
        }//end SetValues(CAUTHCmd authcmd)

        /// <summary>
        /// Equals overriden to check actual property values and not references
        /// </summary>
        /// <param name="other">Object to compare with</param>
        /// <returns>true if values are the same</returns>
        public override bool Equals(object other)
        {
            return (other is CAUTHCmd) &&
                (_AUTH.Equals(((CAUTHCmd)other)._AUTH));
        }//end Equals(object other)

        /// <summary>
        /// Overriden to remove compile warning
        /// </summary>
        /// <returns>base result</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }//end GetHashCode()

        /// <summary>
        /// Checks if the command is valid
        /// </summary>
        /// <returns>Always true</returns>
        public virtual bool IsValid()
        {
            // Always returns true and never calls CAUTH.IsValid.
            return true;
        }//end IsValid()

        /// <summary>
        /// Constructs the command type string for the epa command
        /// </summary>
        /// <param name="commandType">Out parameter for the command type</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 43.ToString();
        }//end GetEPACommandTypeString(ref string commandType)

        /// <summary>
        /// Constructs the command payload length string for the epa command
        /// </summary>
        /// <param name="payloadLength">Out parameter for the payload length</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _AUTH.GetEPAPayloadLength(ref payloadLength);
        }//end GetEPACommandPayloadLength(ref string payloadLength)

        /// <summary>
        /// Constructs the command payload for the epa command
        /// </summary>
        /// <param name="payload">Out parameter for the payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is cleared first because CAUTH appends to whatever string it receives.
            payload = string.Empty;
            _AUTH.GetEPACommandPayload(ref payload);
        }//end GetEPACommandPayload(ref string payload)

        /// <summary>
        /// Sets command values received from epa
        /// </summary>
        /// <param name="payload">Hex values interpreted as a string</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            _AUTH.SetEPACommandPayload(payload);
        }//end SetEPACommandPayload(string payload)

        /// <summary>
        /// Check if AUTH object is equal parameter
        /// </summary>
        /// <param name="other">object to be compared with parameter _AUTH</param>
        /// <returns>true if same object state, else false</returns>
        public bool AUTHEquals(CAUTH other)
        {
            return (_AUTH.Equals(other));
        }//end AUTHEquals(CAUTH other)

        #endregion
    }//end CAUTHCmd class
}
