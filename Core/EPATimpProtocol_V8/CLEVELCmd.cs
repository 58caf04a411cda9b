/*
 * Wraps one CLEVEL as a command of type 32, passing the payload length, payload building and
 * payload parsing straight to that object. The default command differs from a plain CLEVEL only in
 * having ID set to 1. Equality and hashing both go by the wrapped record's field values, so two
 * commands with equal LEVEL data compare equal.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;


namespace EPATimpProtocol_V8
{
    public class CLEVELCmd
    {
        /// <summary>
        /// Replaced wholesale by the LEVEL setter and by SetValues, so handlers attached to the old
        /// instance stop receiving events; the setter accepts null, which GetHashCode maps to 0.
        /// </summary>
        CLEVEL _LEVEL = new CLEVEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CLEVELCmd()
        {
            SetDefaultValues();
        }// CLEVELCmd

        public CLEVELCmd(CLEVELCmd levelcmd): this() { SetValues(levelcmd); }

        ~CLEVELCmd() { }

        public  CLEVEL LEVEL
        {
            get{ return _LEVEL;}
            set
            {
                _LEVEL = value;
            }
        }// LEVEL

        public virtual void  SetDefaultValues()
        {
			LEVEL.SetDefaultValues();
			LEVEL.ID = 1;
        }// SetDefaultValues

        public void SetValues(CLEVELCmd levelcmd)
        {
			// Stores a fresh copy, so later edits to levelcmd.LEVEL do not reach this command.
			LEVEL = new CLEVEL(levelcmd.LEVEL);
        }// SetValues

        public override bool Equals(object other)
        {
            return ((other is CLEVELCmd) &&
                    (_LEVEL.Equals(((CLEVELCmd)other)._LEVEL)));
        }// Equals

        public override int GetHashCode()
        {
            if (_LEVEL == null)
                return 0;

            unchecked
            {
                // Combines every field, starting at 17 and multiplying by 31 per step with
                // overflow ignored; because the fields are mutable, changing LEVEL after using the
                // command as a dictionary key changes its hash.
                int hash = 17;
                hash = hash * 31 + _LEVEL.LEVEL_TOV.GetHashCode();
                hash = hash * 31 + _LEVEL.LEVEL_EPT.GetHashCode();
                hash = hash * 31 + _LEVEL.LEVEL_EPN.GetHashCode();
                hash = hash * 31 + _LEVEL.LEVEL_MT.GetHashCode();
                hash = hash * 31 + _LEVEL.LEVEL_PVL.GetHashCode();
                hash = hash * 31 + (_LEVEL.LEVEL_PV == null ? 0 : _LEVEL.LEVEL_PV.GetHashCode());
                hash = hash * 31 + _LEVEL.LEVEL_MSGL.GetHashCode();
                hash = hash * 31 + (_LEVEL.LEVEL_MSG == null ? 0 : _LEVEL.LEVEL_MSG.GetHashCode());
                hash = hash * 31 + _LEVEL.ID.GetHashCode();
                hash = hash * 31 + (_LEVEL.RmrLabel == null ? 0 : _LEVEL.RmrLabel.GetHashCode());
                hash = hash * 31 + (_LEVEL.RmrType == null ? 0 : _LEVEL.RmrType.GetHashCode());
                return hash;
            }
        }// GetHashCode

        public virtual bool IsValid()
        {
            return true;
        }// IsValid

        public virtual void GetEPACommandTypeString(ref String commandType)
        {
            commandType = 32.ToString();
        }// GetEPACommandTypeString

        public virtual  void GetEPACommandPayloadLength(ref String payloadLength)
        {
            _LEVEL.GetEPAPayloadLength(ref payloadLength);
        }// GetEPACommandPayloadLength

        public virtual  void GetEPACommandPayload(ref String payload)
        {
            // Cleared first because CLEVEL.GetEPACommandPayload appends to what it is given.
            payload = String.Empty;
            _LEVEL.GetEPACommandPayload(ref payload);
        }// GetEPACommandPayload

        public virtual  void SetEPACommandPayload(String payload)
        {
            _LEVEL.SetEPACommandPayload(payload);
        }// SetEPACommandPayload

        public bool LEVELEquals(CLEVEL other)
        {
            return _LEVEL.Equals(other);
        }
    }// CLEVELCmd
}
