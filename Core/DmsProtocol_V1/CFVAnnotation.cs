/*
 * Holds one annotation record (an ID, a title, content text, a type code and the ID of another
 * object) and converts it between property values, a binary payload of type 1119 and an XML
 * element. Each property setter writes the backing struct only when the value differs and passes
 * its IsValid check, then raises PropertyChanged whether or not anything was stored, unless
 * notifications are off. SetPayloadData and FromXml can silence the per-property events during a
 * bulk load and raise a single "FVAnnotation" change at the end. FromXml keeps attributes and
 * child elements it does not recognize, and ToXml writes them back out, so an XML round trip keeps
 * them.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Text;

namespace DmsProtocol_V1
{
	// This is an annotation tied to a related object
	public class CFVAnnotation : IROblaLixObj, INotifyPropertyChanged
	{
		/// <summary>
		/// Holds the five field values together; Equals, GetPayloadData, ToXml and IsValid read
		/// this struct directly instead of going through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SFVAnnotation
		{
			public uint ID;
			public string Title;
			public string Content;
			public ushort AnnotationType;
			public uint RelatedObjectID;
		}

		private SFVAnnotation	_FVAnnotation;
		/// <summary>
		/// Child elements that FromXml did not recognize, written back by ToXml; cleared at the
		/// start of each FromXml and by ClearExtraNodes.
		/// </summary>
		protected List<XElement>	_UnknownNodes = new List<XElement>();
		/// <summary>
		/// Attributes that FromXml did not recognize, re-emitted by ToXml after the known
		/// attributes.
		/// </summary>
		protected List<XAttribute>  _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Checked both in each setter and in OnPropertyChanged; SetPayloadData and FromXml set it
		/// to false for a silent bulk load and back to true afterwards.
		/// </summary>
		protected Boolean		_SendNotification = true;

		// Default constructor
		public CFVAnnotation()
		{ 
			// Starts both strings as empty rather than null before SetDefaultValues runs them
			// through the setters; no handler can be attached yet, so those setter events go
			// nowhere.
			_FVAnnotation.Title = string.Empty;
			_FVAnnotation.Content = string.Empty;

			SetDefaultValues(); 
		}

		// Copy constructor
		public CFVAnnotation(CFVAnnotation fvannotation) : this() { SetValues(fvannotation); }

		// Construct from a payload structure
		public CFVAnnotation(C1Packet.SPayload payload) : this() { SetPayloadData(payload, false, true); }

		// Construct from a byte array
		public CFVAnnotation(byte[] data) : this()
		{
			uint IndexCounter = 0;
			// ByteArrayToPayload reads one payload starting at IndexCounter and advances the
			// counter; the result is loaded with isCopy false, so the ID from the bytes is
			// applied.
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref IndexCounter);
			SetPayloadData(payload, false, true);
		}

		// Destructor
		~CFVAnnotation() { }

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// Like every setter in this class, a value equal to the current one skips the write but
		/// still raises PropertyChanged, and a value rejected by its IsValid check leaves the old
		/// value in place without raising an error.
		/// </summary>
		public uint ID
		{
			get { return _FVAnnotation.ID; }
			set
			{ 
				if(value != _FVAnnotation.ID)
		        {	            
					uint newval = value;
					if(newval > uint.MaxValue) newval = uint.MaxValue;
					if(newval < 0) newval = 0;
					if(IsValidID(newval)){ _FVAnnotation.ID = newval; }
				}
				if(_SendNotification) OnPropertyChanged("ID");
			}
		}

		public string Title
		{
			get { return _FVAnnotation.Title; }
			set
			{ 
				if(value != _FVAnnotation.Title)
		        {	            
					string newval = value;
					// A null title or one longer than 256 characters is dropped silently, so
					// setting a 300-character title keeps the previous title.
					if(IsValidTitle(newval)){ _FVAnnotation.Title = newval; }
				}
				if(_SendNotification) OnPropertyChanged("Title");
			}
		}

		public string Content
		{
			get { return _FVAnnotation.Content; }
			set
			{ 
				if(value != _FVAnnotation.Content)
		        {	            
					string newval = value;
					// Content follows the same rule with a 10,000-character limit; null is
					// rejected and an empty string is accepted.
					if(IsValidContent(newval)){ _FVAnnotation.Content = newval; }
				}
				if(_SendNotification) OnPropertyChanged("Content");
			}
		}

		public ushort AnnotationType
		{
			get { return _FVAnnotation.AnnotationType; }
			set
			{ 
				if(value != _FVAnnotation.AnnotationType)
		        {	            
					ushort newval = value;
					// Out-of-range input is clamped before validation, so setting 40000 stores
					// 32000 instead of being rejected.
					if(newval > 32000) newval = 32000;
					if(newval < 0) newval = 0;
					if(IsValidAnnotationType(newval)){ _FVAnnotation.AnnotationType = newval; }
				}
				if(_SendNotification) OnPropertyChanged("AnnotationType");
			}
		}

		public uint RelatedObjectID
		{
			get { return _FVAnnotation.RelatedObjectID; }
			set
			{ 
				if(value != _FVAnnotation.RelatedObjectID)
		        {	            
					uint newval = value;
					if(newval > uint.MaxValue) newval = uint.MaxValue;
					if(newval < 0) newval = 0;
					if(IsValidRelatedObjectID(newval)){ _FVAnnotation.RelatedObjectID = newval; }
				}
				if(_SendNotification) OnPropertyChanged("RelatedObjectID");
			}
		}
		/// <summary>
		/// Static metadata per property: limits, defaults, descriptions and numeric property IDs.
		/// The setters and validators use literal limits matching Title_Max, Content_Max and
		/// AnnotationType_Max instead of reading these.
		/// </summary>
		public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
		public static UInt32 ID_Min { get { return UInt32.MinValue; } }
		public static UInt32 ID_Default { get { return 0; } }
		public static UInt32 ID_Increment { get { return 1; } }
		public static Byte ID_Precision { get { return 1; } }
		public static Boolean ID_ReadOnly { get { return false; } }
		public static UInt32 ID_ArrayCount { get { return 0; } }
		public static String ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		public static UInt32 ID_PropertyID { get { return 154; } }
		public static UInt32 Title_Max { get { return 256; } }
		public static UInt32 Title_Min { get { return 0; } }
		public static String Title_Default { get { return "0"; } }
		public static UInt32 Title_Increment { get { return 1; } }
		public static Byte Title_Precision { get { return 1; } }
		public static Boolean Title_ReadOnly { get { return false; } }
		public static UInt32 Title_ArrayCount { get { return 0; } }
		public static String Title_Description { get { return "Title of the annotation"; } }
		public static UInt32 Title_PropertyID { get { return 66058; } }
		public static UInt32 Content_Max { get { return 10000; } }
		public static UInt32 Content_Min { get { return 0; } }
		public static String Content_Default { get { return "0"; } }
		public static UInt32 Content_Increment { get { return 1; } }
		public static Byte Content_Precision { get { return 1; } }
		public static Boolean Content_ReadOnly { get { return false; } }
		public static UInt32 Content_ArrayCount { get { return 0; } }
		public static String Content_Description { get { return "Content of the annotation comment.  Max 10,000 characters"; } }
		public static UInt32 Content_PropertyID { get { return 66059; } }
		public static UInt16 AnnotationType_Max { get { return 32000; } }
		public static UInt16 AnnotationType_Min { get { return 0; } }
		public static UInt16 AnnotationType_Default { get { return 0; } }
		public static UInt16 AnnotationType_Increment { get { return 1; } }
		public static Byte AnnotationType_Precision { get { return 1; } }
		public static Boolean AnnotationType_ReadOnly { get { return false; } }
		public static UInt32 AnnotationType_ArrayCount { get { return 0; } }
		public static String AnnotationType_Description { get { return "Annotation type"; } }
		public static UInt32 AnnotationType_PropertyID { get { return 66060; } }
		public static UInt32 RelatedObjectID_Max { get { return UInt32.MaxValue; } }
		public static UInt32 RelatedObjectID_Min { get { return UInt32.MinValue; } }
		public static UInt32 RelatedObjectID_Default { get { return 0; } }
		public static UInt32 RelatedObjectID_Increment { get { return 1; } }
		public static Byte RelatedObjectID_Precision { get { return 1; } }
		public static Boolean RelatedObjectID_ReadOnly { get { return false; } }
		public static UInt32 RelatedObjectID_ArrayCount { get { return 0; } }
		public static String RelatedObjectID_Description { get { return "ID of the object this annotation is tied to"; } }
		public static UInt32 RelatedObjectID_PropertyID { get { return 66061; } }
		// This will set all of the class attributes to their default values
		public virtual void SetDefaultValues()
		{			
			// Resets through the public setters, so each field raises its own PropertyChanged
			// while notifications are on.
			ID = 0;
			Title = "";
			Content = "";
			AnnotationType = 0;
			RelatedObjectID = 0;			
		}

		// This will copy all of the class attributes from the provided fvannotation class
		public void SetValues(CFVAnnotation fvannotation)
		{			
			// Copies only the five fields, through the setters; the unknown XML attributes and
			// nodes of the source are not copied.
			ID = fvannotation.ID;
			Title = fvannotation.Title;
			Content = fvannotation.Content;
			AnnotationType = fvannotation.AnnotationType;
			RelatedObjectID = fvannotation.RelatedObjectID;			
		}


		// This will evaluate this class against an other class and determine if they are equal
		public override bool Equals(Object other) {
			// Two annotations are equal when all five struct fields match; unknown XML content and
			// the notification flag are not compared.
			return	other is CFVAnnotation &&
					_FVAnnotation.ID == ((CFVAnnotation)other)._FVAnnotation.ID &&
					_FVAnnotation.Title == ((CFVAnnotation)other)._FVAnnotation.Title &&
					_FVAnnotation.Content == ((CFVAnnotation)other)._FVAnnotation.Content &&
					_FVAnnotation.AnnotationType == ((CFVAnnotation)other)._FVAnnotation.AnnotationType &&
					_FVAnnotation.RelatedObjectID == ((CFVAnnotation)other)._FVAnnotation.RelatedObjectID;
		}

		// This will provide a hash code for the object based on custom requirements
		public override int GetHashCode() { return base.GetHashCode(); }

		// This will test the values of fvannotation attributes.
        // True will be returned if any attribute is valid
        public virtual bool IsValid()
        {
            return	IsValidID(_FVAnnotation.ID)
					 || 
					IsValidTitle(_FVAnnotation.Title)
					 || 
					IsValidContent(_FVAnnotation.Content)
					 || 
					IsValidAnnotationType(_FVAnnotation.AnnotationType)
					 || 
					IsValidRelatedObjectID(_FVAnnotation.RelatedObjectID)
                    ;
        }

		// This will provide the rmr packet payload for this object
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
			
			// 1119 is the payload type that SetPayloadData requires before it will parse these
			// bytes back.
			C1Packet.InitPayload(out payload, 1119, 10);
			try
			{
				C1Packet.SPayload S0;
				C1Packet.SPayload S1;
				uint Index0; uint Index1;
				Index0 = 0;
				// Title and Content are each wrapped as a nested string payload; the offset
				// arithmetic below treats each one's Header.PayloadLength as the number of bytes
				// it occupies when written.
				S0 = C1Packet.CreateStringPayload(_FVAnnotation.Title, 0);
				S1 = C1Packet.CreateStringPayload(_FVAnnotation.Content, 0);
				// Layout: 4-byte ID, title payload, content payload, 2-byte type, 4-byte related
				// ID. For example, nested payloads of 20 and 30 bytes give a buffer of 4 + 20 + 30
				// + 2 + 4 = 60 bytes.
				Index1 = 4 + S0.Header.PayloadLength + S1.Header.PayloadLength + 2 + 4;

				payload.Payload = new byte[Index1];
				// BitConverter writes in the machine's byte order; SetPayloadData reads with
				// BitConverter too, so both sides must run with the same endianness.
				BitConverter.GetBytes(_FVAnnotation.ID).CopyTo(payload.Payload, Index0);
				Index0 += 4;
				C1Packet.PayloadToByteArray(S0).CopyTo(payload.Payload, Index0);
				Index0 += S0.Header.PayloadLength;
				C1Packet.PayloadToByteArray(S1).CopyTo(payload.Payload, Index0);
				Index0 += S1.Header.PayloadLength;
				BitConverter.GetBytes(_FVAnnotation.AnnotationType).CopyTo(payload.Payload, Index0);
				Index0 += 2;
				BitConverter.GetBytes(_FVAnnotation.RelatedObjectID).CopyTo(payload.Payload, Index0);
				Index0 += 4;

				// Runs only after every field is copied, so the length it records covers the whole
				// buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch { success = false; }
			
			// Any exception while building turns into a false result rather than propagating, and
			// the payload may then be only partly filled.
			return success;
		}

		// This will attempt to convert a provided payload to this object
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications = true)
		{
			bool success = true;
			
			// A payload of any other type is rejected without touching any field.
			if(payload.Header.PayloadType == 1119)
			{
				 try
				{
					if(!sendNotifications) _SendNotification = false;
					uint Index = 0;
					// With isCopy the 4 ID bytes are skipped but still consumed, so the current ID
					// is kept and the following offsets stay aligned.
					if(!isCopy)
					{
					ID = BitConverter.ToUInt32(payload.Payload, (int)Index); Index += 4;
					}
					else Index += 4;
					C1Packet.SPayload S0;
					// ByteArrayToPayload advances Index past the nested title payload, so the
					// content read starts right after it. Fields must be read in exactly the order
					// GetPayloadData wrote them.
					S0 = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
					// Decoded as UTF-8 and passed through the setter, so a title over 256
					// characters is dropped and the old title remains.
					Title = Encoding.UTF8.GetString(S0.Payload);
					C1Packet.SPayload S1;
					S1 = C1Packet.ByteArrayToPayload(payload.Payload, ref Index);
					Content = Encoding.UTF8.GetString(S1.Payload);
					AnnotationType = BitConverter.ToUInt16(payload.Payload, (int)Index); Index += 2;
					RelatedObjectID = BitConverter.ToUInt32(payload.Payload, (int)Index); Index += 4;
					// After a silent load, notifications are switched back on and one aggregate
					// "FVAnnotation" change replaces the individual property events.
					if(!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("FVAnnotation");
					}
				}
				catch { success = false; }
			}
			else
			{
				success = false;
			}
			return success;
		}

        // This will attempt to convert the class object to an xml structure
		public virtual bool ToXml(ref XElement rootNode, string name="", uint index=0)
		{
			bool success = true; 
			try
			{
				// With no name the element is "FVAnnotation"; with name "Left" it becomes
				// "Left_FVAnnotation".
				XElement element = new	XElement(name == "" ? "FVAnnotation" : name + "_FVAnnotation");
				element.SetAttributeValue("XmlArrayIndex", index);
							element.SetAttributeValue("ID", _FVAnnotation.ID);
				element.SetAttributeValue("Title", _FVAnnotation.Title);
				element.SetAttributeValue("Content", _FVAnnotation.Content);
				element.SetAttributeValue("AnnotationType", _FVAnnotation.AnnotationType);
				element.SetAttributeValue("RelatedObjectID", _FVAnnotation.RelatedObjectID);
			
							
				// Unknown attributes from the last FromXml are appended after the known ones,
				// followed by the unknown child elements.
				foreach(XAttribute xa in _UnknownAttributes)
					element.SetAttributeValue(xa.Name, xa.Value);
				foreach(XElement xe in _UnknownNodes)
					element.Add(xe);
					
				// The element is attached only after it is fully built, so if an exception occurs
				// the root node is left unchanged.
				rootNode.Add(element);
			}
			catch { success = false; }
				
			return success;
		}

		// This will attempt to convert an xml element structure to the relavant class attributes
		public virtual bool FromXml(XElement rootNode, string name="", bool isCopy=false, bool sendNotifications = true)
		{
			bool success = true;
			
			// Clears the previous leftovers first so that only this element's unrecognized content
			// is kept.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			if(!sendNotifications)
				_SendNotification = false;		
				
			foreach(XAttribute xa in rootNode.Attributes())
			{
				switch(xa.Name.LocalName)
				{						
					case "ID":
						// isCopy keeps the existing ID and applies everything else.
						if(isCopy) break;
						// Convert throws on text that is not a valid number; FromXml has no catch,
						// so the exception reaches the caller instead of producing a false result.
						ID = Convert.ToUInt32(xa.Value);
					break;						

					case "Title":
						Title = Convert.ToString(xa.Value);
					break;						

					case "Content":
						Content = Convert.ToString(xa.Value);
					break;						

					case "AnnotationType":
						AnnotationType = Convert.ToUInt16(xa.Value);
					break;						

					case "RelatedObjectID":
						RelatedObjectID = Convert.ToUInt32(xa.Value);
					break;						

					case "XmlArrayIndex":
						// The index is parsed and discarded; matching it here keeps it out of the
						// unknown attributes, so ToXml does not write it twice.
						Convert.ToUInt32(xa.Value);
					break;
					default:
						_UnknownAttributes.Add(xa);
						break;
				}
			}
			
			// This type has no known child elements, so every child element is kept as unknown.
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
				OnPropertyChanged("FVAnnotation");
			}
			return success;
		}
 			
    	// This can be called to clear the extra xml nodes captured from the last deserialization
		public virtual void ClearExtraNodes()
		{
			// Removes the unrecognized attributes and child elements, so the next ToXml writes
			// only the five known fields and the index.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
		}

    	// This can be called turn on/off onPropertyChanged notifications for things like batch processing
		public virtual void SetSendNotification(Boolean send = true)
		{
			// While false, both the setters and OnPropertyChanged raise nothing, which allows
			// batch updates without a flood of events.
			_SendNotification = send;
		}

		// Validation for ID max and min values
        protected bool IsValidID(uint id)
        {
            bool success = true;
            // For a uint argument any value returns true, because neither the range test nor the
            // remainder test can fail.
            if (id < 0 || id > uint.MaxValue) { success = false; }
			else if ((id % 1) != 0)
			{
				if(id != uint.MaxValue)
                	success = false; 
			}

            return success;
        }
			

		// Validation for Title max and min values
        protected bool IsValidTitle(string title)
        {
            bool success = true;
            // Null or more than 256 characters fails; an empty string passes.
            if ((title == null) || (title.Length < 0) || (title.Length > 256)) { success = false; }

            return success;
        }
			

		// Validation for Content max and min values
        protected bool IsValidContent(string content)
        {
            bool success = true;
            if ((content == null) || (content.Length < 0) || (content.Length > 10000)) { success = false; }

            return success;
        }
			

		// Validation for AnnotationType max and min values
        protected bool IsValidAnnotationType(ushort annotationtype)
        {
            bool success = true;
            // Values above 32000 fail, but the AnnotationType setter clamps first, so any value
            // set through the property passes.
            if (annotationtype < 0 || annotationtype > 32000) { success = false; }
			else if ((annotationtype % 1) != 0)
			{
				if(annotationtype != 32000)
                	success = false; 
			}

            return success;
        }
			

		// Validation for RelatedObjectID max and min values
        protected bool IsValidRelatedObjectID(uint relatedobjectid)
        {
            bool success = true;
            if (relatedobjectid < 0 || relatedobjectid > uint.MaxValue) { success = false; }
			else if ((relatedobjectid % 1) != 0)
			{
				if(relatedobjectid != uint.MaxValue)
                	success = false; 
			}

            return success;
        }
			

		public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
			// An event is raised only when there is at least one subscriber and notifications are
			// enabled.
			if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
	}
}
