using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Text;   
using System.ComponentModel;
namespace DmsProtocol_V1
{      
   /// <summary>
   /// This class defines the ExpDanteOutput object type.
   /// </summary> 
   public class CExpDanteOutput : IRRoomRObj, INotifyPropertyChanged
   {
      #region Constructors

      /// <summary>
      /// Default Constructor for the ExpDanteOutput object type.
      /// </summary>
      public CExpDanteOutput() {
         // The struct's strings start as null. They are set to empty here so the getters never
         // return null, even though the validators reject null.
         _ExpDanteOutput.Name = string.Empty;
         _ExpDanteOutput.SecondaryName = string.Empty;
         SetDefaultValues();
      }

      /// <summary>
      /// Copy Constructor for the ExpDanteOutput object type.
      /// </summary>
      /// <param name="expdanteoutput"> 
      /// CExpDanteOutput - The ExpDanteOutput object to create from.
      /// </param>
      public CExpDanteOutput(CExpDanteOutput expdanteoutput) : this()
      {  //default constructor auto initializes member values.
         SetValues(expdanteoutput);
      }

      /// <summary>
      /// Payload Constructor for the ExpDanteOutput object type.
      /// </summary>
      /// <param name="payload"> 
      /// SPayload - The data in Payload format to create the ExpDanteOutput object from.
      /// </param> 
      public CExpDanteOutput(C1Packet.SPayload payload) : this()
      {  //default constructor auto initializes member values.
         SetPayloadData(payload);
      }  

      /// <summary>
      /// Payload Raw Data Constructor for the ExpDanteOutput object type.
      /// </summary>
      /// <param name="data"> 
      /// byte[] - The data in raw packet form to create the ExpDanteOutput object from.
      /// </param>
      public CExpDanteOutput(byte[] data) : this()
      {  //default constructor auto initializes member values.
         // Parsing starts at offset 0, so the data must begin with a payload header.
         uint fakeIndex = 0;
         C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref fakeIndex);
         SetPayloadData(payload);
      } 

      /// <summary>
      /// Destructor for the ExpDanteOutput object type.
      /// </summary>
      ~CExpDanteOutput()
      {
      }
      #endregion
      #region Properties

      /// <summary>
      /// Name is the user defined name that will be given to an object.
      /// </summary>
      public string Name {
         get {
            return _ExpDanteOutput.Name;
         }
         set {
            // A rejected value is dropped without any error. Either way, the change event is still
            // raised, even when nothing changed.
            if(value != _ExpDanteOutput.Name) {
               string newValue = value;
               //check to see if value falls on a boundry
               if(IsValidName(newValue)) {
                  _ExpDanteOutput.Name = newValue;
               }
            }
            if(_SendNotification) {
               OnPropertyChanged("Name");
            }
         }
      }

      /// <summary>The object's index among its siblings, which is its ID.</summary>
      public uint ObjectIndex { get { return ID; } set { ID = value; } }
      /// <summary>
      /// ID is a value that will uniquely identify an object.
      /// </summary>
      public uint ID {
         get {
            return _ExpDanteOutput.ID;
         }
         set {
            // ID is a uint, so both clamps below leave it unchanged.
            if(value != _ExpDanteOutput.ID) {
               UInt32 newValue = value;
               //check to see if value falls on a boundry
               if(newValue > UInt32.MaxValue) {
                  newValue = UInt32.MaxValue;
               }
               if(newValue < 0) {
                  newValue = 0;
               }
               if(IsValidID(newValue)) {
                  _ExpDanteOutput.ID = newValue;
               }
            }
            if(_SendNotification) {
               OnPropertyChanged("ID");
            }
         }
      }

      /// <summary>
      /// SecondaryName is the user defined name that will be given to an object.
      /// </summary>
      public string SecondaryName {
         get {
            return _ExpDanteOutput.SecondaryName;
         }
         set {
            if(value != _ExpDanteOutput.SecondaryName) {
               string newValue = value;
               //check to see if value falls on a boundry
               if(IsValidSecondaryName(newValue)) {
                  _ExpDanteOutput.SecondaryName = newValue;
               }
            }
            if(_SendNotification) {
               OnPropertyChanged("SecondaryName");
            }
         }
      }

