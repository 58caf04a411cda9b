using System.Xml.Linq;
using System.Collections.Generic;
using System;
using System.Xml.XPath;
using System.Linq.Expressions;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Class CVPCFCmd
    /// </summary>
    public class CVPCFCmd
    {
        /// <summary>
        /// _VPCF
        /// </summary>
        CVPCF _VPCF = new CVPCF();

        /// <summary>
        /// _unknownNodes
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// _unknownAttributes
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// CVPCFCmd
        /// </summary>
        public CVPCFCmd()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// CVPCFCmd
        /// </summary>
        /// <param name="vpcfcmd"></param>
        public CVPCFCmd(CVPCFCmd vpcfcmd)
            : this()
        {
            SetValues(vpcfcmd);
        }

        /// <summary>
        /// ~CVPCFCmd
        /// </summary>
        ~CVPCFCmd()
        {
        }

        /// <summary>
        /// VPCF
        /// </summary>
        public CVPCF VPCF
        {
            get
            {
                return _VPCF;
            }

            set
            {
                // Stores the reference as given, without copying, so the caller and this command
                // share one CVPCF.
                _VPCF = value;
            }
        }

        /// <summary>
        /// SetDefaultValues
        /// </summary>
        public virtual void SetDefaultValues()
        {
            VPCF.SetDefaultValues();
            // The command starts with ID 1 rather than the 0 from the CVPCF defaults. This must
            // follow SetDefaultValues, or it would be reset.
            VPCF.ID = 1;
        }

        /// <summary>
        /// SetValues
        /// </summary>
        /// <param name="vpcfcmdState">vpcfcmd</param>
        public void SetValues(CVPCFCmd vpcfcmdState)
        {
            // Builds a new copy instead of sharing the other command's CVPCF, so later edits to
            // one do not affect the other. Handlers subscribed to the replaced instance are not
            // carried over.
            VPCF = new CVPCF(vpcfcmdState.VPCF);
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="other">other</param>
        /// <returns>bool</returns>
        public override bool Equals(Object other)
        {
            bool retVal = false;

            if (other is CVPCFCmd)
            {
                // Equality depends only on the contained CVPCF.
                retVal =
                    (_VPCF.Equals(((CVPCFCmd)other)._VPCF));
            }

            return retVal;
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>int</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValid
        /// </summary>
        /// <returns>bool</returns>
        public virtual bool IsValid()
        {
            bool retVal = true;

            return retVal;
        }

        /// <summary>
        /// GetEPACommandTypeString
        /// </summary>
        /// <param name="commandType">commandType</param>
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The command type is sent as the enum's numeric value in decimal text.
            commandType = 93.ToString();
        }

        /// <summary>
        /// GetEPACommandPayloadLength
        /// </summary>
        /// <param name="payloadLength">payloadLength</param>
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            // The length is fixed at 12 regardless of the text carried.
            _VPCF.GetEPAPayloadLength(ref payloadLength);
        }

        /// <summary>
        /// GetEPACommandPayload
        /// </summary>
        /// <param name="payload">payload</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Cleared here because CVPCF.GetEPACommandPayload appends to the string it receives.
            payload = string.Empty;
            _VPCF.GetEPACommandPayload(ref payload);
        }

        /// <summary>
        /// SetEPACommandPayload
        /// </summary>
        /// <param name="payload">payload</param>
        public virtual void SetEPACommandPayload(string payload)
        {
            _VPCF.SetEPACommandPayload(payload);
        }

        /// <summary>
        /// VPCFEquals
        /// </summary>
        /// <param name="other">other</param>
        /// <returns>bool</returns>
        public bool VPCFEquals(CVPCF other)
        {
            return _VPCF.Equals(other);
        }
    }
}
