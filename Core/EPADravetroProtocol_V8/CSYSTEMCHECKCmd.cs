/*
 * Wraps one CSYSTEMCHECK block as command type 40 and hands payload length, payload building and
 * payload parsing to that block. Its defaults differ from the block's only in ID, which is 1.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace EPADravetroProtocol_V8
{
	public class CSYSTEMCHECKCmd
	{
		/// <summary>
		/// Created at declaration, so the block exists before the constructor calls
		/// SetDefaultValues.
		/// </summary>
		private CSYSTEMCHECK _SYSTEMCHECK = new CSYSTEMCHECK();

		protected List<XElement> _UnknownNodes;

		protected List<XAttribute> _UnknownAttributes;
		
		public CSYSTEMCHECK SYSTEMCHECK
		{
			get
			{
				return this._SYSTEMCHECK;
			}
			set
			{
				this._SYSTEMCHECK = value;
			}
		}
		
		public CSYSTEMCHECKCmd()
		{
			this._UnknownAttributes = new List<XAttribute>();
			this._UnknownNodes = new List<XElement>();
			this.SetDefaultValues();
		}
		
		public CSYSTEMCHECKCmd(CSYSTEMCHECKCmd systemcheckcmd) : this()
		{
			this.SetValues(systemcheckcmd);
		}
		
		~CSYSTEMCHECKCmd()
		{
		}
		
		public virtual void SetDefaultValues()
		{
			this.SYSTEMCHECK.SetDefaultValues();
			// Overrides the block's default ID of 0.
			this.SYSTEMCHECK.ID = 1u;
		}
		
		public void SetValues(CSYSTEMCHECKCmd systemcheckcmd)
		{
			// Replaces the block with a copy, so two commands never share one block; handlers
			// attached to the old block stay on it.
			this.SYSTEMCHECK = new CSYSTEMCHECK(systemcheckcmd.SYSTEMCHECK);
		}
		
		public override bool Equals(object other)
		{
			return other is CSYSTEMCHECKCmd && this._SYSTEMCHECK.Equals(((CSYSTEMCHECKCmd)other)._SYSTEMCHECK);
		}
		
		public override int GetHashCode()
		{
			// Equal blocks must hash alike, and CSYSTEMCHECK keeps the object hash, so all
			// commands share one hash code and Equals decides.
			return 0;
		}
		
		public virtual bool IsValid()
		{
			return true;
		}
		
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = 40.ToString();
		}
		
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			this._SYSTEMCHECK.GetEPAPayloadLength(ref payloadLength);
		}
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first because the block appends to whatever it is given.
			payload = string.Empty;
			this._SYSTEMCHECK.GetEPACommandPayload(ref payload);
		}
		
		public virtual void SetEPACommandPayload(string payload)
		{
			this._SYSTEMCHECK.SetEPACommandPayload(payload);
		}
		
		public bool SYSTEMCHECKEquals(CSYSTEMCHECK other)
		{
			return this._SYSTEMCHECK.Equals(other);
		}
	}
}
