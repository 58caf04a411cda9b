using System.Xml.Linq;

//Filename: CGPIOATUCmd.cs
//
//Abstract: Class for the EPA extension GPIO Command packet NIMIV8_GPIOATU_Cmd.  
//This version keeps a copy of the information through the copy constructor
//and the SetValues method.
// 
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Wraps one CGPIOATU for the command packet. Payload and length requests are delegated to it.
    /// </summary>
    public class CGPIOATUCmd
    {
        private CGPIOATU _GPIOATU = new CGPIOATU();
        protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
        protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

        //Construtors & Destructor:
        public CGPIOATUCmd()
        {
            // The defaults include ID 1 rather than the wrapped object's own default of 0.
            SetDefaultValues();
        }


        public CGPIOATUCmd(CGPIOATUCmd gpioatucmd): this()
        {
            this.SetValues(gpioatucmd);
        }

        //Destructor:
        ~CGPIOATUCmd()
        {
        }

        // Property calls:
        public CGPIOATU GPIOATU
        {
            get { return _GPIOATU; }
            // Replaces the instance itself. Handlers subscribed to the old object's
            // PropertyChanged are not moved to the new one.
            set { _GPIOATU = value; }
        }


        //Utility classes:
        public virtual void SetDefaultValues()
        {
            GPIOATU.SetDefaultValues();
            // Set after the object's defaults, so ID ends at 1.
            this.GPIOATU.ID = 1;
        }
        public void SetValues(CGPIOATUCmd gpioatucmd)
        {
            // Copies into a fresh object, so the two commands never share a CGPIOATU.
            this.GPIOATU = new CGPIOATU(gpioatucmd.GPIOATU);
        }
        public override Boolean Equals(Object other)
        {
            if (!(other is CGPIOATUCmd))
            {
                return false;
            }

            // Two commands are equal when their wrapped objects hold equal values.
            return this._GPIOATU.Equals(((CGPIOATUCmd)other)._GPIOATU);
        }
        public override int GetHashCode()
        {
            // CGPIOATU keeps the object hash, so hash fields that CGPIOATU.Equals compares.
            return _GPIOATU == null ? 0 : HashCode.Combine(_GPIOATU.ID, _GPIOATU.GPIOATU_MSGL, _GPIOATU.GPIOATU_MSG);
        }

        //Return true if everything is OK.
        public virtual Boolean IsValid()
        {
            
                return true;
        }


        //************************EPA 2.0 code generation*****************
        //Return a string with the EPA command Type
        public virtual void GetEPACommandTypeString(ref string commandType)
        {
            // The command type is the fixed string "27".
            commandType = 27.ToString();
        }
        //Return a string that contains the EPA command payload length
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _GPIOATU.GetEPAPayloadLength(ref payloadLength);
        }
        //Return a string that contains the EPA command payload 
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is reset here, while CGPIOATU.GetEPACommandPayload appends. Repeated
            // calls therefore do not accumulate.
            payload = string.Empty;
            _GPIOATU.GetEPACommandPayload(ref payload);
        }
        // Set values based of an EPA payload string
        public virtual void SetEPACommandPayload(string payload)
        {
            _GPIOATU.SetEPACommandPayload(payload);
        }
        public bool GPIOATUEquals(CGPIOATU other)
        {
            return _GPIOATU.Equals(other);
        }

        //*************************END EPA 2.0 code generation************************
    }
}