      /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
      public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
      public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
      /// <summary>
      /// LocationID is the id to determine where an object lives.
      /// </summary>
      public CLocationID LocationID {
         get {
            return _LocationID;
         }
         set {
            // This stores the caller's reference without copying it and raises no change event.
            _LocationID = value;
         }
      }


      #endregion

      #region Static Access Properties

      /// <summary>
      /// Name meta data property: Maximum value is 256
      /// </summary> 
      public static uint Name_Max {
         get {
            return 256;
         }
      }

      /// <summary>
      /// Name meta data property: Minimum value is 0
      /// </summary> 
      public static uint Name_Min {
         get {
            return 0;
         }
      }

      /// <summary>
      /// Name meta data property: Default value is "1"
      /// </summary> 
      public static string Name_Default {
         get {
            return "1";
         }
      }

      /// <summary>
      /// Name meta data property: Increment value is 1
      /// </summary> 
      public static uint Name_Increment {
         get {
            return 1;
         } 
      }

      /// <summary>
      /// Name meta data property: Precision value is 1
      /// </summary> 
      public static byte Name_Precision {
         get {
            return 1;
         } 
      }

      /// <summary>
      /// Name meta data property: ReadOnly value is false
      /// </summary> 
      public static bool Name_ReadOnly {
         get {
            return false;
         } 
      }

      /// <summary>
      /// Name meta data property: ArrayCount value is 0
      /// </summary> 
      public static uint Name_ArrayCount {
         get {
            return 0;
         } 
      }

      /// <summary>
      /// Name meta data property: Description value is "Name is the user defined name that will be given to an object."
      /// </summary> 
      public static string Name_Description {
         get {
            return "Name is the user defined name that will be given to an object.";
         } 
      }

      /// <summary>
      /// Name meta data property: PropertyID value is 0
      /// </summary> 
      public static uint Name_PropertyID {
         get {
            return 0;
         } 
      }
      /// <summary>
      /// ID meta data property: Maximum value is 0xFFFFFFFF
      /// </summary> 
      public static uint ID_Max {
         get {
            return 0xFFFFFFFF;
         }
      }

      /// <summary>
      /// ID meta data property: Minimum value is 0
      /// </summary> 
      public static uint ID_Min {
         get {
            return 0;
         }
      }

      /// <summary>
      /// ID meta data property: Default value is 0
      /// </summary> 
      public static uint ID_Default {
         get {
            return 0;
         }
      }

      /// <summary>
      /// ID meta data property: Increment value is 1
      /// </summary> 
      public static uint ID_Increment {
         get {
            return 1;
         } 
      }

      /// <summary>
      /// ID meta data property: Precision value is 1
      /// </summary> 
      public static byte ID_Precision {
         get {
            return 1;
         } 
      }

      /// <summary>
      /// ID meta data property: ReadOnly value is false
      /// </summary> 
      public static bool ID_ReadOnly {
         get {
            return false;
         } 
      }

      /// <summary>
      /// ID meta data property: ArrayCount value is 0
      /// </summary> 
      public static uint ID_ArrayCount {
         get {
            return 0;
         } 
      }

      /// <summary>
      /// ID meta data property: Description value is "ID is a value that will uniquely identify an object."
      /// </summary> 
      public static string ID_Description {
         get {
            return "ID is a value that will uniquely identify an object.";
         } 
      }

      /// <summary>
      /// ID meta data property: PropertyID value is 154
      /// </summary> 
      public static uint ID_PropertyID {
         get {
            return 154;
         } 
      }
      /// <summary>
      /// SecondaryName meta data property: Maximum value is 64
      /// </summary> 
      public static uint SecondaryName_Max {
         get {
            return 64;
         }
      }

      /// <summary>
      /// SecondaryName meta data property: Minimum value is 0
      /// </summary> 
      public static uint SecondaryName_Min {
         get {
            return 0;
         }
      }

