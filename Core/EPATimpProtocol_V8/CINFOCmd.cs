/*
 * Wraps one CINFO as command type 66. Payload length, payload building and payload parsing are
 * delegated to the wrapped CINFO. A new command starts from CINFO defaults with ID set to 1.
 */
using System.Collections.Generic;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
    public class CINFOCmd
    {
        private CINFO _INFO = new CINFO();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        public CINFOCmd()
        {
            this.SetDefaultValues();
        }

        public CINFOCmd(CINFOCmd infocmd) : this()
        {
            this.SetValues(infocmd);
        }

        ~CINFOCmd()
        {

        }
        /// <summary>
        /// The setter stores the given reference, so the command then shares that CINFO with the
        /// caller; SetValues makes a copy instead.
        /// </summary>
        public CINFO INFO
        {
            get
            {
                return _INFO;
            }
            set
            {
                _INFO = value;
            }
        }
        public virtual void SetDefaultValues()
        {
            this.INFO.SetDefaultValues();

            this.INFO.ID = 1;

        }
        public void SetValues(CINFOCmd infocmd)
        {
            // Replaces the CINFO object, so handlers attached to the previous INFO stop seeing
            // changes.
            this.INFO = new CINFO(infocmd.INFO);
        }
        public override bool Equals(object? other)
        {
            if (!(other is CINFOCmd)) return false;

            return (this._INFO.Equals(((CINFOCmd)other)._INFO));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (true);
        }

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 66.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            this._INFO.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared here because CINFO.GetEPACommandPayload appends to whatever the string
            // already holds.
            payload = string.Empty;

            this._INFO.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {

            this._INFO.SetEPACommandPayload(payload);
        }

        public bool INFOEquals(CINFO other)
        {

            return (this._INFO.Equals(other));
        }
    }
}
