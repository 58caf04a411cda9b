/*
 * Wraps one CGGCFNOT as command type 59 and passes payload building, parsing and length reporting
 * to it. Defaults reset the inner object and then set its ID to 1. Copying builds a fresh CGGCFNOT
 * from the source's inner object, so the two commands do not share it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CGGCFNOTCmd
	{
		private CGGCFNOT _GGCFNOT = new CGGCFNOT();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		public CGGCFNOTCmd()
		{
			this.SetDefaultValues();
		}
		public CGGCFNOTCmd(CGGCFNOTCmd ggcfnotcmd) : this()
		{
			this.SetValues(ggcfnotcmd);
		}
		~CGGCFNOTCmd()
		{
		}
		public CGGCFNOT GGCFNOT
		{
			get
			{
				return _GGCFNOT;
			}
			set
			{
				// Stores the reference as-is, so the caller and this command share the object; a
				// null value makes later payload calls throw.
				_GGCFNOT = value;
			}
		}

		public virtual void SetDefaultValues()
		{
			this.GGCFNOT.SetDefaultValues();
			this.GGCFNOT.ID = 1;
		}

		public void SetValues(CGGCFNOTCmd ggcfnotcmd)
		{
			this.GGCFNOT = new CGGCFNOT(ggcfnotcmd.GGCFNOT);
		}

		public override bool Equals(object other)
		{
			return other is CGGCFNOTCmd &&
				_GGCFNOT.Equals(((CGGCFNOTCmd)other)._GGCFNOT);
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
			commandType = ((ushort)59).ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_GGCFNOT.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared here because the inner method appends to its argument.
			payload = string.Empty;
			_GGCFNOT.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_GGCFNOT.SetEPACommandPayload(payload);
		}

		public bool GGCFNOTEquals(CGGCFNOT other)
		{
			return _GGCFNOT.Equals(other);
		}
	}
}
