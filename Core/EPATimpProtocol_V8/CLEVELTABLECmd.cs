/*
 * Wraps one CLEVELTABLE as command type 34, and hands payload building, parsing and length to that
 * record. It adds value-based equality and hashing over the record's fields, and gives a new
 * command a record ID of 1.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    public class CLEVELTABLECmd
    {
        private CLEVELTABLE _LEVELTABLE = new CLEVELTABLE();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();   
        
        public CLEVELTABLECmd()
        {
            SetDefaultValues();
        }
        
        public CLEVELTABLECmd(CLEVELTABLECmd leveltablecmd) : this()
        {
            SetValues(leveltablecmd);
        }
        ~CLEVELTABLECmd()
        {           
        }

        public CLEVELTABLE LEVELTABLE
        {
            get { return _LEVELTABLE;}
            // The setter stores the given reference as it is, so the caller and this command then
            // share the same record.
            set{_LEVELTABLE = value;}
        }

        //
        // Various functions
        //

        public virtual void SetDefaultValues()
        {
             LEVELTABLE.SetDefaultValues();          

             // Reset the record first, then set ID to 1 through its setter.
             LEVELTABLE.ID = 1;
        }
        
        public void SetValues(CLEVELTABLECmd leveltablecmd)
        {
            // Replaces the held record with a new copy, so later changes to the source command do
            // not reach this one.
            LEVELTABLE = new CLEVELTABLE(leveltablecmd.LEVELTABLE);
        }

		public override bool Equals(object other)
		{
		    if (!(other is CLEVELTABLECmd))
		          return false;

		   return (_LEVELTABLE.Equals(((CLEVELTABLECmd)other)._LEVELTABLE));
		}

		public override int GetHashCode() 
		{
			if (_LEVELTABLE == null)
				return 0;

			// The hash is computed from the same field values that Equals compares, so equal
			// commands hash alike. Unchecked lets the multiply-add wrap on overflow.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _LEVELTABLE.LEVELTABLE_TOV.GetHashCode();
				hash = hash * 31 + _LEVELTABLE.LEVELTABLE_TN.GetHashCode();
				hash = hash * 31 + _LEVELTABLE.LEVELTABLE_NE.GetHashCode();
				hash = hash * 31 + _LEVELTABLE.LEVELTABLE_PVL.GetHashCode();
				hash = hash * 31 + (_LEVELTABLE.LEVELTABLE_PV == null ? 0 : _LEVELTABLE.LEVELTABLE_PV.GetHashCode());
				hash = hash * 31 + _LEVELTABLE.LEVELTABLE_MSGL.GetHashCode();
				hash = hash * 31 + (_LEVELTABLE.LEVELTABLE_MSG == null ? 0 : _LEVELTABLE.LEVELTABLE_MSG.GetHashCode());
				hash = hash * 31 + _LEVELTABLE.ID.GetHashCode();
				hash = hash * 31 + (_LEVELTABLE.RmrLabel == null ? 0 : _LEVELTABLE.RmrLabel.GetHashCode());
				hash = hash * 31 + (_LEVELTABLE.RmrType == null ? 0 : _LEVELTABLE.RmrType.GetHashCode());
				return hash;
			}
		}

    
        public virtual bool IsValid()
        {
             return (true);
        }
        
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 34.ToString();
        }

         public virtual void GetEPACommandPayloadLength(ref string payloadLength)
         {
            _LEVELTABLE.GetEPAPayloadLength(ref payloadLength);
         }

         public virtual void GetEPACommandPayload(ref string payload)
         {
            // Cleared first, because the record's GetEPACommandPayload appends to whatever text it
            // receives.
            payload = string.Empty;
            _LEVELTABLE.GetEPACommandPayload(ref payload);
         }
         
         public virtual void SetEPACommandPayload(string payload)
         {
            _LEVELTABLE.SetEPACommandPayload(payload);
         }

        public bool LEVELTABLEEquals(CLEVELTABLE other)
        {
            return _LEVELTABLE.Equals(other);
        }
    }
}
