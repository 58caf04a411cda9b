/*
 * Wraps one CEPO as a command object. Construction resets it to defaults with ID 1, and copying
 * builds a fresh CEPO from the source's. The command type is fixed at 54, and payload length,
 * payload building and payload parsing all forward to that CEPO.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
    public class CEPOCmd
    {
		/// <summary>
		/// The single CEPO that every payload and equality call in this class goes through.
		/// </summary>
		private CEPO _EPO = new CEPO();

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		public CEPOCmd()
		{
			SetDefaultValues();

		}
		public CEPOCmd(CEPOCmd epocmd)
			: this()
		{
			// Runs after this() has applied the defaults, so the source's values replace them.
			SetValues(epocmd);
		}
		~CEPOCmd() // finalizer
		{
		}
		public CEPO EPO
		{
			get 
			{ 
				return _EPO; 
			}
			set 
			{ 
				_EPO = value;
			}
		}

		public virtual void SetDefaultValues()
		{
			EPO.SetDefaultValues();
			EPO.ID = 1;

		}
		public void SetValues(CEPOCmd epocmd)
		{
			// A new CEPO is built from the source's, so the two commands do not share one CEPO
			// instance.
			EPO = new CEPO(epocmd.EPO);

		}
		public override bool Equals(System.Object other)
		{
			return ((other is CEPOCmd)&&
				_EPO.Equals(((CEPOCmd)other)._EPO));
		}
		public override int GetHashCode()
		{
			// CEPO keeps the object hash, so hash fields that CEPO.Equals compares.
			return (_EPO == null) ? 0 : HashCode.Combine(_EPO.ID, _EPO.EPO_EPT, _EPO.EPO_EPN, _EPO.EPO_BN, _EPO.EPO_PN);
		}
		public virtual bool IsValid()
		{
			return (true);

		}
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = (54).ToString();

		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			EPO.GetEPAPayloadLength(ref payloadLength);

		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first so the caller's earlier content is not handed to EPO.
			payload = string.Empty;
			EPO.GetEPACommandPayload(ref payload);

		}
		public virtual void SetEPACommandPayload(string payload)
		{
			EPO.SetEPACommandPayload(payload);

		}
		public bool EPOEquals(CEPO other)
		{
			return (EPO.Equals(other));
		}



    }
}
