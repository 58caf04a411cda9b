/*
 * Wraps a single CSFBTAS block as command type 70 and forwards payload building, parsing and
 * length to it. Construction resets the block and sets its ID to 1, and copying gives the new
 * command its own block.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CSFBTASCmd
	{
		/// <summary>
		/// The SFBTAS setter swaps this instance without copying, so two commands given the same
		/// object share it.
		/// </summary>
		private CSFBTAS		_SFBTAS = new CSFBTAS ();


		protected List<XElement> _UnknownNodes = new List<XElement> ();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute> ();

		public CSFBTASCmd ()
		{
			SetDefaultValues ();
		}

		public CSFBTASCmd (CSFBTASCmd sfbtascmd) : this ()
		{
			SetValues (sfbtascmd);
		}

		~CSFBTASCmd ()
		{
		}

		public CSFBTAS SFBTAS
		{
			get { return _SFBTAS; }
			set	{	_SFBTAS = value; }
		}


		public virtual void SetDefaultValues ()
		{
			SFBTAS.SetDefaultValues ();
			// After the block's own defaults run, ID is forced to 1.
			SFBTAS.ID = 1;
		}

		public void SetValues (CSFBTASCmd sfbtascmd)
		{
			// Builds a fresh copy instead of sharing the source's block; handlers attached to the
			// previous block stay on that old object.
			SFBTAS = new CSFBTAS (sfbtascmd.SFBTAS);
		}

		public override bool Equals(System.Object other)
		{
			if (other is CSFBTASCmd)
				return _SFBTAS.Equals(((CSFBTASCmd)other)._SFBTAS);
			return false;
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid ()
		{
			return true;
		}

		public virtual void GetEPACommandTypeString (ref string commandType)
		{
			commandType = ((short)70).ToString ();
		}

		public virtual void GetEPACommandPayloadLength (ref string payloadLength)
		{
			_SFBTAS.GetEPAPayloadLength (ref payloadLength);
		}

		public virtual void GetEPACommandPayload (ref string payload)
		{
			// Cleared first because CSFBTAS.GetEPACommandPayload only appends.
			payload = string.Empty;
			_SFBTAS.GetEPACommandPayload (ref payload);
		}

		public virtual void SetEPACommandPayload (string payload)
		{
			_SFBTAS.SetEPACommandPayload (payload);
		}

		public bool SFBTASEquals (CSFBTAS other)
		{
			return _SFBTAS.Equals (other);
		}
	}
}
