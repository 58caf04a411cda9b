/*
 * Wraps one CGPIOATU_OUT sub-block as a command whose type string is always "29", and hands
 * payload length, payload building and payload parsing straight to that sub-block. The default
 * constructor resets the sub-block and then sets its ID to 1. The copy constructor runs that
 * default path first and then replaces the sub-block with a new one built from the source
 * command's sub-block.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
// Generating: Class: CGPIOATU_OUTCmd
public  class CGPIOATU_OUTCmd 
    {

        #region Fields
        /// <summary>
        /// Created at field initialisation so the constructor's SetDefaultValues call has an object
        /// to reset.
        /// </summary>
        private CGPIOATU_OUT _GPIOATU_OUT = new CGPIOATU_OUT();
        #endregion

        #region P/Invoke Structs
        #endregion

        #region Constructors
        public CGPIOATU_OUTCmd()
        {
            SetDefaultValues();
        }
        public CGPIOATU_OUTCmd(CGPIOATU_OUTCmd gpioatu_outcmd) : this()
        {
            // SetValues swaps in a new CGPIOATU_OUT instance, so the two commands do not end up
            // holding the same sub-block object.
            SetValues(gpioatu_outcmd);
        }
        #endregion

        #region Destructors
        ~CGPIOATU_OUTCmd()
        {
        }
        #endregion

        #region Properties
        public CGPIOATU_OUT GPIOATU_OUT
        {
            get { return _GPIOATU_OUT; }
            // Stores the reference it is given, so the command and the caller then share that one
            // sub-block object.
            set { _GPIOATU_OUT = value; }
        }
        #endregion

        #region Protected Fields
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        #region Events
        #endregion

        #region Methods
        public virtual void SetDefaultValues()
        {
            GPIOATU_OUT.SetDefaultValues();
            // Set after the sub-block's own defaults so that it overrides whatever ID those
            // defaults chose.
            GPIOATU_OUT.ID = 1;
        }
        public void SetValues(CGPIOATU_OUTCmd gpioatu_outcmd)
        {
            GPIOATU_OUT = new CGPIOATU_OUT(gpioatu_outcmd.GPIOATU_OUT);
        }
        // override object.Equals
        public override bool Equals(object other)
        {
            bool rt = false;

            // Equality looks only at the sub-blocks; null or any other type gives false.
            if (other is CGPIOATU_OUTCmd && _GPIOATU_OUT.Equals(((CGPIOATU_OUTCmd)other)._GPIOATU_OUT))
                rt = true;

            return rt;
        }
        // override object.GetHashCode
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
            // The type code is fixed and does not depend on the payload's contents.
            commandType = 29.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _GPIOATU_OUT.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first so the result holds only this command's payload, not whatever text the
            // caller passed in.
            payload = string.Empty;
            _GPIOATU_OUT.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _GPIOATU_OUT.SetEPACommandPayload(payload);
        }
        public bool GPIOATU_OUTEquals(CGPIOATU_OUT other)
        {
            return _GPIOATU_OUT.Equals(other);
        }
        #endregion

    }
}
