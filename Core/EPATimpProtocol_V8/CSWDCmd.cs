/*
 * Wraps one CSWD as a command of type "49" whose default ID is 1, passing payload length, payload
 * building and payload parsing straight through to it. Copies get a new CSWD instance rather than
 * sharing the source's.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Linq;




namespace EPATimpProtocol_V8
{
	public class CSWDCmd
	{
		private CSWD _SWD = new CSWD();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// publics
		public CSWDCmd()
		{
			SetDefaultValues();
		}
		public CSWDCmd(CSWDCmd swdcmd): this() // calls constructor with different signature
		{
			SetValues(swdcmd);
		}
		~CSWDCmd()
		{
		}

		public CSWD SWD
		{
			get { return _SWD; }
			set { _SWD = value; }
		}

		public virtual void SetDefaultValues()
		{
			SWD.SetDefaultValues();
			// Set after SetDefaultValues, which puts ID to 0.
			SWD.ID = 1;
		}

		public void SetValues(CSWDCmd swdcmd)
		{
			// Builds a new CSWD, so later edits to swdcmd do not affect this command, and handlers
			// on the previous SWD instance are not kept.
			SWD = new CSWD(swdcmd.SWD);
		}

		public override bool Equals(object other)
		{
			return (other is CSWDCmd &&
				this._SWD.Equals(((CSWDCmd)other)._SWD));
		}
		/// <summary>
		/// HashCode.Combine takes at most eight values, so SWD_SNL, SWD_PVL and SWD_MSGL are not
		/// hashed; equal commands still hash equally, because every hashed field is also compared.
		/// </summary>
		public override int GetHashCode()
		{
			// CSWD keeps the object hash, so hash fields that CSWD.Equals compares.
			return _SWD == null ? 0 : HashCode.Combine(_SWD.SWD_SN, _SWD.SWD_BN, _SWD.SWD_PN, _SWD.SWD_PV, _SWD.SWD_MSG, _SWD.ID, _SWD.RmrLabel, _SWD.RmrType);
		}
		public virtual bool IsValid()
		{
			return true;
		}

		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = "49";
		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_SWD.GetEPAPayloadLength(ref payloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first, because CSWD.GetEPACommandPayload appends to its argument.
			payload = string.Empty;
			_SWD.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_SWD.SetEPACommandPayload(payload);
		}

		public bool SWDEquals(CSWD other)
		{
			return this._SWD.Equals(other);
		}
	}
}
