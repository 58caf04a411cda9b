using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8   // Note: actual namespace depends on the project name.
{
    /// <summary>
    /// Wraps one CMCCF as an EPA MCCF command and passes the packet work to it.
    /// </summary>
    public class CMCCFCmd
    {
        public CMCCF MCCF
        {
            set { _MCCF = value; }
            get { return _MCCF; }
        }

        private CMCCF _MCCF = new CMCCF();
        #region Constructors

        /// <summary>
        /// The new command's CMCCF starts with default values and ID 1.
        /// </summary>
        public CMCCFCmd()
        {
            SetDefaultValues();
            
        }

            
        /// <summary>
        /// Chains to the default constructor first, so the defaults are set before the copy
        /// replaces the CMCCF.
        /// </summary>
        public CMCCFCmd(CMCCFCmd mccfcmd)
            : this()
        {

            SetValues(mccfcmd);
            
        }


        ~CMCCFCmd( )
        {
        }

        #endregion Constructors

        #region  Properties

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
       #endregion Properties

        #region  Methods

        /// <summary>
        /// Set default values for the command's local properties.
        /// </summary>

        public virtual void SetDefaultValues()
        {
            // The reset sets ID to 0, so ID 1 must be assigned after it.
            MCCF.SetDefaultValues();
            MCCF.ID = 1;

        }

        /// <summary>
        /// Copy the values from one command to another.
        /// </summary>
        /// <param name="mccfcmd">The command whose properties need to be copied</param>
        public void SetValues(CMCCFCmd mccfcmd)
        {
            // Replaces the CMCCF with a new copy, so the old instance's PropertyChanged
            // subscribers stop getting events for this command.
            MCCF = new CMCCF(mccfcmd.MCCF);
        }



        /// <summary>
        /// Two commands are equal when their CMCCFs compare equal field by field.
        /// </summary>
        public override bool Equals(Object other)  //  Discussion of 'new': http://learn.microsoft.com/en-us/dotnet/csharp/language-reference/compiler-messages/cs0660
        {
            return ((other is CMCCFCmd) &&
                    (_MCCF.Equals(((CMCCFCmd)other)._MCCF)));
        }

        /// <summary>
        /// The hash comes from the CMCCF, so equal commands have equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            if (_MCCF == null)
                return 0;

            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _MCCF.MCCF_PVL.GetHashCode();
                hash = hash * 31 + (_MCCF.MCCF_PV == null ? 0 : _MCCF.MCCF_PV.GetHashCode());
                hash = hash * 31 + _MCCF.MCCF_MSGL.GetHashCode();
                hash = hash * 31 + (_MCCF.MCCF_MSG == null ? 0 : _MCCF.MCCF_MSG.GetHashCode());
                hash = hash * 31 + _MCCF.ID.GetHashCode();
                hash = hash * 31 + (_MCCF.RmrLabel == null ? 0 : _MCCF.RmrLabel.GetHashCode());
                hash = hash * 31 + (_MCCF.RmrType == null ? 0 : _MCCF.RmrType.GetHashCode());
                return hash;
            }
        }

        // Summary
        // Verify that the command is valid and parameters are in the correct range
        //
        // Returns: true if command is valid
        public virtual bool IsValid()
        {
            // Accepts every command; the values are not checked here.
            return true;
        }

        /// <summary>
        /// Return the command type used in EPA packets for this command.
        /// </summary>
        /// <param name="commandType">command type used in EPA packets for this command</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            commandType = 10.ToString();
        }
        /// <summary>
        /// Return the length of the command payload used in EPA packets for this command.
        /// </summary>
        /// <param name="payloadLength">length of payload used in EPA packets for this command</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            MCCF.GetEPAPayloadLength(ref payloadLength);
        }
        /// <summary>
        /// Return the command payload used in EPA packets for this command.
        /// </summary>
        /// <param name="payload">payload used in EPA packets for this command</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The CMCCF appends to the string it is given, so it is cleared first.
            payload = string.Empty;// in case it is passed in with appended data, clear it first
            MCCF.GetEPACommandPayload(ref payload);
        }


        /// <summary>
        /// Parse payload of packet into command properties.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            MCCF.SetEPACommandPayload(payload);
        }

        public bool MCCFEquals(CMCCF other)
        {
            return _MCCF.Equals(other);
        }


        #endregion Methods

    }; // end class CMCCFCmd
}
