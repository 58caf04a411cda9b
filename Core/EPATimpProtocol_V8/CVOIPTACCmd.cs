/*
 * Wraps one CVOIPTAC record as command type 69, setting ID 1 by default. It passes payload
 * building, parsing and length reporting straight to that record.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	#region CVOIPTACCmd
	public class CVOIPTACCmd
	{
		#region Fields
		/// <summary>
		/// Created by the field initializer so that the constructor's SetDefaultValues call has a
		/// record to work on.
		/// </summary>
		private CVOIPTAC _VOIPTAC = new CVOIPTAC();

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion
		#region Constructors
		public CVOIPTACCmd()
		{
			SetDefaultValues();
		}

		public CVOIPTACCmd(CVOIPTACCmd voiptaccmd) : this ()
		{
			SetValues(voiptaccmd);
		}
		~CVOIPTACCmd()
		{
		}
		#endregion
		#region Properties
		public CVOIPTAC VOIPTAC
		{
			get
			{
				return _VOIPTAC;
			}
			set
			{
				_VOIPTAC = value;
			}
		}
		#endregion
		#region Methods
		public virtual void SetDefaultValues()
		{
			VOIPTAC.SetDefaultValues();
			VOIPTAC.ID = 1;
		}

		public void SetValues(CVOIPTACCmd voiptaccmd)
		{
			// Builds a new copy rather than sharing the source's record, so later edits to one
			// command do not reach the other. Handlers attached to the replaced record stop seeing
			// changes.
			VOIPTAC = new CVOIPTAC(voiptaccmd.VOIPTAC);
		}
		public override bool Equals(object other)
		{
			return other is CVOIPTACCmd && _VOIPTAC.Equals(((CVOIPTACCmd)other)._VOIPTAC);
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
			commandType = 69.ToString();
		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_VOIPTAC.GetEPAPayloadLength(ref payloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Clears payload first because CVOIPTAC.GetEPACommandPayload only appends.
			payload = string.Empty;
			_VOIPTAC.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_VOIPTAC.SetEPACommandPayload(payload);
		}
		public bool VOIPTACEquals(CVOIPTAC other)
		{
			return _VOIPTAC.Equals(other);
		}
		#endregion
	}
	#endregion
}