      /// <summary>
      /// SecondaryName meta data property: Default value is "1"
      /// </summary> 
      public static string SecondaryName_Default {
         get {
            return "1";
         }
      }

      /// <summary>
      /// SecondaryName meta data property: Increment value is 1
      /// </summary> 
      public static uint SecondaryName_Increment {
         get {
            return 1;
         } 
      }

      /// <summary>
      /// SecondaryName meta data property: Precision value is 1
      /// </summary> 
      public static byte SecondaryName_Precision {
         get {
            return 1;
         } 
      }

      /// <summary>
      /// SecondaryName meta data property: ReadOnly value is false
      /// </summary> 
      public static bool SecondaryName_ReadOnly {
         get {
            return false;
         } 
      }

      /// <summary>
      /// SecondaryName meta data property: ArrayCount value is 0
      /// </summary> 
      public static uint SecondaryName_ArrayCount {
         get {
            return 0;
         } 
      }

      /// <summary>
      /// SecondaryName meta data property: Description value is "SecondaryName is the user defined name that will be given to an object."
      /// </summary> 
      public static string SecondaryName_Description {
         get {
            return "SecondaryName is the user defined name that will be given to an object.";
         } 
      }

      /// <summary>
      /// SecondaryName meta data property: PropertyID value is 65905
      /// </summary> 
      public static uint SecondaryName_PropertyID {
         get {
            return 65905;
         } 
      }
       #endregion
      #region Member Methods

      /// <summary>
      /// This method sets the state of the CExpDanteOutput object to its default value.
      /// </summary>
      public virtual void SetDefaultValues() {
         Name = "";
         ID = 0;
         SecondaryName = "";
         LocationID.SetDefaultValues();
      }

      /// <summary>
      /// Copy method for the ExpDanteOutput object type.
      /// </summary>
      /// <param name="expdanteoutput"> 
      /// CExpDanteOutput - The ExpDanteOutput object to copy from.
      /// </param>
      public void SetValues(CExpDanteOutput expdanteoutput) {
         Name = expdanteoutput.Name;
         ID = expdanteoutput.ID;
         SecondaryName = expdanteoutput.SecondaryName;
         // A new CLocationID is built so the two objects do not share one location instance.
         LocationID = new CLocationID(expdanteoutput.LocationID);
      }
      /// <summary>
      /// This method determines if the CExpDanteOutput object is equal to another object.
      /// </summary>
      /// <param name="other"> 
      /// Object - The Object to compare against.
      /// </param>               
      public override bool Equals(object other) {
         // Equality compares the raw fields and the location, not the property getters.
         // Notification state and unknown XML items are not compared.
         return (other is CExpDanteOutput &&
            _ExpDanteOutput.Name == ((CExpDanteOutput)other)._ExpDanteOutput.Name &&
            _ExpDanteOutput.ID == ((CExpDanteOutput)other)._ExpDanteOutput.ID &&
            _ExpDanteOutput.SecondaryName == ((CExpDanteOutput)other)._ExpDanteOutput.SecondaryName &&
            _LocationID.Equals(((CExpDanteOutput)other)._LocationID)
            );
      }  

      /// <summary>
      /// This method determines the hashcode for the CExpDanteOutput object.
      /// </summary>               
      public override int GetHashCode() {
         return base.GetHashCode();
      } 

      /// <summary>
      /// This method determines if the CExpDanteOutput object is valid.
      /// </summary>
      public virtual bool IsValid() {
         return (IsValidName(_ExpDanteOutput.Name) ||
            IsValidID(_ExpDanteOutput.ID) ||
            IsValidSecondaryName(_ExpDanteOutput.SecondaryName)
            );
      }

