/*
 * Wraps one CRFSCANLEVEL as an EPA command. Its defaults set ID to 1, it reports command type
 * 0x40, and it forwards payload length, payload encoding and payload decoding to the wrapped
 * record. Copying and equality also defer to the wrapped record, and copies are built as new
 * CRFSCANLEVEL instances.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace DaldaVan
{
	public class CRFSCANLEVELCmd
	{
        /// <summary>
        /// The wrapped record. The RFSCANLEVEL setter stores the given reference without copying,
        /// so the caller and this command then share one instance.
        /// </summary>
        private CRFSCANLEVEL _RFSCANLEVEL = new CRFSCANLEVEL();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		public CRFSCANLEVELCmd()
		{
			SetDefaultValues();
		}

        public CRFSCANLEVELCmd(CRFSCANLEVELCmd rfscanlevelcmd) 
        	: this()
        {
            SetValues(rfscanlevelcmd);
        }

		~CRFSCANLEVELCmd()
		{
		}

		public CRFSCANLEVEL RFSCANLEVEL
		{
			get { return _RFSCANLEVEL; }
			set { _RFSCANLEVEL = value;}
		}

		/// <summary>
		/// Resets every field of the wrapped record, then sets ID to 1 through its setter, so a new
		/// command carries ID 1 rather than 0.
		/// </summary>
		public virtual void SetDefaultValues()
		{
            RFSCANLEVEL.SetDefaultValues();
            RFSCANLEVEL.ID = 1;
		}

		/// <summary>
		/// Replaces the wrapped record with a field-by-field copy, so later edits to the source do
		/// not reach this command. PropertyChanged handlers attached to the previous instance stay
		/// on that instance.
		/// </summary>
		public void SetValues(CRFSCANLEVELCmd rfscanlevelcmd)
		{
			RFSCANLEVEL = new CRFSCANLEVEL(rfscanlevelcmd.RFSCANLEVEL);
		}

		public override bool Equals(Object other)
		{
			return other is CRFSCANLEVELCmd && (_RFSCANLEVEL.Equals(((CRFSCANLEVELCmd)other)._RFSCANLEVEL));
		}

        public override int GetHashCode()
        {
            // CRFSCANLEVEL keeps the object hash, so hash fields that CRFSCANLEVEL.Equals compares.
            return _RFSCANLEVEL != null ? HashCode.Combine(_RFSCANLEVEL.ID, _RFSCANLEVEL.RFSCANLEVEL_TOV, _RFSCANLEVEL.RFSCANLEVEL_EPT, _RFSCANLEVEL.RFSCANLEVEL_EPN) : 0;
        }

		public virtual bool IsValid()
		{
            return true;
		}

        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The command type is written as decimal text, so 0x40 becomes "64".
            const uint m_e_SLORestRes = 0x40u;
            commandType = m_e_SLORestRes.ToString();
        }

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_RFSCANLEVEL.GetEPAPayloadLength(ref payloadLength);
		}
		
		/// <summary>
		/// Cleared first because CRFSCANLEVEL.GetEPACommandPayload appends to whatever it is given.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = string.Empty;
			_RFSCANLEVEL.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_RFSCANLEVEL.SetEPACommandPayload(payload);
		}

        public Boolean RFSCANLEVELEquals(CRFSCANLEVEL other)
        {
            return _RFSCANLEVEL.Equals(other);
        }
	}
	
}
