using System;
using System.Collections.Generic;



using EPATimpProtocol_V8;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	// **************************************************
	// CLOADSTATCmd
	// **************************************************
	public class CLOADSTATCmd
	{
		/// <summary>
		/// The field initializer creates LOADSTAT before this body runs, so SetDefaultValues has an
		/// instance.
		/// </summary>
		public CLOADSTATCmd()
		{
			SetDefaultValues();
		}
		public CLOADSTATCmd(CLOADSTATCmd loadstatcmd ) : this()
		{
			SetValues(loadstatcmd);
		}
		~CLOADSTATCmd()
		{
		}

		// Command: LOADSTAT
		private CLOADSTAT _LOADSTAT = new CLOADSTAT();
		public CLOADSTAT LOADSTAT
		{
			get { return _LOADSTAT; }
			set { _LOADSTAT = value; }
		}




		// Set defaults for all values
		public virtual void SetDefaultValues()
		{

			LOADSTAT.SetDefaultValues();
			// This overrides the ID 0 set by the CLOADSTAT defaults, so a command starts with ID
			// 1.
			LOADSTAT.ID= 1;

		}

		// Set values in this instance to values in other instance
		public void SetValues(CLOADSTATCmd loadstatcmd)
		{
			// This replaces LOADSTAT with a copy, so two commands never share an instance.
			// Handlers attached to the previous LOADSTAT stop seeing its changes.
			LOADSTAT = new CLOADSTAT(loadstatcmd.LOADSTAT);
		}

		public override bool Equals(object other)
		{
			return (other is CLOADSTATCmd) &&
			(LOADSTAT.Equals(((CLOADSTATCmd)other).LOADSTAT));
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		// Determine if current instance is a valid instance
		public virtual bool IsValid()
		{
			return true
			&& true;
		}

		// Get EPA Command Type
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = 16.ToString();

		}

		// Get EPA Payload Length string
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			LOADSTAT.GetEPAPayloadLength(ref payloadLength);
		}

		// Get EPA Command Payload string
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// payload is cleared first, unlike CLOADSTAT.GetEPACommandPayload, which appends.
			payload = string.Empty;
			LOADSTAT.GetEPACommandPayload(ref payload);
		}

		// Set EPA Command Payload string
		public virtual void SetEPACommandPayload(string payload)
		{
			LOADSTAT.SetEPACommandPayload(payload);
		}







		public bool LOADSTATEquals(CLOADSTAT other)
		{
			return LOADSTAT.Equals(other);
		}



		// Unknown elements and attributes
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	}
}
