/*
 * Wraps one CGGMIC as command type 51, with its ID set to 1 by default, and hands payload length,
 * encoding and decoding straight to it. GetEPACommandPayload clears the string before the inner
 * object appends to it.
 */
namespace EPADravetroProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class CGGMICCmd
    {
        private CGGMIC _GGMIC = new CGGMIC();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CGGMICCmd()
        {
            SetDefaultValues();
        }

        public CGGMICCmd(EPADravetroProtocol_V8.CGGMICCmd ggmiccmd)
        : this()
        {
            SetValues(ggmiccmd);
        }

        ~CGGMICCmd()
        {
        }

        /// <summary>
        /// The setter stores the given reference, so both sides share one object afterwards;
        /// SetValues instead builds a separate copy.
        /// </summary>
        public CGGMIC GGMIC
        {
            get { return _GGMIC; }
            set { _GGMIC = value; }
        }

        /// <summary>
        /// Order matters: the reset first sets ID to 0, and the ID of 1 is then applied on top.
        /// </summary>
        public virtual void SetDefaultValues()
        {   
            GGMIC.SetDefaultValues();
            GGMIC.ID = 1;
        }

        public void SetValues(CGGMICCmd ggmiccmd)
        {
            GGMIC = new CGGMIC(ggmiccmd.GGMIC);
        }

        public override bool Equals(Object other)
        {
            return (other is CGGMICCmd)
                && _GGMIC.Equals(((CGGMICCmd)other)._GGMIC);
        }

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
            commandType = 51.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _GGMIC.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = string.Empty;
            _GGMIC.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _GGMIC.SetEPACommandPayload(payload);
        }

        public bool GGMICEquals(CGGMIC other)
        {
            return _GGMIC.Equals(other);
        }
    }
}
