using PelreTix;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Text;

namespace DmsProtocol_V1
{
	// This command is used to perform a full erase
	public class CFullEraseCmd : IRCommand, IROblaLixObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Holds the values behind the public properties. Equals compares these fields directly,
		/// not through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SFullEraseCmd
		{
			public string Message;
			public bool SuccessStatus;
			public byte Step;
		}

		private SFullEraseCmd	_FullEraseCmd;
		protected List<XElement>	_UnknownNodes = new List<XElement>();
		protected List<XAttribute>  _UnknownAttributes = new List<XAttribute>();
		protected Boolean		_SendNotification = true;

		// Default constructor
		public CFullEraseCmd()
		{ 
			// Gives Message a non-null start even if an override of the virtual SetDefaultValues
			// leaves it alone.
			_FullEraseCmd.Message = string.Empty;
			
			// Because SetDefaultValues is virtual, an override runs here before a derived class's
			// own constructor body.
			SetDefaultValues(); 
		}

		// Copy constructor
		public CFullEraseCmd(CFullEraseCmd fullerasecmd) : this() { SetValues(fullerasecmd); }

		// Construct from a packet structure
		public CFullEraseCmd(C1Packet.SPacket packet) : this() { SetPacketData(packet); }

		// Construct from a byte array
		public CFullEraseCmd(byte[] data) : this()
		{
			// Only the first packet in data is read. The advanced index is not used afterwards.
			uint IndexCounter = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref IndexCounter);
			SetPacketData(packet);
		}

		// Destructor
		~CFullEraseCmd() { }

		public string Message
		{
			get { return _FullEraseCmd.Message; }
			set
			{ 
				// A value that fails IsValidMessage is dropped and the old one kept. The change
				// event below is still raised whenever notifications are on, even if nothing
				// changed.
				if(value != _FullEraseCmd.Message)
		        {	            
					string newval = value;
					if(IsValidMessage(newval)){ _FullEraseCmd.Message = newval; }
				}
				if(_SendNotification) OnPropertyChanged("Message");
			}
		}

		public Boolean SuccessStatus
		{
			get { return _FullEraseCmd.SuccessStatus; }
			set
			{ 
				if(value != _FullEraseCmd.SuccessStatus)
		        {	            
					Boolean newval = value;
					if(IsValidSuccessStatus(newval)){ _FullEraseCmd.SuccessStatus = newval; }
				}
				if(_SendNotification) OnPropertyChanged("SuccessStatus");
			}
		}

		public byte Step
		{
			get { return _FullEraseCmd.Step; }
			set
			{ 
				if(value != _FullEraseCmd.Step)
		        {	            
					byte newval = value;
					if(newval > 255) newval = 255;
					if(newval < 0) newval = 0;
					if(IsValidStep(newval)){ _FullEraseCmd.Step = newval; }
				}
				if(_SendNotification) OnPropertyChanged("Step");
			}
		}

		// This will set all of the class attributes to their default values
		public virtual void SetDefaultValues()
		{			
			Message = "";
			SuccessStatus = false;
			Step = 0;			
		}

		// This will copy all of the class attributes from the provided fullerasecmd class
		public void SetValues(CFullEraseCmd fullerasecmd)
		{			
			Message = fullerasecmd.Message;
			SuccessStatus = fullerasecmd.SuccessStatus;
			Step = fullerasecmd.Step;			
		}


		// This will evaluate this class against an other class and determine if they are equal
		public override bool Equals(Object other) {
			return	other is CFullEraseCmd &&
					_FullEraseCmd.Message == ((CFullEraseCmd)other)._FullEraseCmd.Message &&
					_FullEraseCmd.SuccessStatus == ((CFullEraseCmd)other)._FullEraseCmd.SuccessStatus &&
					_FullEraseCmd.Step == ((CFullEraseCmd)other)._FullEraseCmd.Step;
		}

		// This will provide a hash code for the object based on custom requirements
		public override int GetHashCode() { return _FullEraseCmd.Message.GetHashCode() ^ _FullEraseCmd.SuccessStatus.GetHashCode() ^ (_FullEraseCmd.Step << 1); }

		// This will test the values of fullerasecmd attributes.
        // True will be returned if any attribute is valid
        public virtual bool IsValid()
        {
            return	IsValidMessage(_FullEraseCmd.Message)
					 || 
					IsValidSuccessStatus(_FullEraseCmd.SuccessStatus)
					 || 
					IsValidStep(_FullEraseCmd.Step)
                    ;
        }

		// This will provide the rmr protocol payload type of this object
		public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.FullEraseCmd; } }

		// This will provide the rmr packet for this object
		public virtual C1Packet.SPacket GetPacketData()
		{
			C1Packet.SPacket packet;
			
			// Payload type 55 must match the check in SetPacketData, or packets built here will
			// not read back.
			C1Packet.InitPacket(out packet, 55, 10);
			
			C1Packet.SPayload S0;
			uint Index0 = 0;
			uint Index1;
			// Layout is the Message string sub-payload, then one SuccessStatus byte, then one Step
			// byte. For example, a 12-byte sub-payload gives a 14-byte array with SuccessStatus at
			// 12 and Step at 13.
			S0 = C1Packet.CreateStringPayload(_FullEraseCmd.Message, 0);
			Index1 = S0.Header.PayloadLength + 1 + 1;

			packet.Payload.Payload = new byte[Index1];
			C1Packet.PayloadToByteArray(S0).CopyTo(packet.Payload.Payload, Index0);
			Index0 += S0.Header.PayloadLength;
			// BitConverter.GetBytes(bool) yields a single byte, so the index advances by one.
			BitConverter.GetBytes(_FullEraseCmd.SuccessStatus).CopyTo(packet.Payload.Payload, Index0); Index0++;
			packet.Payload.Payload[Index0++] = _FullEraseCmd.Step;

			C1Packet.CalculatePacketLength(ref packet);
			return packet;
		}

		// This will attempt to convert a provided packet to this object
		public virtual bool SetPacketData(C1Packet.SPacket packet)
		{
			bool success = true;
			
			if(packet.Payload.Header.PayloadType == 55)
			{
				// Fields assigned before a failure keep their new values. A buffer that ends early
				// leaves Message updated but SuccessStatus or Step unchanged.
				try
				{
					uint Index = 0;
					C1Packet.SPayload S0;
					S0 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref Index);
					// A decoded string over 256 characters is rejected by the setter, so Message
					// keeps its previous value.
					Message = Encoding.UTF8.GetString(S0.Payload);
					// Any nonzero byte reads as true.
					SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)Index); Index++;
					Step = packet.Payload.Payload[Index++];
				}
				catch { success = false; }
			}
			else
				success = false;
			
			return success;
		}

        // This will attempt to convert the class object to an xml structure
		public virtual bool ToXml(ref XElement rootNode, string name="", uint index=0)
		{
			bool success = true; 
			try
			{
				// With name "A" the element is "A_FullEraseCmd". With no name it is
				// "FullEraseCmd".
				XElement element = new	XElement(name == "" ? "FullEraseCmd" : name + "_FullEraseCmd");
				element.SetAttributeValue("XmlArrayIndex", index);
							element.SetAttributeValue("Message", _FullEraseCmd.Message);
				element.SetAttributeValue("SuccessStatus", _FullEraseCmd.SuccessStatus);
				element.SetAttributeValue("Step", _FullEraseCmd.Step);
			
							
				// Writes back whatever FromXml did not recognise, so those attributes and child
				// elements survive a read and write round trip.
				foreach(XAttribute xa in _UnknownAttributes)
					element.SetAttributeValue(xa.Name, xa.Value);
				// If xe still has a parent, LINQ to XML adds a copy rather than moving it.
				foreach(XElement xe in _UnknownNodes)
					element.Add(xe);
					
				rootNode.Add(element);
			}
			catch { success = false; }
				
			return success;
		}

		// This will attempt to convert an xml element structure to the relavant class attributes
		public virtual bool FromXml(XElement rootNode, string name="", bool isCopy=false, bool sendNotifications = true)
		{
			bool success = true;
			
			// Cleared first so extras from an earlier load are not written out again.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// With notifications suppressed, one "FullEraseCmd" event replaces the per-property
			// events at the end.
			if(!sendNotifications)
				_SendNotification = false;		
				
			foreach(XAttribute xa in rootNode.Attributes())
			{
				switch(xa.Name.LocalName)
				{						
					case "Message":
						Message = Convert.ToString(xa.Value);
					break;						

					case "SuccessStatus":
						SuccessStatus = Convert.ToBoolean(xa.Value);
					break;						

					case "Step":
						// A value that does not convert throws out of this method, because there
						// is no try block here.
						Step = Convert.ToByte(xa.Value);
					break;						

					case "XmlArrayIndex":
						// Parsed only so that a non-numeric index throws. The number itself is not
						// kept.
						Convert.ToUInt32(xa.Value);
					break;
					default:
						_UnknownAttributes.Add(xa);
						break;
				}
			}
			
			foreach(XElement xe in rootNode.Elements())
			{
				switch(xe.Name.LocalName)
				{
					default:
						_UnknownNodes.Add(xe);
						break;
				}
			}
				
			if(!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("FullEraseCmd");
			}
			return success;
		}
 			

		// Validation for Message max and min values
        protected bool IsValidMessage(string message)
        {
            bool success = true;
            // Null is rejected, an empty string is accepted, and more than 256 characters is
            // rejected.
            if ((message == null) || (message.Length < 0) || (message.Length > 256)) { success = false; }

            return success;
        }
			

		// Validation for SuccessStatus max and min values
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool success = true;
            

            return success;
        }
			

		// Validation for Step max and min values
        protected bool IsValidStep(byte step)
        {
            bool success = true;
            if (step < 0 || step > 255) { success = false; }
			else if ((step % 1) != 0)
			{
				if(step != 255)
                	success = false; 
			}


            return success;
        }
			

		public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
			// Needs both a subscriber and _SendNotification to be on.
			if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
	}
}
