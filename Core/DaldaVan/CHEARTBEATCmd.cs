/*
 * Wraps one heartbeat record as command type 25 and forwards payload length, payload building and
 * payload parsing to it. Construction sets the record's defaults and then sets its ID to 1.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace DaldaVan
{
    public class CHEARTBEATCmd
    {
        /// <summary>
        /// Created with the field, so a fresh command already has its record when the constructor
        /// calls SetDefaultValues.
        /// </summary>
        private CHEARTBEAT _HEARTBEAT = new CHEARTBEAT();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


        public CHEARTBEATCmd()
        {
            SetDefaultValues();
        }

        public CHEARTBEATCmd(CHEARTBEATCmd heartbeatcmd): this()
        {
            SetValues(heartbeatcmd);
        }

        ~CHEARTBEATCmd()
        {
        }


        public CHEARTBEAT HEARTBEAT
        {
            get
            {
                return _HEARTBEAT;
            }
            set
            {
                _HEARTBEAT = value;
            }
        }


        public virtual void SetDefaultValues()
        {
            HEARTBEAT.SetDefaultValues();
HEARTBEAT.ID = 1;
        }


        public void SetValues(CHEARTBEATCmd heartbeatcmd)
        {
            // Replaces the wrapped record with a new copy instead of copying into the existing
            // one. Handlers attached to the old record's PropertyChanged therefore see no later
            // changes.
            HEARTBEAT = new CHEARTBEAT(heartbeatcmd.HEARTBEAT);
        }


        public override bool Equals(object other)
        {
            bool result = ((other is CHEARTBEATCmd)
                
                && _HEARTBEAT.Equals(((CHEARTBEATCmd)other)._HEARTBEAT));
            return result;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Always true; the wrapped record's own checks are not consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            bool result = (
                    true
                    );
            return result;
        }


        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 25.ToString();
        }


        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _HEARTBEAT.GetEPAPayloadLength(ref payloadLength);
        }


        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears payload before the record appends to it, so the result holds only this
            // command's payload.
            payload = string.Empty;
            _HEARTBEAT.GetEPACommandPayload(ref payload);
        }


        public virtual void SetEPACommandPayload(string payload)
        {
            _HEARTBEAT.SetEPACommandPayload(payload);
        }


        public Boolean HEARTBEATEquals(CHEARTBEAT other)
        {
            return _HEARTBEAT.Equals(other);
        }
    }
}
