/*
 * Wraps one CDNLOAD as download command type 15: construction resets the block to defaults with ID
 * 1, and the payload and payload-length calls are passed straight to it. Copying builds a new
 * CDNLOAD, so a copied command does not share its block with the source.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPADravetroProtocol_V8
{
    public class CDNLOADCmd
    {
		private CDNLOAD _DNLOAD = new CDNLOAD();
		protected List<XElement> _UnknownNodes = new List<XElement>();//Hack
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();//Hack
        
		public CDNLOADCmd()
		{
			SetDefaultValues();
		}

		public CDNLOADCmd(CDNLOADCmd dnloadcmd) : this()
		{
			SetValues(dnloadcmd);
		}

		~CDNLOADCmd()
		{
		}

		public CDNLOAD DNLOAD
		{
			get { return _DNLOAD; }
			set { _DNLOAD = value; }
		}


		public virtual void SetDefaultValues()
		{
			DNLOAD.SetDefaultValues();//Struct
			DNLOAD.ID = 1;//Id
		}

		public void SetValues(CDNLOADCmd dnloadcmd)
		{
			// Handlers attached to the old block stay with it and see no later changes.
			DNLOAD = new CDNLOAD(dnloadcmd.DNLOAD);
		}

		public override bool Equals(object other)
		{
			if (!(other is CDNLOADCmd))
				return false;
			return (_DNLOAD.Equals(((CDNLOADCmd)other)._DNLOAD));
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// Always true; the block's own IsValid is not consulted.
			return (true);
		}

		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = 15.ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_DNLOAD.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared here, whereas CDNLOAD.GetEPACommandPayload appends to whatever it is given.
			payload = string.Empty;
			_DNLOAD.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_DNLOAD.SetEPACommandPayload(payload);
		}

		public bool DNLOADEquals(CDNLOAD other)
		{
			return _DNLOAD.Equals(other);
		}
	}
}
