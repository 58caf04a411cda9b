using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Command wrapper around a single CFACTORYDEFAULT; length, payload and equality all go to that
    /// inner object.
    /// </summary>
    public class CFACTORYDEFAULTCmd
    {
        private CFACTORYDEFAULT _FACTORYDEFAULT = new CFACTORYDEFAULT();

        #region tag SFACTORYDEFAULTCmd
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion // SFACTORYDEFAULTCmd

        public CFACTORYDEFAULTCmd()
        {
            SetDefaultValues();
        }
        /// <summary>
        /// The chained constructor sets defaults first; SetValues then swaps in a deep copy of the
        /// source's inner object.
        /// </summary>
        public CFACTORYDEFAULTCmd(CFACTORYDEFAULTCmd factorydefaultcmd)
            : this()
        {
            SetValues(factorydefaultcmd);
        }
        ~CFACTORYDEFAULTCmd()
        {
        }

        public CFACTORYDEFAULT FACTORYDEFAULT
        {
            get { return _FACTORYDEFAULT; }
            set { _FACTORYDEFAULT = value; }
        }

        /// <summary>
		/// Sets the SFACTORYDEFAULTCmd back to its default values
		/// </summary>
        public virtual void SetDefaultValues()
        {
            #region tag SetDefaultValues()
            #region FACTORYDEFAULT
            FACTORYDEFAULT.SetDefaultValues();
            // The inner object's own default ID is 0; the command overrides it with 1 after the
            // reset.
            FACTORYDEFAULT.ID = 1;
            #endregion // FACTORYDEFAULT
            #endregion // tag SetDefaultValues()
        }

        public void SetValues(CFACTORYDEFAULTCmd factorydefaultcmd)
        {
            // The inner object is rebuilt rather than assigned, so later edits to the source do
            // not reach this copy.
            FACTORYDEFAULT = new CFACTORYDEFAULT(factorydefaultcmd.FACTORYDEFAULT);
        }
        /// <summary>
        /// Compares a CFACTORYDEFAULTCmd with another object.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to other. false if they are not equal</returns>
        public override bool Equals(Object other)
        {
            bool same = false;
            if (other is CFACTORYDEFAULTCmd)
            {
                // Equality depends only on the wrapped object's fields; unknown nodes and
                // attributes are not compared.
                same = _FACTORYDEFAULT.Equals(((CFACTORYDEFAULTCmd)other).FACTORYDEFAULT);
            }
            return same;
        }
        /// <summary>
        /// Identity-based hash while Equals is value-based; equal commands need not share a hash
        /// code.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
		/// Verifies that the fields in the SFACTORYDEFAULTCmd object fall within their specified ranges.
		/// </summary>
        public virtual bool IsValid()
        {
            #region tag IsValid()
            return (true);
            #endregion // tag IsValid()
        }

        #region EPA Command String Functions
        public virtual void GetEPACommandTypeString(ref String commandType)
        {
            commandType = 20.ToString();
        }
        
        /// <summary>
        /// Calculates the payload length of the CFACTORYDEFAULTCmd object
        /// </summary>
        public virtual void GetEPACommandPayloadLength(ref String payloadLength)
        {
            _FACTORYDEFAULT.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// Builds the command payload string
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
            // The payload is cleared here because the inner builder appends to whatever string it
            // is given.
            payload = String.Empty;
            _FACTORYDEFAULT.GetEPACommandPayload(ref payload);
        }
        /// <summary>
        /// Sets all of the SFACTORYDEFAULTCmd fields based on the payload string
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            _FACTORYDEFAULT.SetEPACommandPayload(payload);
        }
        #endregion // EPA Command String Functions

        public bool FACTORYDEFAULTEquals(CFACTORYDEFAULT other)
        {
            return _FACTORYDEFAULT.Equals(other);
        }


    }
}
