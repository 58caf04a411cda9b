/*
 * Wraps one CEPCFNOT as command type 57 and delegates payload length, payload text and payload
 * parsing to it. Defaults give the wrapped object ID 1, and copies get their own CEPCFNOT rather
 * than sharing one.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CEPCFNOTCmd
    {
        public CEPCFNOTCmd()
        {
            SetDefaultValues();
        }

        public CEPCFNOTCmd(CEPCFNOTCmd epcfnotcmd) : this()
        {
            SetValues(epcfnotcmd);
        }

        ~CEPCFNOTCmd()
        {

        }

        public CEPCFNOT EPCFNOT
        {
            get { return _EPCFNOT; }
            // Stores the given reference, so the caller and this command then share one object; a
            // null here makes later calls throw.
            set { _EPCFNOT = value; }
        }

        public virtual void SetDefaultValues()
        {
            EPCFNOT.SetDefaultValues();

            EPCFNOT.ID = 1;
        }

        public void SetValues(CEPCFNOTCmd epcfnotcmd)
        {
            // Copies through the CEPCFNOT copy constructor, so later changes to epcfnotcmd do not
            // reach this command.
            EPCFNOT = new CEPCFNOT( epcfnotcmd.EPCFNOT);
        }

        public override bool Equals(Object other)
        {
            return
                ((other is CEPCFNOTCmd)
                &&
                ((_EPCFNOT).Equals(((CEPCFNOTCmd)other)._EPCFNOT))
                );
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
            commandType = 57.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _EPCFNOT.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Clears payload first because CEPCFNOT.GetEPACommandPayload appends to whatever it
            // receives.
            payload = string.Empty;
            _EPCFNOT.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _EPCFNOT.SetEPACommandPayload(payload);
        }
        public bool EPCFNOTEquals(CEPCFNOT other)
        {
            return _EPCFNOT.Equals(other);
        }
#region private to class

        CEPCFNOT _EPCFNOT = new CEPCFNOT();

#endregion

#region private to class
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
#endregion

    }

}
