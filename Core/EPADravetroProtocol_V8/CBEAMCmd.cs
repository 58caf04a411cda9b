/*
 * Wraps one CBEAM as an EPA command of type 82, and its command methods pass payload length,
 * payload building and payload parsing on to that block.
 */
using System;
using System.Xml.Linq;

namespace EPADravetroProtocol_V8
{
	public class CBEAMCmd
	{
		#region Data Members
		
		#region Data Members EPA
		/// <summary>
		/// The BEAM setter stores whatever instance it gets, so the caller and this command then
		/// share it.
		/// </summary>
		private CBEAM _BEAM = new CBEAM();
        public CBEAM BEAM
        {
            get { return _BEAM; }
            set { _BEAM = value; }
        }
		#endregion
		#region Data Members GUI
		protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
		#endregion
		#endregion
		
		#region Construction and Destruction
		public CBEAMCmd()
		{
			SetDefaultValues();
		}
		
		public CBEAMCmd(CBEAMCmd beamcmd) : this()
		{
			SetValues(beamcmd);
		}
		
		~CBEAMCmd()
		{
			
		}
		#endregion
		
		#region Methods EPA
		
		/// <summary>
		/// Overrides the block's default ID of 0 with 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			BEAM.SetDefaultValues();
			BEAM.ID = 1;
		}
		
		/// <summary>
		/// Assigns a new copy, so this command never shares the source command's CBEAM instance.
		/// </summary>
		public void SetValues(CBEAMCmd beamcmd)
		{
			this.BEAM = new CBEAM(beamcmd.BEAM);
		}
						public override bool Equals(object other)
		{
			return (other is CBEAMCmd && this._BEAM.Equals(((CBEAMCmd)other)._BEAM));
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
			commandType = 82.ToString();
		}
		
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_BEAM.GetEPAPayloadLength(ref payloadLength);
		}

		/// <summary>
		/// Clears payload before the block appends, so this returns only this command's payload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = String.Empty;
			_BEAM.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_BEAM.SetEPACommandPayload(payload);
		}
		#endregion
		
		#region Helper methods EPA
		
		/// <summary>
		/// Equality follows CBEAM.Equals, comparing field values rather than instances.
		/// </summary>
		public bool BEAMEquals(CBEAM other)
		{
			return _BEAM.Equals(other);
		}

		#endregion

    }
}
