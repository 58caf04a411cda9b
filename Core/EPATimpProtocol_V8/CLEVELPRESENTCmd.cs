/*
 * Wraps one CLEVELPRESENT as command type "36", passing payload length, payload building and
 * payload parsing straight through to it. Its defaults differ from the wrapped object's in that ID
 * is set to 1. SetValues replaces the wrapped object with a fresh copy, so the copy does not share
 * the source's instance.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// CLEVELPRESENTCmd Definition.
    /// </summary>
	/// <remarks>
	/// Filename:	CLEVELPRESENTCmd.cs
	/// Date:		Tue, Oct 29, 2024
	/// Time:		3:59:14 PM
	/// </remarks>
    public class CLEVELPRESENTCmd
    {
        /// <summary>
        /// Created by the field initializer before the constructor resets it; the public setter can
        /// replace it with any instance, including null.
        /// </summary>
        private CLEVELPRESENT _LEVELPRESENT = new CLEVELPRESENT();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// LEVELPRESENTCmd constructor
        /// </summary>
        public CLEVELPRESENTCmd()
        {
			SetDefaultValues();
		}

		/// <summary>
		/// LEVELPRESENTCmd copy constructor
		/// </summary>
        public CLEVELPRESENTCmd(CLEVELPRESENTCmd levelpresentcmd) : this()
		{
			SetValues(levelpresentcmd);
		}

		/// <summary>
		/// LEVELPRESENTCmd destructor
		/// </summary>
		~CLEVELPRESENTCmd()
		{
		}

		#region 'LEVELPRESENTCmd Accessor Methods'

		public CLEVELPRESENT LEVELPRESENT
		{
			get { return _LEVELPRESENT; }

			set 
			{
				_LEVELPRESENT = value;
			}
		}


		#endregion 'LEVELPRESENTCmd Accessor Methods'

		/// <summary>
		/// Sets Parameters in 'LEVELPRESENT' structure equal to its default value.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			LEVELPRESENT.SetDefaultValues();
			// Applied after the reset, overriding the 0 that CLEVELPRESENT.SetDefaultValues sets.
			LEVELPRESENT.ID = 1;
		}

		public void SetValues(CLEVELPRESENTCmd levelpresentcmd)
		{
			// Builds a new copy instead of assigning the reference; PropertyChanged handlers
			// attached to the old instance stay with it.
			LEVELPRESENT = new CLEVELPRESENT(levelpresentcmd.LEVELPRESENT);
		}

		public override bool Equals(object other)
		{
			bool rtVal = false;

			// Equality is delegated to CLEVELPRESENT.Equals, which compares all eleven fields.
			rtVal = other is CLEVELPRESENTCmd
				&& _LEVELPRESENT.Equals(((CLEVELPRESENTCmd) other)._LEVELPRESENT);

			return rtVal;
		}

		public override int GetHashCode()
		{
			if (_LEVELPRESENT == null)
				return 0;

			unchecked
			{
				// Mixes the same fields Equals compares with the 17/31 pattern, wrapping on
				// overflow under unchecked; null strings count as 0.
				int hash = 17;
				hash = hash * 31 + _LEVELPRESENT.LEVELPRESENT_BXNL.GetHashCode();
				hash = hash * 31 + (_LEVELPRESENT.LEVELPRESENT_BXN == null ? 0 : _LEVELPRESENT.LEVELPRESENT_BXN.GetHashCode());
				hash = hash * 31 + _LEVELPRESENT.LEVELPRESENT_TOV.GetHashCode();
				hash = hash * 31 + _LEVELPRESENT.LEVELPRESENT_RN.GetHashCode();
				hash = hash * 31 + _LEVELPRESENT.LEVELPRESENT_PVL.GetHashCode();
				hash = hash * 31 + (_LEVELPRESENT.LEVELPRESENT_PV == null ? 0 : _LEVELPRESENT.LEVELPRESENT_PV.GetHashCode());
				hash = hash * 31 + _LEVELPRESENT.LEVELPRESENT_MSGL.GetHashCode();
				hash = hash * 31 + (_LEVELPRESENT.LEVELPRESENT_MSG == null ? 0 : _LEVELPRESENT.LEVELPRESENT_MSG.GetHashCode());
				hash = hash * 31 + _LEVELPRESENT.ID.GetHashCode();
				hash = hash * 31 + (_LEVELPRESENT.RmrLabel == null ? 0 : _LEVELPRESENT.RmrLabel.GetHashCode());
				hash = hash * 31 + (_LEVELPRESENT.RmrType == null ? 0 : _LEVELPRESENT.RmrType.GetHashCode());
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return true;
		}

		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// Fixed command type "36" for every instance.
			commandType = 36.ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_LEVELPRESENT.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared here because CLEVELPRESENT.GetEPACommandPayload appends to what it is given.
			payload = string.Empty;
			_LEVELPRESENT.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_LEVELPRESENT.SetEPACommandPayload(payload);
		}

		public bool LEVELPRESENTEquals(CLEVELPRESENT other)
        {
			// Compares the wrapped object field by field with other; a null other gives false.
			return _LEVELPRESENT.Equals(other);
		}
	}
}
