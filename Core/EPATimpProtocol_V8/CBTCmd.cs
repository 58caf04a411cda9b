/*
 * Wraps one CBT as command type 74 and hands payload length, building and parsing straight to it.
 * Its defaults are CBT's defaults with ID set to 1.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using EPATimpProtocol_V8;

namespace EPATimpProtocol_V8
{
    public class CBTCmd
    {
        private CBT _BT = new CBT();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CBTCmd()
        {
            SetDefaultValues();
        }
        public CBTCmd(CBTCmd btcmd) : this()
        {
            SetValues(btcmd);
        }
        ~CBTCmd()
        {
        }

        public CBT BT
        {
            get
            {
                return _BT;
            }
            set
            {
                _BT = value;
            }
        }

        public virtual void SetDefaultValues()
        {

            BT.SetDefaultValues();
            // ID is set after the CBT defaults, which reset it to 0.
            BT.ID = 1;
        }
        public void SetValues(CBTCmd btcmd)
        {

            // Replaces the wrapped object with a fresh copy instead of copying into it, so
            // PropertyChanged handlers attached to the previous BT stay on that old instance.
            BT = new CBT(btcmd.BT);
        }
        public override bool Equals(object other)
        {
            if (other is CBTCmd)
            {
                // Equality depends only on the wrapped CBT values.
                return (_BT.Equals(((CBTCmd)other)._BT));
            }
            return false;

        } // Equals()
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
		public virtual bool IsValid()
        {
            return (
				true
			);
		} // IsValid()

        public virtual void GetEPACommandTypeString(ref string commandType)
        {

            commandType = (74).ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
			_BT.GetEPAPayloadLength(ref payloadLength);
        }
		
		public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared before CBT appends to it, so the result holds only this command's fields.
            payload = String.Empty;
            _BT.GetEPACommandPayload(ref payload);
        }
		
		public virtual void SetEPACommandPayload(string payload)
        {
            _BT.SetEPACommandPayload(payload);
        }



        public bool BTEquals(CBT other)
        {
            return _BT.Equals(other);
        }





    }
}
