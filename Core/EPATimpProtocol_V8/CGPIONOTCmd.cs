/*
 * Wraps one CGPIONOT sub-block as a command whose type string is always "60", and hands payload
 * length, building and parsing straight to that sub-block. Default construction resets the
 * sub-block and sets its ID to 1. Equals and GetHashCode both come from the sub-block's field
 * values, so two commands with equal sub-blocks count as equal.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
// Generating: Class: CGPIONOTCmd
public  class CGPIONOTCmd 
    {

        #region Fields
        /// <summary>
        /// Created at field initialisation so the constructor's SetDefaultValues call has an object
        /// to reset.
        /// </summary>
        private CGPIONOT _GPIONOT = new CGPIONOT();
        #endregion

        #region P/Invoke Structs
        #endregion

        #region Constructors
        public CGPIONOTCmd()
        {
            SetDefaultValues();
        }
        public CGPIONOTCmd(CGPIONOTCmd gpionotcmd) : this()
        {
            SetValues(gpionotcmd);
        }
        #endregion

        #region Destructors
        ~CGPIONOTCmd()
        {
        }
        #endregion

        #region Properties
        public CGPIONOT GPIONOT
        {
            get { return _GPIONOT; }
            // Stores the given reference, so the command and the caller share that sub-block from
            // then on.
            set { _GPIONOT = value; }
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
            GPIONOT.SetDefaultValues();
            // Set after CGPIONOT.SetDefaultValues, which sets ID to 0, so a new command's
            // sub-block carries ID 1.
            GPIONOT.ID = 1;
        }
        public void SetValues(CGPIONOTCmd gpionotcmd)
        {
            // Builds a new CGPIONOT through its copy constructor, which copies every field through
            // the setters, so the two commands do not share a sub-block.
            GPIONOT = new CGPIONOT(gpionotcmd.GPIONOT);
        }
        // override object.Equals
        public override bool Equals(object other)
        {
            bool rt = false;

            if (other is CGPIONOTCmd && _GPIONOT.Equals(((CGPIONOTCmd)other)._GPIONOT))
                rt = true;

            return rt;
        }
        // override object.GetHashCode
        public override int GetHashCode()
        {
            // The sub-block's value hash, as Equals compares the sub-blocks.
            return _GPIONOT.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return true;
        }
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // Fixed type code, independent of the sub-block's values.
            commandType = 60.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // CGPIONOT counts only its three 4-wide length fields, so this always yields "12".
            _GPIONOT.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CGPIONOT.GetEPACommandPayload appends to whatever string it is
            // given.
            payload = string.Empty;
            _GPIONOT.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parses in place into the existing sub-block and can throw if the payload is shorter
            // than its stated text lengths.
            _GPIONOT.SetEPACommandPayload(payload);
        }
        public bool GPIONOTEquals(CGPIONOT other)
        {
            return _GPIONOT.Equals(other);
        }
        #endregion

    }
}
