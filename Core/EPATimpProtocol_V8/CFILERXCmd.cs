/*
 * Represents EPA command type 77 as a wrapper around one CFILERX object, which does the actual
 * marshaling: payload length, payload text and unmarshaling from the comm stream all pass straight
 * through to it. Construction resets that object's defaults and sets its ID to 1, and the copy
 * constructor then swaps in a new CFILERX built from the source command's one.
 */
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CFILERXCmd
    {
        private CFILERX                 _FILERX                 = new CFILERX                ();

        protected System.Collections.Generic.List<XElement> _UnknownNodes  = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes  = new System.Collections.Generic.List<XAttribute>();

        public CFILERXCmd()
        {
            SetDefaultValues();
        }

        public CFILERXCmd(CFILERXCmd filerxcmd) : this()
        {
            SetValues(filerxcmd);
        }

        ~CFILERXCmd()
        {
        }

        // EPA CommandType    : 77 - 'M'

        public CFILERX FILERX
        {
            get { return _FILERX; }
            set { _FILERX = value; }
        }

        public virtual void SetDefaultValues()
        {
            FILERX.SetDefaultValues();

            // Set after FILERX.SetDefaultValues so this ID wins over whatever the defaults assign.
            FILERX.ID = 1;// Reset ID to an initial default value.
        }

        public void SetValues(CFILERXCmd filerxcmd)
        {
            // Assigns a newly constructed instance, so this command never holds the same CFILERX
            // reference as the source.
            FILERX = new CFILERX(filerxcmd.FILERX);
        }

        public override bool Equals(object other)
        {
            // Equality rests only on the wrapped CFILERX, so distinct commands with equal payloads
            // compare equal.
            return other is CFILERXCmd && _FILERX.Equals((other as CFILERXCmd)._FILERX);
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
            // Yields the decimal text "77", not the character 'M' noted above.
            commandType = 77.ToString();
        }

        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            FILERX.GetEPAPayloadLength(ref payloadLength);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears the caller's string before CFILERX writes the payload into it.
            payload = string.Empty;

            FILERX.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload) // Unmarshaling - input value is from the comm stream.
        {
            FILERX.SetEPACommandPayload(payload);
        }

        public bool FILERXEquals(CFILERX other)
        {
            return _FILERX.Equals(other);
        }
    }
}
