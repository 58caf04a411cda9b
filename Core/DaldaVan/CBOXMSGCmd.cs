using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace DaldaVan
{
    ///
    /// command with BOXMSG parameter
    /// object used to set/hold payloads of command to be sent
    /// class holds parameters needed to properly perform command request
    /// 
    public class CBOXMSGCmd
    {
        /// <summary>
        /// Each command starts with its own CBOXMSG, so no two commands share a message object
        /// unless one is assigned through the BOXMSG property.
        /// </summary>
        private CBOXMSG _BOXMSG = new CBOXMSG();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        ///
        /// constructor
        /// set values to either defaults or unused
        /// 
        public CBOXMSGCmd()
        {
            SetDefaultValues();
        }
        ///
        /// copy constructor
        /// create from another CBOXMSGCmd object
        /// 
        /// cbox_msgcmd object
        /// 
        public CBOXMSGCmd( CBOXMSGCmd boxmsgcmd )
            : this()
        {
            SetValues( boxmsgcmd );
        }

        // destructor - not normally needed
        ~CBOXMSGCmd()
        {   // C# cannot declare this virtual, but it does act that way
            // factored to make this semi clear
            // Derived classes will have to override this for cleanup
        }

        
        ///
        /// Property to get/set BOXMSG
        /// Object or structure holding command parameters BOXMSG
        /// 
        public CBOXMSG BOXMSG
        {
            get
            {
                return _BOXMSG;
            }
            set
            {
                // The assigned object is held by reference, so later edits through the caller's
                // reference also change this command.
                _BOXMSG = value;
            }
        }
        
        

        ///
        /// Change all properties in this class to their default values
        /// 
        public virtual void SetDefaultValues()
        {
            BOXMSG.SetDefaultValues();
            // A command's default ID is 1, unlike CBOXMSG's own default of 0.
            BOXMSG.ID = 1;
        }

        ///
        /// Change all properties of this object to match the object given
        /// 
        /// cbox_msgcmd object to get values from
        /// 
        public void SetValues( CBOXMSGCmd boxmsgcmd )
        {
            // This builds a new copy instead of sharing the source object. Handlers attached to
            // the previous BOXMSG do not move to the new one.
            BOXMSG = new CBOXMSG( boxmsgcmd.BOXMSG );
        }

        ///
        /// Is this object equal to another one
        /// 
        /// CBOXMSGCmd object to compare to
        /// 
        public override bool Equals( Object other )
        {
            // Equality depends only on the contained message's field values.
            return (other is CBOXMSGCmd)
                && BOXMSG.Equals( (((CBOXMSGCmd)other).BOXMSG) )
            ;
        }

        ///
        /// Generate hash
        /// Never used since we do not use hash or hash codes
        /// 
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// Are the values in this class valid
        /// Checks any fields that cannot hold invalid values
        /// For example, we check strings for null/empty while numbers are fine
        /// We also check the size against its limits
        /// 
        public virtual bool IsValid()
        {
            return true;
        }


        ///
        /// Get string representation of command type to place in command
        /// 
        /// Command Type in string format to be appended to
        /// 
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The command type is the fixed value 75 and replaces the passed string rather than
            // appending to it.
            commandType = ((UInt16)75).ToString();
        }

        ///
        /// Get Payload length 
        /// 
        /// Header information in string format
        /// 
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            BOXMSG.GetEPAPayloadLength(ref payloadLength );
        }

        ///
        /// Get payload for command
        /// 
        /// payload in string format to be appended to
        /// 
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is cleared first, so this returns only this message's payload. CBOXMSG's
            // own method appends to its input.
            payload = string.Empty;
            BOXMSG.GetEPACommandPayload(ref payload);
        }

        ///
        /// Set payload for this command from command
        /// 
        /// payload to use
        /// 
        public virtual void SetEPACommandPayload(string payload)
        {
            // Parsing exceptions from CBOXMSG propagate unchanged. Fields set before the failure
            // keep their new values.
            BOXMSG.SetEPACommandPayload(payload);
        }

        ///
        /// Are The objects in this class same
        /// <param name="other">  COMMAND object to get values from</param>
        /// <returns>commands equal </returns>
        public bool BOXMSGEquals( CBOXMSG other )
        {
            return this.BOXMSG.Equals( other );
        }
    } // end of class CBOXMSGCmd

} // end of namespace DaldaVan