      /// <summary>
      /// Payload packet method for the ExpDanteOutput object type. 
      /// </summary>
      /// <param name="payload"> 
      /// out SPayload - The ExpDanteOutput object in SPayload format.
      /// </param>
      public virtual bool GetPayloadData(out C1Packet.SPayload payload) {
         bool retVal = true;
         // Type 1102 must match the type check in SetPayloadData and the node type written in
         // SetLocationNodes.
         C1Packet.InitPayload(out payload, 1102, 10);
         try {
            C1Packet.SPayload Name;
            Name = C1Packet.CreateStringPayload(_ExpDanteOutput.Name);
            C1Packet.SPayload SecondaryName;
            SecondaryName = C1Packet.CreateStringPayload(_ExpDanteOutput.SecondaryName);
            C1Packet.SPayload sLoc;
            _LocationID.GetPayloadData(out sLoc);
            uint curLen = 0;
            // Total size is the nested Name payload, 4 bytes for ID, the nested SecondaryName
            // payload and the nested location payload, in that order. For example, 12 + 4 + 10 +
            // 30 gives 56 bytes. SetPayloadData reads the fields back in this same order, so the
            // two methods must change together.
            uint totalLength = Name.Header.PayloadLength + 4 + SecondaryName.Header.PayloadLength + sLoc.Header.PayloadLength;
            payload.Payload = new byte[totalLength];
            C1Packet.PayloadToByteArray(Name).CopyTo(payload.Payload, curLen);
            // The header's PayloadLength is taken as the full byte count of each nested block
            // copied in, so the offsets line up only if that holds.
            curLen += Name.Header.PayloadLength;
            BitConverter.GetBytes(_ExpDanteOutput.ID).CopyTo(payload.Payload, curLen);
            curLen += 4;
            C1Packet.PayloadToByteArray(SecondaryName).CopyTo(payload.Payload, curLen);
            curLen += SecondaryName.Header.PayloadLength;
            C1Packet.PayloadToByteArray(sLoc).CopyTo(payload.Payload, curLen);
            curLen += sLoc.Header.PayloadLength;
            // The outer length is recalculated only after every block has been copied into the
            // buffer.
            C1Packet.CalculatePayloadLength(ref payload);
         } catch {
            retVal = false;
         }
         return retVal;
      }
      /// <summary>
      /// Payload packet method for the ExpDanteOutput object type. 
      /// </summary>
      /// <param name="payload"> 
      /// SPayload - The ExpDanteOutput object data in SPayload format.
      /// </param>
      /// <param name="isCopy">
      /// bool - Flag to determine if it is a copy operation or not.
      /// </param>
      /// <param name="sendNotifications">
      /// bool - Flag to determine if property changed notifications should be sent.
      /// </param>
      public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) {
         bool retVal = true;
         // Any payload type other than 1102 is rejected without touching this object.
         if (payload.Header.PayloadType == 1102) {
            try {
               // Notifications are turned off for the bulk update, and one "ExpDanteOutput" change
               // is raised at the end in place of one per property.
               if(!sendNotifications) {
                  _SendNotification = false;
               }
               UInt32 curLen = 0;
               // ByteArrayToPayload moves curLen past the nested Name block, so ID is read at the
               // offset right after it.
               C1Packet.SPayload nammm = C1Packet.ByteArrayToPayload(payload.Payload, ref curLen);
               // In copy mode Name, ID and LocationID keep their current values, while
               // SecondaryName is still taken from the payload.
               if (!isCopy) {
                  Name = System.Text.Encoding.UTF8.GetString(nammm.Payload);
               } 
               if (!isCopy) {
                  // BitConverter does not move the offset, so the 4 ID bytes are skipped by hand
                  // below, even in copy mode.
                  ID = BitConverter.ToUInt32(payload.Payload, (int)curLen);
               } 
               curLen += 4;
               C1Packet.SPayload SecNamm = C1Packet.ByteArrayToPayload(payload.Payload, ref curLen);
               SecondaryName = System.Text.Encoding.UTF8.GetString(SecNamm.Payload);
               C1Packet.SPayload sLoc = C1Packet.ByteArrayToPayload(payload.Payload, ref curLen);
               if (!isCopy) {
                  LocationID.SetPayloadData(sLoc, isCopy, sendNotifications);
               } 
               if (!sendNotifications) { 
                  _SendNotification = true;
                  OnPropertyChanged("ExpDanteOutput");
               }
            } catch {
               retVal = false;
            }
         } else {
            retVal = false;
         }
         return retVal;
      }
      public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
      /// <summary>
      /// System Internal Use Only
      /// </summary>
      /// <param name="nodes">
      /// CIDNode[] - The relative ObjectID node array.
      /// </param>
      /// <param name="addNode">
      /// bool - Flag to determine if the node should be added or not.
      /// </param>
      public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true) {
         if(addNode) {
            CIDNode objNode = new CIDNode();
            // The node uses the ID as it is at the time of this call. A later change to ID does
            // not update the location.
            objNode.ObjectID = ID;
            objNode.Type = 1102;
            // The parent path is copied and this object's node is added at the end. An empty array
            // gives a one-node path.
            CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
            for(int x = 0; x < nodes.Length; x++) {
               newNodes[x] = nodes[x];
            }
            newNodes[newNodes.Length - 1] = objNode;
            LocationID.VersionNumber = 1;
            LocationID.IDNode = newNodes;
            C1Packet.SPayload locPayload;
            LocationID.GetPayloadData(out locPayload);
            // TotalSize is measured from the serialized location, so it must be set after IDNode.
            LocationID.TotalSize = locPayload.Header.PayloadLength;
         }
      }

      /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
      public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
      public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
      public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
   /// <summary>
   /// System Internal Use Only
   /// </summary>
      public virtual object GetLocalObject(CLocationID locationid) {
         object retObj = null;
         CLocationID localLocation = LocationID;
         // Only a location whose path starts with this object's full path can match. An equal
         // length means this object itself, and a longer one goes to a child.
         if(localLocation.IDNode.Length <= locationid.IDNode.Length) {
            bool isValid = true;
            for(ushort x = 0; x < localLocation.IDNode.Length; x++) {
               if(!localLocation.IDNode[x].Equals(locationid.IDNode[x])) {
                  isValid = false;
                  break;
               }
            }
            if(isValid) {
               if(locationid.IDNode.Length > localLocation.IDNode.Length) {
                  retObj = GetLocalObjectFromChild(locationid);
               } else {
                  retObj = this;
               }
            }
         }
         return retObj;
      }

   /// <summary>
   /// System Internal Use Only
   /// </summary>
      public virtual bool SetLocalObject(CLocationID locationid, object obj) {
         bool retVal = false;
         CLocationID localLocation = LocationID;
         if(localLocation.IDNode.Length <= locationid.IDNode.Length) {
            bool isValid = true;
            for(ushort x = 0; x < localLocation.IDNode.Length; x++) {
               if(!localLocation.IDNode[x].Equals(locationid.IDNode[x])) {
                  isValid = false;
                  break;
               }
            }
            if(isValid) {
               if(locationid.IDNode.Length > localLocation.IDNode.Length) {
                  retVal = SetLocalObjectToChild(locationid, obj);
               } else if(obj is CExpDanteOutput) {
                  SetValues((CExpDanteOutput)obj);
                  retVal = true;
               }
            }
         }
         return retVal;
      }

   /// <summary>
   /// System Internal Use Only
   /// </summary>
      public virtual object GetValue(CLocationID locationid, uint propertyid) {
         object retValue = null;
         // The result is dynamic so a child object's GetValue or SetValue is resolved at run time.
         dynamic dynamicObject = GetLocalObject(locationid);
         if(dynamicObject != null) {
            if(dynamicObject is CExpDanteOutput) {
               // Property IDs match the _PropertyID values: 0 Name, 154 ID, 65905 SecondaryName.
               // Any other ID returns null.
               switch(propertyid) {
                  case 0: {
                     retValue = Name;
                  break;}
                  case 154: {
                     retValue = ID;
                  break;}
                  case 65905: {
                     retValue = SecondaryName;
                  break;}
               }
            } else {
               retValue = dynamicObject.GetValue(locationid, propertyid);
            }
         }
         return retValue;
      }

      public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
      public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
   /// <summary>
   /// System Internal Use Only
   /// </summary>
      public virtual bool SetValue(CLocationID locationid, uint propertyid, object value) {
         bool retVal = false;
         dynamic dynamicObject = GetLocalObject(locationid);
         if(dynamicObject != null) {
            if(dynamicObject is CExpDanteOutput) {
               switch(propertyid) {
                  case 0: {
                     // Convert.ToUInt32 and similar calls throw on unconvertible input, and the
                     // exception reaches the caller.
                     Name = Convert.ToString(value);
                  break;}
                  case 154: {
                     ID = Convert.ToUInt32(value);
                  break;}
                  case 65905: {
                     SecondaryName = Convert.ToString(value);
                  break;}
               }
               // True is returned once the target is this object, whether or not the property ID
               // was known or the value was accepted.
               retVal = true;
            } else {
               retVal = dynamicObject.SetValue(locationid, propertyid, value);
            }
         }
         return retVal;  
      }
      /// <summary>
      /// XML output of the object.
      /// </summary>
      /// <param name="rootNode">
      /// ref XElement - Reference to the root XML node.
      /// </param>
      /// <param name="name">
      /// string - Name used to describe this object.
      /// </param>
      /// <param name="index">
      /// uint - XmlArrayIndex value to be written and used if is an array.
      /// </param>
      public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0) {
         bool retVal = true;
         try {
            // A non-empty name gives an element named name_ExpDanteOutput.
            XElement node = new XElement((name == "" ? "ExpDanteOutput" : name + "_ExpDanteOutput"));
            node.SetAttributeValue("XmlArrayIndex", index);
            node.SetAttributeValue("Name", _ExpDanteOutput.Name);
            node.SetAttributeValue("ID", _ExpDanteOutput.ID);
            node.SetAttributeValue("SecondaryName", _ExpDanteOutput.SecondaryName);

            // Attributes not recognized in FromXml are written back so they survive a round trip.
            foreach(XAttribute attr in _UnknownAttributes) {
               node.SetAttributeValue(attr.Name, attr.Value);
            }

            retVal = LocationID.ToXml(ref node, "LocationID");
            // On a location failure, the method returns before the node is added to rootNode.
            if(!retVal) { return retVal; }

            foreach(XElement unNode in _UnknownNodes) {
               node.Add(unNode);
            }

            rootNode.Add(node);
         } catch {
            retVal = false;
         }
         return retVal;
      }
      /// <summary>
      /// XML input of the object.
      /// </summary>
      /// <param name="rootNode">
      /// XElement - The root XML node.
      /// </param>
      /// <param name="name">
      /// string - Name used to describe this object.
      /// </param>
      /// <param name="isCopy">
      /// bool - Flag to determine if it is a copy operation or not.
      /// </param>
      /// <param name="sendNotifications">
      /// bool - Flag to determine if property changed notifications should be sent.
      /// </param>
      public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true) {
         bool retVal = true;
         // Stored unknown items are cleared first so repeated loads do not pile them up.
         _UnknownAttributes.Clear();
         _UnknownNodes.Clear();
         if(!sendNotifications) {
            _SendNotification = false;
         }
         foreach(XAttribute att in rootNode.Attributes()) {
            string attName;
            attName = att.Name.LocalName;
            switch(attName) {
               case "Name": {
                  if(!isCopy) {
                     Name = Convert.ToString(att.Value);
                  }
               break;}
               case "ID": {
                  if(!isCopy) {
                     // Convert.ToUInt32 throws on non-numeric or negative text. It is not caught
                     // here, so the exception reaches the caller and notifications stay off.
                     ID = Convert.ToUInt32(att.Value);
                  }
               break;}
               case "SecondaryName": {
                  SecondaryName = Convert.ToString(att.Value);
               break;}
               case "XmlArrayIndex": {
                  // The index is parsed and discarded, but a non-numeric value still throws.
                  UInt32 xmlind = Convert.ToUInt32(att.Value);
                  break;}
               default: {
                  _UnknownAttributes.Add(att);
               break;}
            }
         }

         foreach(XElement node in rootNode.Elements()) {
            string nodeName;
            nodeName = node.Name.LocalName;
            switch(nodeName) {
               // Both element names are accepted for the location.
               case "LocationID": 
               case "LocationID_LocationID": {
                  // The location is always loaded, even in copy mode, and it is loaded with
                  // notifications on.
                  retVal = LocationID.FromXml(node, "", false, true);
                   if(!retVal) { return retVal; }
               break;}
               default: {
                  _UnknownNodes.Add(node);
               break;}
            }
         }
         // This mirrors SetPayloadData: one combined change event after a quiet load.
         if(!sendNotifications) {
            _SendNotification = true;
            OnPropertyChanged("ExpDanteOutput");
         }
         return retVal;
      }
      public virtual void ClearExtraNodes() {
         _UnknownNodes.Clear();
         _UnknownAttributes.Clear();
         LocationID.ClearExtraNodes();
      }
      public virtual void SetSendNotification(bool send = true) {
         _SendNotification = send;
         _LocationID.SetSendNotification(send);
      }
      #endregion

      /// <summary>
      /// Internal Private Method for determining if it is a valid object name for the ExpDanteOutput object type.
      /// </summary>
      /// <param name="name"> 
      /// string - The value to test.
      /// </param>
      protected bool IsValidName(string name) {
         bool retVal = true;
         // Length counts UTF-16 chars, from 0 to 256. An empty string is allowed, and null is
         // rejected.
         if ((null == name) || (name.Length < Name_Min) || (name.Length > Name_Max)) {
            retVal = false;
         }
         return retVal;
      }
      /// <summary>
      /// Internal Private Method for determining if it is a valid object ID for the ExpDanteOutput object type.
      /// </summary>
      /// <param name="id"> 
      /// uint - The value to test.
      /// </param>
      protected bool IsValidID(uint id) {
         bool retVal = true;
         if ((id < ID_Min) || (id > ID_Max)) {
            retVal = false;
         } else if ((id % ID_Increment) != 0 && id != ID_Max) {
            retVal = false;
         }
         return retVal;
      }
      /// <summary>
      /// Internal Private Method for determining if it is a valid object secondary name for the ExpDanteOutput object type.
      /// </summary>
      /// <param name="secondaryname"> 
      /// string - The value to test.
      /// </param>
      protected bool IsValidSecondaryName(string secondaryname) {
         bool retVal = true;
         // From 0 to 64 UTF-16 chars. Empty is allowed, and null is rejected.
         if ((null == secondaryname) || (secondaryname.Length < SecondaryName_Min) || (secondaryname.Length > SecondaryName_Max)) {
            retVal = false;
         }
         return retVal;
      }
      /// <summary>
      /// System Internal Use Only
      /// </summary>
      public bool LocationIDEquals(CLocationID other) {
         return _LocationID.Equals(other);
      }
   
      /// <summary>
      /// System Internal Use Only
      /// </summary>
      protected virtual object GetLocalObjectFromChild(CLocationID locationid) {
         return null;
      }
   
      /// <summary>
      /// System Internal Use Only
      /// </summary>
      protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) {
         return false;
      }
      #region Members
      /// <summary>
      /// This struct defines the raw data of the ExpDanteOutput object type.
      /// </summary>
      [ StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto) ]
      private struct SExpDanteOutput 
      {
         public String Name;                    
         public UInt32 ID;                      
         public String SecondaryName;           

      }              
      private SExpDanteOutput _ExpDanteOutput = new SExpDanteOutput();
      private CLocationID _LocationID = new CLocationID();
      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      protected bool _SendNotification = true;
      #endregion
      #region INotifiedPropertyBase

      public virtual event PropertyChangedEventHandler PropertyChanged;
      protected virtual void OnPropertyChanged(string name) {
         // Events are sent only when a handler is attached and notifications are on.
         if(PropertyChanged != null && _SendNotification) {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }

      #endregion   
    } 
}
