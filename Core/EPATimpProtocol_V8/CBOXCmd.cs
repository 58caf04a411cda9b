using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Auto Generated Code
	/// </summary>
  public class CBOXCmd
  {
    /// <summary>
    /// Box sub-blocks (BOX_BN) that readers of a reply name: 6 is the box's ETHERNET_PORT.
    /// </summary>
    public enum EAddress { Ethernet1 = 6 }

    #region Constructor, Destructor

    /// <summary>
		/// CBOXCmd constructor.
		/// </summary>
    public CBOXCmd()
    {
	  // A new command starts from the box defaults, but with ID 1 instead of 0.
	  SetDefaultValues();
	}

		/// <summary>
		/// CBOXCmd constructor (overloaded).
    /// Calls default constructor and sets values from input parameter.
		/// </summary>
    /// <param name="boxcmd"></param>
    public CBOXCmd(CBOXCmd boxcmd)
			: this()
		{
		  // Builds a fresh CBOX copy, so later changes to the source command's box do not reach
		  // this one.
		  SetValues(boxcmd);
		}
		
    /// <summary>
		/// CBOXCmd destructor.
		/// </summary>
    ~CBOXCmd()
    {}
    #endregion

    #region Attributes

    protected List<XElement> _UnknownNodes = new List<XElement>();

    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    #endregion

    #region Definition

    
    private CBOX _BOX = new CBOX();

    #endregion

    #region Properties

    /// ParameterName: BOX
    public CBOX BOX 
    {
      get { return _BOX; }
			// Stores the given reference without copying it. The caller and this command then
			// share one box.
			set { _BOX = value; }
    }
    #endregion

    #region Utility functions

    /// <summary>
    /// Sets the specified BOXCmd values to their default values.
    /// </summary>
    public virtual void SetDefaultValues()
    {
		BOX.SetDefaultValues();
		// Set after the box defaults because CBOX.SetDefaultValues resets ID to 0.
		BOX.ID = 1;

    }

		/// <summary>
		/// Sets the specified BOX values to equal the input boxcmd.
		/// </summary>
		/// <param name="boxcmd"></param>
		public void SetValues(CBOXCmd boxcmd)
		{
		  // A fresh CBOX replaces the current one, so any handlers attached to the old box's
		  // PropertyChanged no longer see changes.
		  BOX = new CBOX(boxcmd.BOX);
		}
		
		/// <summary>
		/// Overridden from Object.
		/// Check if the specified BOXCmd values are equal.
		/// </summary>
		/// <param name="other"></param>
		public override bool Equals(object other)
		{
		  return ((other is CBOXCmd) &&
		  			  (_BOX.Equals(((CBOXCmd)other)._BOX))
		  			);
		}
		
		
		/// <summary>
		/// Get hash code.
		/// </summary>
		public override int GetHashCode()
		{
		  return base.GetHashCode();
		}
		
		/// <summary>
		/// Check if all BOX values are valid.
    /// User is responsible for setting valid values.
		/// </summary>
		public virtual bool IsValid()
		{
			// Always true. Per-field checks happen only in the CBOX setters.
			return true;
		}
    #endregion
    #region EPA functions
		/// <summary>
		/// Get EPA Command Type string.
		/// </summary>
		/// <param name="commandType"></param>
    public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// Command type identifier sent for this command.
			commandType = 12.ToString();
		}

    /// <summary>
    /// Get EPA Command Payload Length.
    /// </summary>
    /// <param name="payloadLength"></param>
    public virtual void GetEPACommandPayloadLength(ref string payloadLength)
    {
		_BOX.GetEPAPayloadLength(ref payloadLength);

    }

    /// <summary>
    /// Get EPA Command Payload.
    /// </summary>
    /// <param name="payload"></param>
    public virtual void GetEPACommandPayload(ref string payload)
    {
    	// Cleared first because CBOX.GetEPACommandPayload appends to whatever the string already
    	// holds.
    	payload = string.Empty;
		_BOX.GetEPACommandPayload(ref payload);
    }

    /// <summary>
    /// Set EPA Command Payload.
    /// </summary>
    /// <param name="payload"></param>
    public virtual void SetEPACommandPayload(string payload)
    {
      	_BOX.SetEPACommandPayload(payload);
    }
    #endregion

		/// <summary>
		/// Returns true if the values in the box are identical to the values in this box.
		/// </summary>
		/// <param name="other"></param>
		public bool BOXEquals(CBOX other)
		{
			// Compares field values through CBOX.Equals. A null or non-CBOX argument gives false.
			return _BOX.Equals(other);
		}
	}
}
