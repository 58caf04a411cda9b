using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Linq;
using System.Xml.Linq;


namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Command wrapper around one CGLOB block. It has command type 89, and its payload length,
	/// payload build and parse all go to the held block.
	/// </summary>
	public class CGLOBCmd
	{
		#region Construction

		/// <summary>
		/// Initializes a GLOB command object to the default values.
		/// </summary>
		public CGLOBCmd()
		{
			// Runs after the field initializer has created _GLOB, so GLOB is never null here.
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a GLOB command object to the values of the
		/// specified GLOB command object.
		/// </summary>
		/// <param name="globcmd">the GLOB command object from which this
		/// object will receive its values.</param>
		public CGLOBCmd(CGLOBCmd globcmd):this()
		{
			// Defaults run first through this(), then the source's block replaces the one they
			// were applied to.
			SetValues(globcmd);
		}

		/// <summary>
		/// Destroys this object.
		/// </summary>
		/// <remarks>
		/// This should never be called directly. Garbage collection will
		/// destroy the instance.
		/// </remarks>
		~CGLOBCmd()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets a reference to the object's GLOB field.
		/// </summary>
		public CGLOB GLOB
		{
			get
			{
				return _GLOB;
			}
			set
			{ _GLOB = value; }
		}
		/// <summary>
		/// Determines whether the contents of another GLOB object
		/// are equal to the contents of this object's GLOB field.
		/// </summary>
		/// <param name="other">the GLOB object to compare with this one.</param>
		/// <returns>true, if the GLOB objects are equal, otherwise false.</returns>
		public bool GLOBEquals(CGLOB other)
		{
			// Compares only the held block with the given object; the command wrapper itself is
			// not part of the comparison.
			return _GLOB.Equals(other);
		}
		#endregion

		#region Helper Functions

		/// <summary>
		/// Sets default values for the (command)object.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Order matters: the block's defaults run first and the ID is forced to 1 afterwards,
			// so the command's default ID stays 1 whatever the block's own default is.
			GLOB.SetDefaultValues();
			// Force the value of ID field
			GLOB.ID = 1;
		}
		/// <summary>
		/// Set the values of the current command object to the values of the specified
		/// command object.
		/// </summary>
		/// <param name="globcmd">the command object from which this one gets its values.</param>
		public void SetValues(CGLOBCmd globcmd)
		{
			// Builds a new CGLOB from the source's block instead of sharing the reference, so
			// later edits to either command do not reach the other.
			GLOB = new CGLOB(globcmd.GLOB);
		}
		/// <summary>
		/// Determines whether the contents of another command object
		/// are equal to the contents of this command object.
		/// </summary>
		/// <param name="other">the command object to compare with this one.</param>
		/// <returns>true, if the command objects are equal, otherwise false.</returns>
		public override bool Equals(Object other)
		{
			// Equal only when the other object is a CGLOBCmd whose held block compares equal to
			// this one's.
			return (other is CGLOBCmd) && _GLOB.Equals(((CGLOBCmd)other)._GLOB);
		}

		/// <summary>
		/// Returns a hash code for the current instance.
		/// </summary>
		/// <returns>a hash code for this instance.</returns> 
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether the command object is valid.
		/// </summary>
		/// <returns>true if the command object is valid.</returns>
		public virtual bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// Gets the command type string for the command object.
		/// </summary>
		/// <param name="commandType">the command type string to be set.</param>
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// Put the command number into a string
			commandType = 89.ToString();
		}
		/// <summary>
		/// Gets the payload length string for the command object.
		/// </summary>
		/// <param name="payloadLength">the payload length string that will be made from the GLOB field and
		/// included in the command object.</param>
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			// The length comes from the held block alone; the command adds nothing of its own.
			_GLOB.GetEPAPayloadLength(ref payloadLength);
		}
		/// <summary>
		/// Gets the command payload string for the command object.
		/// </summary>
		/// <param name="payload">the payload string that will include the GLOBCmd sub-object.</param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Initialize the string
			payload = String.Empty;
			// The string is cleared first because the block's builder is handed the string by
			// reference to fill; the result holds only this command's payload.
			_GLOB.GetEPACommandPayload(ref payload);
		}

		/// <summary>
		/// Sets the GLOBCmd sub-object with the contents of the command payload of
		/// the packet being parsed.
		/// </summary>
		/// <param name="payload">the packet payload information.</param>
		public virtual void SetEPACommandPayload(String payload)
		{
			// The whole payload is handed to the block, which does all the parsing.
			_GLOB.SetEPACommandPayload(payload);
		}
		#endregion

		private CGLOB _GLOB = new CGLOB();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	}

}
