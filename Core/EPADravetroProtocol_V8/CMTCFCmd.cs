using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using PelreTix;

namespace EPADravetroProtocol_V8
{
    /// <summary>
    /// Class used to represent a C1Packet with command type
    /// and command payload for setting or test recorder media detail parameters.
    /// </summary>
    public class CMTCFCmd
    {
        #region Members

        /// <summary>
        /// The command owns a CMTCF that SetValues replaces with a new instance, so handlers
        /// attached to the old instance stop receiving events.
        /// </summary>
        private CMTCF _MTCF = new CMTCF();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion Members

        #region Constructor / Destructor

        /// <summary>
        /// CMTCFCmd constructor.
        /// </summary>
        public CMTCFCmd()
        {
            // Sets ID to 1, overriding the 0 default of a bare CMTCF.
            SetDefaultValues();
        }

        /// <summary>
        /// CMTCFCmd copy constructor that copies all objects from the parameterized instance to
        /// the current one.
        /// </summary>
        /// <param name="mtcfcmd">instance of CMTCFCmd that should be copied</param>
        public CMTCFCmd(CMTCFCmd mtcfcmd)
            : this()
        {
            SetValues(mtcfcmd);
        }

        /// <summary>
        /// CMTCFCmd deconstructor.
        /// </summary>
        ~CMTCFCmd()
        {
        }

        #endregion Constructor / Destructor

        #region Properties

        public CMTCF MTCF
        {
            get { return _MTCF; }
            // Stores the reference as given; null is accepted and later calls would then throw.
            set { _MTCF = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Set all members to its default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            MTCF.SetDefaultValues();
            this.MTCF.ID = 1;
        } // End SetDefaultValues

        /// <summary>
        /// Copy values from one instance to another one.
        /// </summary>
        /// <param name="mtcfcmd">CMTCFCmd instance that should be copied.</param>
        public void SetValues(CMTCFCmd mtcfcmd)
        {
            // A copy, not a shared reference, so later edits to the source command do not reach
            // this one; the copy's ID comes from the source and is not reset to 1.
            this.MTCF = new CMTCF(mtcfcmd.MTCF);
        } // End SetValues

        /// <summary>
        /// Deliver the result if two instances are equal or not.
        /// </summary>
        /// <param name="other">CMTCFCmd instance which members should be compared with</param>
        /// <returns>"true", if all members are equal</returns>
        public override bool Equals(System.Object other)
        {
            // Equality depends only on the wrapped record; GetHashCode stays reference-based.
            return (other is CMTCFCmd
                    && this._MTCF.Equals(((CMTCFCmd)other)._MTCF)
               );
        } // End Equals

        /// <summary>
        /// Delegate for GetHashCode.
        /// </summary>
        /// <returns>Hash code of the underlying base object</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        } // End GetHashCode

        /// <summary>
        /// Check the current settings for validity.
        /// </summary>
        /// <returns>Info if the object is valid or not. Currently always return value is "true"</returns>
        public virtual bool IsValid()
        {
            return true;
        } // End IsValid

        /// <summary>
        /// </summary>
        /// <param name="commandType">Parameter the command type should added to.</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Command type 7 is fixed for this command.
            commandType = ((UInt32)7).ToString();
        } // End GetEPACommandTypeString

        /// <summary>
        /// </summary>
        /// <param name="payloadLength">Returns the length of the payload.</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // Always yields "8", because variable-length texts add nothing to the size.
            _MTCF.GetEPAPayloadLength(ref payloadLength);
        } // End GetEPACommandPayloadLength

        /// <summary>
        /// </summary>
        /// <param name="payload">Parameter the message payload should added to.</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared here because CMTCF.GetEPACommandPayload appends to what it is given.
            payload = string.Empty;
            _MTCF.GetEPACommandPayload(ref payload);
        } // End GetEPACommandPayload

        public virtual void SetEPACommandPayload(string payload)
        {
            _MTCF.SetEPACommandPayload(payload);
        } // End SetEPACommandPayload

        public bool MTCFEquals(CMTCF other)
        {
            return _MTCF.Equals(other);
        } // End MTCFEquals

        #endregion Methods

    }
} // End namespace EPADravetroProtocol_V8
