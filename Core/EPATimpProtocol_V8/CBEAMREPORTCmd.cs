/*
 * Wraps a single report object as command type "83"; the payload, its length and its parsing are
 * delegated to that object. This class only clears the payload before filling it and sets the
 * default ID to 1. The field initializer creates the wrapped instance before the constructor's
 * SetDefaultValues uses it. Copying builds a new report through its copy constructor, while the
 * BEAMREPORT setter stores whatever reference it is given.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CBEAMREPORTCmd
    {

        #region Beginning of Non-Property Variables

        // beginning of representation of property BEAMREPORT
        private CBEAMREPORT _BEAMREPORT = new CBEAMREPORT();

        #endregion

        #region List of Unknown Nodes/Attributes
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        #endregion

        #region Constructors
        //Default constructor
        public CBEAMREPORTCmd()
        {
            SetDefaultValues();
        }

        //Copy constructor
        public CBEAMREPORTCmd(CBEAMREPORTCmd beamreportcmd)
            : this()
        {
            SetValues(beamreportcmd);
        }

        ~CBEAMREPORTCmd()
        {
        }
        #endregion

        #region Property Accessors
        // property BEAMREPORT
        public CBEAMREPORT BEAMREPORT
        {
            get { return _BEAMREPORT; }
            set { _BEAMREPORT = value; }
        }

        #endregion

        #region Methods

        public virtual void SetDefaultValues()
        {
            BEAMREPORT.SetDefaultValues();
            // Applied after the report's own defaults, so a new command carries ID 1 instead of 0.
            BEAMREPORT.ID = 1;
        }



        public void SetValues(CBEAMREPORTCmd beamreportcmd)
        {
            // Builds a fresh copy rather than sharing the source's report, so later edits on
            // either command leave the other unchanged.
            BEAMREPORT = new CBEAMREPORT(beamreportcmd.BEAMREPORT);
        }

        public override bool Equals(object other)
        {
            // Two commands are equal when their wrapped reports match field by field under
            // CBEAMREPORT.Equals.
            return (other is CBEAMREPORTCmd)
                && _BEAMREPORT.Equals(((CBEAMREPORTCmd)other)._BEAMREPORT);
        }

        public override int GetHashCode()
        {
            // CBEAMREPORT keeps the object hash, so hash fields that CBEAMREPORT.Equals compares.
            return _BEAMREPORT == null ? 0 : HashCode.Combine(_BEAMREPORT.ID, _BEAMREPORT.BEAMREPORT_BXN, _BEAMREPORT.BEAMREPORT_TOV, _BEAMREPORT.BEAMREPORT_RN);
        }

        public virtual bool IsValid()
        {
            return true;
        }


        #region EPA Packet I/O Methods


        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 83.ToString();
        }


        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _BEAMREPORT.GetEPAPayloadLength(ref payloadLength);
        }


        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared here because the report's GetEPACommandPayload appends to whatever text the
            // string already holds.
            payload = string.Empty;

            _BEAMREPORT.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _BEAMREPORT.SetEPACommandPayload(payload);
        }

        public bool BEAMREPORTEquals(CBEAMREPORT other)
        {
            return _BEAMREPORT.Equals(other);
        }

        #endregion

        #endregion

    }

}
