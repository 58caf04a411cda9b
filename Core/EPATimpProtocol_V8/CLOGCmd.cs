using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8   // Note: actual namespace depends on the project name.
{
    /// <summary>
    /// Wraps one CLOG as an EPA log command; all packet work is passed to that CLOG.
    /// </summary>
    public class CLOGCmd
    {
        public CLOG LOG
        {
            set { _LOG = value; }
            get { return _LOG; }
        }

        private CLOG _LOG = new CLOG();
        #region Constructors

        /// <summary>
        /// The new command's CLOG starts with default values and ID 1.
        /// </summary>
        public CLOGCmd()
        {
            SetDefaultValues();
            
        }

            
        /// <summary>
        /// Chains to the default constructor first, so the defaults are set before the copy
        /// replaces the CLOG.
        /// </summary>
        public CLOGCmd(CLOGCmd logcmd)
            : this()
        {

            SetValues(logcmd);
            
        }


        ~CLOGCmd( )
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
            // The reset runs before ID is set, so the ID of 1 is not overwritten by the CLOG's own
            // defaults.
            LOG.SetDefaultValues();
            LOG.ID = 1;

        }

        /// <summary>
        /// Copy the values from one command to another.
        /// </summary>
        /// <param name="logcmd">The command whose properties need to be copied</param>
        public void SetValues(CLOGCmd logcmd)
        {
            // Replaces the CLOG with a copy rather than sharing the source's instance, so later
            // edits on either command do not affect the other.
            LOG = new CLOG(logcmd.LOG);
        }



        /// <summary>
        /// Two commands are equal when their CLOGs are equal.
        /// </summary>
        public override bool Equals(Object other)  //  Discussion of 'new': http://learn.microsoft.com/en-us/dotnet/csharp/language-reference/compiler-messages/cs0660
        {
            return ((other is CLOGCmd) &&
                    (_LOG.Equals(((CLOGCmd)other)._LOG)));
        }

        /// <summary>
        /// The hash is per-instance while Equals compares values, so equal commands can have
        /// different hashes; as dictionary keys they will not match.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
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
            commandType = 72.ToString();
        }
        /// <summary>
        /// Return the length of the command payload used in EPA packets for this command.
        /// </summary>
        /// <param name="payloadLength">length of payload used in EPA packets for this command</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            LOG.GetEPAPayloadLength(ref payloadLength);
        }
        /// <summary>
        /// Return the command payload used in EPA packets for this command.
        /// </summary>
        /// <param name="payload">payload used in EPA packets for this command</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The CLOG appends to the string it is given, so it is cleared first to keep only this
            // command's payload.
            payload = string.Empty;// in case it is passed in with appended data, clear it first
            LOG.GetEPACommandPayload(ref payload);
        }


        /// <summary>
        /// Parse payload of packet into command properties.
        /// </summary>
        /// <param name="payload"></param>
        public virtual void SetEPACommandPayload(string payload)
        {
            LOG.SetEPACommandPayload(payload);
        }

        public bool LOGEquals(CLOG other)
        {
            return _LOG.Equals(other);
        }


        #endregion Methods

    }; // end class CLOGCmd
}
