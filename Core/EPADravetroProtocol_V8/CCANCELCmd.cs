using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPADravetroProtocol_V8
{
    /// <summary>
    /// This wraps a single CCANCEL as a protocol command. It delegates payload building and parsing
    /// to that object.
    /// </summary>
    public class CCANCELCmd 
    {
        private CCANCEL _CANCEL = new CCANCEL();
        // constructor
        public CCANCELCmd()
	    {
            SetDefaultValues();
        }

        //Copy Constructor
        public CCANCELCmd(CCANCELCmd cancelcmd) : this()
        {
            SetValues(cancelcmd);
        }

        //destructor
        ~CCANCELCmd()
        {
        }

        // Unknown Node and Attribute Tracking
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Object Properties

        public CCANCEL CANCEL
        {
            get { return _CANCEL; }
            // The setter stores the reference as given, with no copy and no null check. A null
            // value makes later calls throw.
            set { _CANCEL = value; }
        }

        //Methods for Data Class

        //Set Default values
        public virtual void SetDefaultValues()
        {
            CANCEL.SetDefaultValues();
            // The command defaults to ID 1, while a bare CCANCEL defaults to 0.
            CANCEL.ID = 1;
        }

        //Set Values from other CCANCELCmd class
        public void SetValues(CCANCELCmd cancelcmd)
        {
            // This deep-copies through CCANCEL's copy constructor, so the two commands do not
            // share one CCANCEL.
            CANCEL = new CCANCEL(cancelcmd.CANCEL);
        }

        //Compare to another CCANCELCmd to see if all the values match
        public override bool Equals(Object other)
        {
            return ((other is CCANCELCmd) &&
			this._CANCEL.Equals(((CCANCELCmd)other)._CANCEL));
        }

        //To get rid of compiler warning, should use object type for dictionaries
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //Returns true is the current settings are valid
        public virtual bool IsValid()
        {
            // Always returns true. It does not consult CANCEL.IsValid.
            return true;
        }

        //Gets the numeric command type of this command
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 79.ToString();
        }

        //Gets the Payload Length required when sending out this command
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _CANCEL.GetEPAPayloadLength(ref payloadLength);
        }
        
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // The payload is cleared first because CCANCEL.GetEPACommandPayload appends to
            // whatever it is given.
            payload = String.Empty;

            _CANCEL.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            _CANCEL.SetEPACommandPayload(payload);
        }
        //Equality checks

        public bool CANCELEquals(CCANCEL other)
        {
            return _CANCEL.Equals(other);
        }
    }
}
