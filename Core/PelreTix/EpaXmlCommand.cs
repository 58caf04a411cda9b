/*
 * Wraps one EpaXmlParameters instance as an EPA command. Construction fills defaults and sets ID
 * to 1, and copying makes a new parameters object. Equality compares the two parameter sets. The
 * command type string is fixed at "90", and the payload length, payload building and payload
 * parsing are all passed to the wrapped parameters object.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Collections.Generic;

namespace PelreTix
{
    public class EpaXmlCommand
    {
        #region member variables

        private EpaXmlParameters _XML = new EpaXmlParameters();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #endregion

        #region construction/destruction/copy

        public EpaXmlCommand()
        {
            SetDefaultValues();
        }

        public EpaXmlCommand( EpaXmlCommand xmlcmd )
        : this()
        {
            // Runs after this(), so defaults are set first and then replaced by a copy of the
            // source's parameters.
            SetValues( xmlcmd );
        }

        ~EpaXmlCommand()
        {
        }

        #endregion

        #region properties

        public EpaXmlParameters XML
        {
            get { return _XML; }
            set { _XML = value; }
        }
        #endregion

        #region member functions

        public virtual void SetDefaultValues()
        {
            XML.SetDefaultValues();

            // Replaces the 0 that XML.SetDefaultValues leaves in ID.
            XML.ID = 1; // default

        }

        public void SetValues( EpaXmlCommand xmlcmd )
        {
            // Makes a new copy rather than sharing the source's object, so later edits to either
            // command don't reach the other; handlers attached to the previous XML object stay on
            // that object.
            XML = new EpaXmlParameters( xmlcmd.XML );
        }

        public override bool Equals( object other )
        {
            return (
                ( other is EpaXmlCommand ) &&
                ( _XML.Equals( ((EpaXmlCommand)other)._XML ) ) 
                );
        }

        public override int GetHashCode()
        {
            // Hashes a subset of the fields that Equals compares, so equal commands still get
            // equal hashes.
            return HashCode.Combine(_XML.XML_XCI, _XML.XML_CUR, _XML.XML_MAX, _XML.XML_ZIP, _XML.XML_MSGL, _XML.ID);
        }

        #region Is Valid

        public virtual bool IsValid()
        {
            return (
                true 
            );
        }
        #endregion

        #region EPA File

        public virtual void GetEPACommandTypeString( ref string commandType)
        {
            commandType = 90.ToString();
        }

        #endregion
        #region ComPro
        public virtual void GetEPACommandPayloadLength( ref string payloadLength)
        {
            XML.GetEPAPayloadLength( ref payloadLength );
        }
        public virtual void GetEPACommandPayload( ref string payload )
        {
            // Cleared here because the parameters method appends to the string it receives.
            payload = string.Empty;

            XML.GetEPACommandPayload( ref payload );
        }
        public virtual void SetEPACommandPayload( string payload )
        {
            XML.SetEPACommandPayload( payload );
        }
        #endregion

        public bool XMLEquals( EpaXmlParameters other )
        {
            return ( XML.Equals( other ) );
        }

        #endregion

    }
}
