/*
 * Wraps a single CMTX value as a command object. Construction seeds it with defaults and ID 1, and
 * copying builds a new CMTX from another command's one. Payload length, payload building and
 * payload parsing are all passed through to that CMTX, equality and hashing are based on it, and
 * the command type string is fixed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Resources;

namespace EPATimpProtocol_V8
{
	public class CMTXCmd
	{
		#region Constructors and Destructor
		public CMTXCmd ()
		{
			// Runs after the _MTX field initializer, so MTX is already a fresh CMTX here. Because
			// SetDefaultValues is virtual, an override in a derived class runs before that class's
			// own constructor body.
			SetDefaultValues ();
		}
		
		public CMTXCmd (CMTXCmd mtxcmd):
			this ()
		{
			SetValues (mtxcmd);
		}
		
		~CMTXCmd ()
		{
		}
		#endregion
		
		public CMTX MTX {
			get
			{
				return this._MTX;
			}
			set
			{
				this._MTX = value;
			}
		}
		
		public virtual void SetDefaultValues ()
		{
			MTX.SetDefaultValues ();
			MTX.ID = 1;
		}
		
		public void SetValues (CMTXCmd mtxcmd)
		{
			// Replaces the held CMTX with one constructed from the other command's MTX, so the two
			// commands no longer hold the same CMTX object. A null mtxcmd throws
			// NullReferenceException.
			this.MTX = new CMTX (mtxcmd.MTX);
		}
		
		public override bool Equals (object other)
		{
			return (other is CMTXCmd && this._MTX.Equals (((CMTXCmd)other)._MTX));
		}
		
		public override int GetHashCode()
		{
			if (this._MTX == null)
				return 0;

			// Combines the fields with the 17/31 multiply-add scheme. unchecked lets the products
			// wrap on overflow instead of throwing, and null reference fields count as 0.
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + this._MTX.MTX_EPTI.GetHashCode ();
				hash = hash * 31 + this._MTX.MTX_EPNI.GetHashCode ();
				hash = hash * 31 + this._MTX.MTX_IGL.GetHashCode ();
				hash = hash * 31 + (this._MTX.MTX_IG == null ? 0 : this._MTX.MTX_IG.GetHashCode ());
				hash = hash * 31 + this._MTX.MTX_EPTO.GetHashCode ();
				hash = hash * 31 + this._MTX.MTX_EPNO.GetHashCode ();
				hash = hash * 31 + this._MTX.MTX_OGL.GetHashCode ();
				hash = hash * 31 + (this._MTX.MTX_OG == null ? 0 : this._MTX.MTX_OG.GetHashCode ());
				hash = hash * 31 + this._MTX.MTX_CPEL.GetHashCode ();
				hash = hash * 31 + (this._MTX.MTX_CPE == null ? 0 : this._MTX.MTX_CPE.GetHashCode ());
				hash = hash * 31 + this._MTX.MTX_CPATL.GetHashCode ();
				hash = hash * 31 + (this._MTX.MTX_CPAT == null ? 0 : this._MTX.MTX_CPAT.GetHashCode ());
				hash = hash * 31 + this._MTX.MTX_CPAVL.GetHashCode ();
				hash = hash * 31 + (this._MTX.MTX_CPAV == null ? 0 : this._MTX.MTX_CPAV.GetHashCode ());
				hash = hash * 31 + this._MTX.MTX_MSGL.GetHashCode ();
				hash = hash * 31 + (this._MTX.MTX_MSG == null ? 0 : this._MTX.MTX_MSG.GetHashCode ());
				hash = hash * 31 + this._MTX.ID.GetHashCode ();
				hash = hash * 31 + (this._MTX.RmrLabel == null ? 0 : this._MTX.RmrLabel.GetHashCode ());
				hash = hash * 31 + (this._MTX.RmrType == null ? 0 : this._MTX.RmrType.GetHashCode ());
				return hash;
			}
		}
		
		public virtual bool IsValid ()
		{
			return true;
		}
		
		public virtual void GetEPACommandTypeString (ref string commandType)
		{
			// Always reports command type 6 for this command.
			commandType = 6.ToString ();
		}
		
		public virtual void GetEPACommandPayloadLength (ref string payloadLength)
		{
			MTX.GetEPAPayloadLength (ref payloadLength);
		}
		
		public virtual void GetEPACommandPayload (ref string payload)
		{
			// Starts from an empty string, so any text the caller passed in is discarded before
			// MTX fills it.
			payload = string.Empty;
			MTX.GetEPACommandPayload (ref payload);
		}
		
		public virtual void SetEPACommandPayload (string payload)
		{
			MTX.SetEPACommandPayload (payload);
		}
		
		public bool MTXEquals (CMTX other)
		{
			return this._MTX.Equals (other);
		}
		
		protected List<XElement> _UnknownNodes = new List<XElement> ();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute> ();
		
		private CMTX _MTX = new CMTX ();
	}
}
