/*
 * Wraps a single CMETERTABLE as command type 33 and forwards payload length, encoding and decoding
 * to it. Construction resets the wrapped record to defaults and sets its ID to 1. The copy
 * constructor then replaces the record with a fresh CMETERTABLE copy, so the two commands do not
 * share one record.
 */
using System;

using System.Collections.Generic;

using System.Xml.Linq;

namespace EPATimpProtocol_V8

{

    public class CMETERTABLECmd

    {

        // Default Constructor

        public CMETERTABLECmd()

        {

            SetDefaultValues();


        }

        public CMETERTABLECmd(CMETERTABLECmd metertablecmd) : this() // copy constructor, initialize then set values

        {

            SetValues(metertablecmd);



        }



#region Destructor

        ~CMETERTABLECmd()

        {

        }

#endregion Destructor

		/// <summary>
		/// The setter stores the given reference as is, so the caller and this command share that
		/// record afterwards.
		/// </summary>
		public CMETERTABLE METERTABLE
		{
			set
			{
				this._METERTABLE = value;
			}
			get
			{
				return this._METERTABLE;
			}
		}

        public virtual void SetDefaultValues()

        {
			METERTABLE.SetDefaultValues();
			// Forces ID to 1 after the defaults, replacing the 0 that CMETERTABLE.SetDefaultValues
			// assigns.
			METERTABLE.ID = 1;
        }

        public void SetValues(CMETERTABLECmd metertablecmd)
        {
			METERTABLE = new CMETERTABLE(metertablecmd.METERTABLE);
        }


        public override bool Equals(Object other)

        {

            if (!(other is CMETERTABLECmd)) { return false; }


			// Equality depends only on the field values of the wrapped records.
			if (!METERTABLE.Equals(((CMETERTABLECmd)other).METERTABLE)) return false;

            return true;

        }

        public override int GetHashCode() { return base.GetHashCode(); }

///////////////////////////////////////////////////////////////////////////
        public virtual bool IsValid()
        {
            //Default return is true, object is valid
            bool retVal = true;


            return retVal;
        }

///////////////////////////////////////////////////////////////////////////
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 33.ToString();
        }

///////////////////////////////////////////////////////////////////////////
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            METERTABLE.GetEPAPayloadLength(ref payloadLength);
        }

///////////////////////////////////////////////////////////////////////////
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared first because CMETERTABLE.GetEPACommandPayload appends to the string it is
            // given.
            payload = String.Empty;

            METERTABLE.GetEPACommandPayload(ref payload);
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            METERTABLE.SetEPACommandPayload(payload); 
        
        }
        public bool METERTABLEEquals(CMETERTABLE other)
        {
            return METERTABLE.Equals(other);
        }
        #region Data

        // Instances

        private CMETERTABLE _METERTABLE = new CMETERTABLE();

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion Data

    }

}
