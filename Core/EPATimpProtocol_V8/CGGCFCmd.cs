/*
 * Wraps one CGGCF as command type 52 and resets it to defaults with ID 1. Payload length, building
 * and parsing are passed straight to the wrapped record. Copying replaces the wrapped CGGCF with a
 * new instance rather than writing into the existing one.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	#region CGGCFCmd

	// Define the class that encapsulates the ECST GGCF element
	public class CGGCFCmd
	{
		#region Constructors
		public CGGCFCmd()
		{
			// _GGCF is created by its field initializer before this body runs, so SetDefaultValues
			// has an object to reset.
			SetDefaultValues();
		}
		public CGGCFCmd(CGGCFCmd ggcfcmd)
			: this()
		{
			SetValues(ggcfcmd);
		}
		~CGGCFCmd()
		{
		}
		#endregion

		#region Accessors and Mutators
		public CGGCF GGCF
		{
			get
			{
				return _GGCF;
			}
			set
			{
				_GGCF = value;
			}
		}

		public virtual void SetDefaultValues()
		{
			GGCF.SetDefaultValues();
			GGCF.ID = 1;
		}
		public void SetValues(CGGCFCmd ggcfcmd)
		{
			// Replaces the wrapped object, so handlers attached to the old CGGCF's PropertyChanged
			// are not carried over.
			GGCF = new CGGCF(ggcfcmd.GGCF);
		}
		// Return true if all value match for other
		public override bool Equals(object other)
		{
			return (other is CGGCFCmd) &&
			this._GGCF.Equals(((CGGCFCmd)other)._GGCF);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Always true; the wrapped CGGCF's own IsValid is not consulted.
			return (true);
		}
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = 52.ToString();
		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_GGCF.GetEPAPayloadLength(ref payloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared here because CGGCF appends to the string it is given.
			payload = string.Empty;
			_GGCF.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_GGCF.SetEPACommandPayload(payload);
		}

		// Define public methods to access data members
		public bool GGCFEquals(CGGCF other)
		{
			// Compares field values; returns false for null.
			return _GGCF.Equals(other);
		}
		#endregion

		#region Members
		private CGGCF _GGCF = new CGGCF();
		#endregion

		#region Private/Protected Members
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion


	}
	#endregion
}
