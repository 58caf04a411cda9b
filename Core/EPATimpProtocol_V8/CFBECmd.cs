/*
 * Wraps one CFBE as a command of type 0x38 and forwards payload length, encoding and decoding to
 * it. On construction, the wrapped object is reset to its defaults and then given ID 1.
 */
#region Namespaces
using System;
using System.Collections.Generic;
#endregion Namespaces
namespace EPATimpProtocol_V8
{
	public class CFBECmd
	{
		#region Private Parameter Variable
		/// <summary>
		/// Initialised before the constructor body runs, so SetDefaultValues has an instance to
		/// reset.
		/// </summary>
		private CFBE _FBE = new CFBE();
		#endregion

		#region Variables to Facilitate Unmodeled XML Elements
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
		#endregion

		#region Public Constructor/Destructor
		public CFBECmd()
		{
			this.SetDefaultValues();
		}

		public CFBECmd(CFBECmd fbecmd) : this()
		{
			this.SetValues(fbecmd);
		}

		~CFBECmd()
		{
		}
		#endregion

		#region Public Properties
		public CFBE FBE {
			get
			{
				return _FBE;
			}
			set
			{
				 // Stores the reference as given, so the caller and this command share one CFBE.
				 _FBE = value;
			}
		}
		public virtual void SetDefaultValues()
		{
			this.FBE.SetDefaultValues();
			// Replaces the default ID of 0 after the reset.
			this.FBE.ID = 1;
		}

		public void SetValues(CFBECmd fbecmd)
		{
			// Copies into a new CFBE, so later changes to the source command do not reach this
			// one.
			this.FBE = new CFBE(fbecmd.FBE);
		}

		public override bool Equals(object? other)
		{
			return (other is CFBECmd &&
				_FBE.Equals(((CFBECmd)other)._FBE)) ? true : false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return true;
		}

		public virtual void GetEPACommandTypeString( ref string commandType)
		{
			// 0x38 formats as the decimal text "56".
			commandType = 0x38.ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_FBE.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first because CFBE.GetEPACommandPayload appends to whatever it receives.
			payload = string.Empty;

			_FBE.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_FBE.SetEPACommandPayload(payload);
		}

		// Helper functions to allow for access to the CFBECmd members
		public bool FBEEquals(CFBE other)
		{
			return (_FBE.Equals(other) == true ? true : false);
		}
		#endregion
	}
}
