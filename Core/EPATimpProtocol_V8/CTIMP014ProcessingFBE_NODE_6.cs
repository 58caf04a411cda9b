namespace EPATimpProtocol_V8
{
   using System;
   using System.Collections.Generic;
   using System.Xml.Linq;
   using System.ComponentModel;
   using System.Runtime.InteropServices;
using PelreTix;

   // This class represents the logic that was found in the corresponding .Net property
   public class CTIMP014ProcessingFBE_NODE_6 :  INotifyPropertyChanged
   {
      /// <summary>
      /// These lists are never filled here. Equals ignores them.
      /// </summary>
      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
      /// <summary>
      /// The struct groups every stored value in one place, so Equals and the setters read from a
      /// single backing field.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
      private struct STIMP014ProcessingFBE_NODE_6   // CTIMP014ProcessingFBE_NODE_6 property variables
      {
         public Decimal TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY; // parameter 1
         public byte TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q; // parameter 2
         public short TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH; // parameter 3
         public UInt32 ID; // EPA network ID
         public string RmrLabel; // label
         public string RmrType; // type
      }

      private          STIMP014ProcessingFBE_NODE_6   _TIMP014ProcessingFBE_NODE_6;

      protected bool _SendNotification = true;

      public CTIMP014ProcessingFBE_NODE_6()
      {
         // The label and type start as empty strings, so the value comparison in the setters never
         // compares against null.
         _TIMP014ProcessingFBE_NODE_6.RmrLabel = string.Empty;
         _TIMP014ProcessingFBE_NODE_6.RmrType = string.Empty;
         // Defaults go through the setters, so they are clipped and validated and raise
         // notifications if subscribers exist. In the constructor there are none yet.
         SetDefaultValues();
      }

      public CTIMP014ProcessingFBE_NODE_6(CTIMP014ProcessingFBE_NODE_6 timp014processingfbe_node_6) : this()
      {
         // The copy runs after this() has applied defaults. Each copied value then passes through
         // the setters' clip and validation again.
         SetValues(timp014processingfbe_node_6);
      }

      #region Public Properties
      ~CTIMP014ProcessingFBE_NODE_6()
      {
      }

		// Protocol Property Reference
		//      Subsystem           Command Name         Property Name                                           Y/N NicknamePropertyName
		//      TIMP014ProcessingFBEs TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY        N   No
		//      TIMP014ProcessingFBEs TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q          N   No
		//      TIMP014ProcessingFBEs TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH      N   No
		//      TIMP014ProcessingFBEs TIMP014ProcessingFBE_NODE_6 ID                                                 N   No
		//      TIMP014ProcessingFBEs TIMP014ProcessingFBE_NODE_6 RmrLabel                                           N   No
		//      TIMP014ProcessingFBEs TIMP014ProcessingFBE_NODE_6 RmrType                                            N   No
      						//	Parameter 1 Property Accessors
      				//	Property name	-	TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY
      	//	Type		-	decimal
      //	Parameter number		- 	1
      //	Parameter type		- 	FLOAT
      public Decimal TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY
      {
         get { return _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY; }
         set
         {
            // The sequence is clip, then validate, then store. A value outside 20..20000 is
            // clipped to the nearest limit first. A clipped value can still fail validation on the
            // step rule, and then the old value is kept with no error raised.
            if(value != _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY)
            {
               Decimal newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY;
               bool validStatus = true;

               newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY = value;
	            //
               // Clip newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY value if needed based upon max and/or min PV specification
	            //
               if (newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY > 20000.000m)
               {
                     newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY = 20000.000m;    // Clip to max PV for TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY TIMP014ProcessingFBE_NODE_6
               }
               if (newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY < 20.000m)
               {
                     newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY = 20.000m;    // Clip to min PV for TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY TIMP014ProcessingFBE_NODE_6
               }

               // Validate setting of new TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY setting
                    
               validStatus = IsValidTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY(newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY);

               if(validStatus)
               {
                  _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY = newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY;
               }
            }
            // The change notification fires even when the value was equal or was rejected, so
            // listeners can get an event without any change.
            if(_SendNotification) 
            {
               OnPropertyChanged("TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY");
            }
         }
      }
      //	Parameter 2 Property Accessors
      				//	Property name	-	TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q
      	//	Type		-	byte
      //	Parameter number		- 	2
      //	Parameter type		- 	UNSIGNED_INT_8
      public byte TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q
      {
         get { return _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q; }
         set
         {
            // Input is clipped to 5..10 before validation. For example, 7 stays 7, then fails the
            // step-of-5 rule and is not stored.
            if(value != _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q)
            {
               byte newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q;
               bool validStatus = true;

               newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q = value;
	            //
               // Clip newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q value if needed based upon max and/or min PV specification
	            //
               if (newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q > 10)
               {
                     newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q = 10;    // Clip to max PV for TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q TIMP014ProcessingFBE_NODE_6
               }
               if (newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q < 5)
               {
                     newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q = 5;    // Clip to min PV for TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q TIMP014ProcessingFBE_NODE_6
               }

               // Validate setting of new TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q setting
                    
               validStatus = IsValidTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q(newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q);

               if(validStatus)
               {
                  _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q = newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q;
               }
            }
            if(_SendNotification) 
            {
               OnPropertyChanged("TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q");
            }
         }
      }
      //	Parameter 3 Property Accessors
      				//	Property name	-	TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH
      	//	Type		-	short
      //	Parameter number		- 	3
      //	Parameter type		- 	INTEGER_32
      public short TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH
      {
         get { return _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH; }
         set
         {
            // The range here runs from -12 to -3. The clip bounds the value first, and validation
            // then keeps only multiples of 3 counted from -12.
            if(value != _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH)
            {
               short newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH;
               bool validStatus = true;

               newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = value;
	            //
               // Clip newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH value if needed based upon max and/or min PV specification
	            //
               if (newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH > -3)
               {
                     newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = -3;    // Clip to max PV for TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH TIMP014ProcessingFBE_NODE_6
               }
               if (newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH < -12)
               {
                     newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = -12;    // Clip to min PV for TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH TIMP014ProcessingFBE_NODE_6
               }

               // Validate setting of new TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH setting
                    
               validStatus = IsValidTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH(newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH);

               if(validStatus)
               {
                  _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = newTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH;
               }
            }
            if(_SendNotification) 
            {
               OnPropertyChanged("TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH");
            }
         }
      }

      //	EPA Network ID Property Accessors

      public UInt32 ID
      {
         get { return _TIMP014ProcessingFBE_NODE_6.ID; }
         set
         {
            if(value != _TIMP014ProcessingFBE_NODE_6.ID)
            {
               UInt32 newID;
               bool validStatus = true;

               newID = value;

               //
               // Clip ID value if needed based upon max and/or min PV specification
               //
               if (newID > 0xffffff00)
               {
                     newID = 0xffffff00;    // Clip to max PV 
               }
               if (newID < 0)
               {
                     newID = 0;    // Clip to min PV 
               }

               // Validate setting of new ID setting
					
               validStatus = IsValidID(newID);

               if(validStatus)
               {
                  _TIMP014ProcessingFBE_NODE_6.ID = newID;
               }
            }
            if(_SendNotification) 
            {
               OnPropertyChanged("ID");
            }
         }
      }
      //	RmrLabel Property Accessors

      public string RmrLabel
      {
         get { return _TIMP014ProcessingFBE_NODE_6.RmrLabel; }
         set
         {
            // Labels have no clipping. A null or over-255-character value fails validation and is
            // silently dropped.
            if(value != _TIMP014ProcessingFBE_NODE_6.RmrLabel)
            {
               string newRmrLabel;
               bool validStatus = true;

               newRmrLabel = value;

               // Validate setting of new RmrLabel setting
					
               validStatus = IsValidRmrLabel(newRmrLabel);

               if(validStatus)
               {
                  _TIMP014ProcessingFBE_NODE_6.RmrLabel = newRmrLabel;
               }
            }
            if(_SendNotification) 
            {
               OnPropertyChanged("RmrLabel");
            }
         }
      }
      //	RmrType Property Accessors

      public string RmrType
      {
         get { return _TIMP014ProcessingFBE_NODE_6.RmrType; }
         set
         {
            if(value != _TIMP014ProcessingFBE_NODE_6.RmrType)
            {
               string newRmrType;
               bool validStatus = true;

               newRmrType = value;

               // Validate setting of new RmrType setting
					
               validStatus = IsValidRmrType(newRmrType);

               if(validStatus)
               {
                  _TIMP014ProcessingFBE_NODE_6.RmrType = newRmrType;
               }
            }
            if(_SendNotification) 
            {
               OnPropertyChanged("RmrType");
            }
         }
      }
      #endregion

      //		Parameter 1 static Accessors
      /// <summary>
      ///  Gets the TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY Parameter Number
      /// </summary>
      public static UInt32 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY_ParameterNumber
      {
         get { return 1; }
      }

      /// <summary>
      ///  Gets the TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY Max Parameter Size
      /// </summary>
      public static UInt32 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize
      {
         // These widths set the fixed field sizes in the command payload. Changing one shifts
         // every field after it, and also changes the length reported by GetEPAPayloadLength.
         get { return 10; }
      }

      /// <summary>
      ///  Gets the TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY PropertyID
      /// </summary>
      public static UInt32 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY_PropertyID
      {
         get { return 938; }
      }
      //		Parameter 2 static Accessors
      /// <summary>
      ///  Gets the TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q Parameter Number
      /// </summary>
      public static UInt32 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q_ParameterNumber
      {
         get { return 2; }
      }

      /// <summary>
      ///  Gets the TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q Max Parameter Size
      /// </summary>
      public static UInt32 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize
      {
         get { return 3; }
      }

      /// <summary>
      ///  Gets the TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q PropertyID
      /// </summary>
      public static UInt32 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q_PropertyID
      {
         get { return 939; }
      }
      //		Parameter 3 static Accessors
      /// <summary>
      ///  Gets the TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH Parameter Number
      /// </summary>
      public static UInt32 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_ParameterNumber
      {
         get { return 3; }
      }

      /// <summary>
      ///  Gets the TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH Max Parameter Size
      /// </summary>
      public static UInt32 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize
      {
         get { return 4; }
      }

      /// <summary>
      ///  Gets the TIMP014ProcessingFBE_NODE_6 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH PropertyID
      /// </summary>
      public static UInt32 TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_PropertyID
      {
         get { return 940; }
      }

      //		ID Accessors
      /// <summary>
      ///  Gets the ID Parameter Number 
      /// </summary>
      public static UInt32 ID_ParameterNumber
      {
         get { return 0; }
      }

      /// <summary>
      ///  Gets the ID Max Parameter Size 
      /// </summary>
      public static UInt32 ID_MaxParameterSize
      {
         // A size of 0 keeps ID out of the payload length. ID is also never written into the
         // payload.
         get { return 0; }
      }

      /// <summary>
      ///  Gets the ID PropertyID 
      /// </summary>
      public static UInt32 ID_PropertyID
      {
         get { return 5480; }
      }
      //		Label Accessors
      /// <summary>
      ///  Gets the RmrLabel Parameter Number 
      /// </summary>
      public static UInt32 RmrLabel_ParameterNumber
      {
         get { return 0; }
      }

      /// <summary>
      ///  Gets the RmrLabel Max Parameter Size 
      /// </summary>
      public static UInt32 RmrLabel_MaxParameterSize
      {
         get { return 0; }
      }

      /// <summary>
      ///  Gets the RmrLabel PropertyID 
      /// </summary>
      public static UInt32 RmrLabel_PropertyID
      {
         get { return 65538; }
      }
      //		Type Accessors
      /// <summary>
      ///  Gets the RmrType Parameter Number 
      /// </summary>
      public static UInt32 RmrType_ParameterNumber
      {
         get { return 0; }
      }

      /// <summary>
      ///  Gets the RmrType Max Parameter Size 
      /// </summary>
      public static UInt32 RmrType_MaxParameterSize
      {
         get { return 0; }
      }

      /// <summary>
      ///  Gets the RmrType PropertyID 
      /// </summary>
      public static UInt32 RmrType_PropertyID
      {
         get { return 65539; }
      }
      public virtual void SetDefaultValues()
      {
		///
		//	Parameter 1 access code
		///
				//	Property name	-	TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY
		//		Type		- 	decimal
		//	Parameter number		- 	1
		//	Parameter type		- 	FLOAT
		TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY = 1000.00m;
		///
		//	Parameter 2 access code
		///
				//	Property name	-	TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q
		//		Type		- 	byte
		//	Parameter number		- 	2
		//	Parameter type		- 	UNSIGNED_INT_8
		TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q = 10;
		///
		//	Parameter 3 access code
		///
				//	Property name	-	TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH
		//		Type		- 	short
		//	Parameter number		- 	3
		//	Parameter type		- 	INTEGER_32
		TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = -3;
		// EPA Network ID 

		// Property ID 	- 	5480
		// Property Name	-	ID		
		ID = 0;
		// PropertyID 65538
		RmrLabel = "";
		// PropertyID 65539
		RmrType = "";
      }
      /// <summary>
      /// The source must be non-null, and it is read through its public getters. Each assignment
      /// raises its own notification unless SetSendNotification(false) was called first.
      /// </summary>
      public void SetValues(CTIMP014ProcessingFBE_NODE_6 timp014processingfbe_node_6)
      {
	      ///
	      //	Parameter 1 access code
	      ///
		   //	Property name	-	TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY
	      //		Type		- 	decimal
	      //	Parameter number		- 	1	
	      //	Parameter type		- 	FLOAT
		   TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY = timp014processingfbe_node_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY;
	      ///
	      //	Parameter 2 access code
	      ///
		   //	Property name	-	TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q
	      //		Type		- 	byte
	      //	Parameter number		- 	2	
	      //	Parameter type		- 	UNSIGNED_INT_8
		   TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q = timp014processingfbe_node_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q;
	      ///
	      //	Parameter 3 access code
	      ///
		   //	Property name	-	TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH
	      //		Type		- 	short
	      //	Parameter number		- 	3	
	      //	Parameter type		- 	INTEGER_32
		   TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = timp014processingfbe_node_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH;
		// EPA Network ID Access
		// Property ID 	- 	5480
		// Property Name	-	ID		
		ID = timp014processingfbe_node_6.ID;
		// PropertyID 65538
		RmrLabel = timp014processingfbe_node_6.RmrLabel;
		// PropertyID 65539
		RmrType = timp014processingfbe_node_6.RmrType;
      }

      public override bool Equals(object other)
      {
         if (other is CTIMP014ProcessingFBE_NODE_6) 
         {
            // Equality compares the six stored fields. The notification flag and the unknown node
            // and attribute lists are not part of it.
            return (_TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY && 
                     _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q && 
                     _TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH && 
                     _TIMP014ProcessingFBE_NODE_6.ID == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.ID && 
                     _TIMP014ProcessingFBE_NODE_6.RmrLabel == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.RmrLabel && 
                     _TIMP014ProcessingFBE_NODE_6.RmrType == ((CTIMP014ProcessingFBE_NODE_6)other)._TIMP014ProcessingFBE_NODE_6.RmrType);
         }
         return false;
      }
      /// <summary>
      /// The base hash is reference-based, so two instances that are Equal can still hash
      /// differently.
      /// </summary>
      public override int GetHashCode()
      {
         return base.GetHashCode();
      }

		public virtual bool IsValid()
      {
         // The checks are joined with ||, so the result is true when any single field passes its
         // own check.
         return (IsValidTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY(_TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY) ||
                 IsValidTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q(_TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q) ||
                 IsValidTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH(_TIMP014ProcessingFBE_NODE_6.TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH) ||
                 IsValidID(_TIMP014ProcessingFBE_NODE_6.ID) ||
                 IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_6.RmrLabel) ||
                 IsValidRmrType(_TIMP014ProcessingFBE_NODE_6.RmrType));
      }

      public virtual void GetEPAConfigString(ref string configString)
      {
         // 26 is the same number used as the sub-block number in the config lines and in
         // GetEPAMacroString's 0x1a check, so the three must stay in agreement.
         string configBeginning = string.Format("{0},{1},", (ushort)26, ID);

         GetEPAConfigString(configBeginning, ref configString);
      }

      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
		      // TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY 
		      configString += string.Format("{0}{1},{2},{3}\r\n",
		      configBeginning,
		      (ushort)26,
		      (ushort)1,
		      TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY);
		      // TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q 
		      configString += string.Format("{0}{1},{2},{3}\r\n",
		      configBeginning,
		      (ushort)26,
		      (ushort)2,
		      TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q);
		      // TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH 
		      configString += string.Format("{0}{1},{2},{3}\r\n",
		      configBeginning,
		      (ushort)26,
		      (ushort)3,
		      TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH);
      }

      public virtual void GetEPAGroupConfigString(ref string configString)
      {
         // Unlike GetEPAConfigString, this overwrites configString rather than appending to it.
         configString = string.Format("{0},{1}",(ushort)26,ID);
      }

      public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, uint parameterNumber, ref string macrostring)
      {
         // The macro string is reset first, so an unknown sub-block or parameter number returns an
         // empty string rather than a stale value.
         macrostring = string.Empty;

         if (subBlockNumber ==  0x1a)
         {
            switch (parameterNumber)
		      {
			      case 1:
			      {
                  macrostring = string.Format("{0},{1}",prefix,TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY);
				      break;
			      }
			      case 2:
			      {
                  macrostring = string.Format("{0},{1}",prefix,TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q);
				      break;
			      }
			      case 3:
			      {
                  macrostring = string.Format("{0},{1}",prefix,TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH);
				      break;
			      }
               default:
               {
				      break;
               }
		      	}
         }
      }

      public virtual void GetEPAPayloadLength(ref string payloadLength)
      {
         UInt32 length = 0;

         // The sum is 10+3+4+0 = 17. It matches the total width GetEPACommandPayload writes,
         // because ID contributes a size of 0 and is not in the payload.
         length += TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize + 
                   TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize + 
                   TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize + 
                   ID_MaxParameterSize;


      	payloadLength = string.Format("{0}", length);
      }

      public virtual void GetEPACommandPayload(ref string payload)
      {
	      // Each value is written into a fixed-width field sized by its MaxParameterSize: 10 for
	      // FCY, 3 for Q and 4 for DEPTH. The fields are concatenated, so their order here must
	      // match the read order in SetEPACommandPayload. The third argument is the length of the
	      // value's default ToString text, so a value such as 1000.00 passes 7.
	      payload +=  C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY,TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize,TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY.ToString().Length);
	      payload +=  C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q,TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize,TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q.ToString().Length);
	      payload +=  C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH,TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize,TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH.ToString().Length);
      }

      public virtual void SetEPACommandPayload(string payload)
      {
         int currentParameterPosition = 0;

         // Fields are read in the same order and widths as GetEPACommandPayload writes them, and
         // currentParameterPosition advances past each one. Each parsed value goes through the
         // property setter, so it is clipped and validated just as user input is.
         TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY = C1Packet.ConvertStringToNumber(payload, ref currentParameterPosition, TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY_MaxParameterSize);
         // Convert.ToByte and Convert.ToInt16 throw OverflowException on a value outside the
         // target type's range. If that happens, the fields read before it have already been
         // assigned.
         TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref currentParameterPosition, TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q_MaxParameterSize));
         TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref currentParameterPosition, TIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH_MaxParameterSize));
      }

      /// <summary>
      /// Turning this off suppresses every setter's notification, including those caused by
      /// SetValues and SetEPACommandPayload, until it is turned back on.
      /// </summary>
      public virtual void SetSendNotification(bool send = true)
      {
         _SendNotification = send;
      }

      protected bool IsValidTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_FCY(Decimal timp014processingfbe_node_6_fbe_node_6_fcy)
      {
         bool validStatus = true;
         // The value is scaled by 1000 to an integer before the checks. 1000.00 becomes 1000000
         // and passes the step check, since 1000000 % 10 == 0. A value with a finer fraction, such
         // as 20.0005, gives 20000.5, and Convert.ToInt64 rounds that to the nearest integer
         // before the modulo is taken.
         if(Convert.ToInt64(timp014processingfbe_node_6_fbe_node_6_fcy*1000) < Convert.ToInt64(20000.000m)) 
         {                                                 
            validStatus = false;
         }
         else if(Convert.ToInt64(timp014processingfbe_node_6_fbe_node_6_fcy*1000) > Convert.ToInt64(20000000.000m))       
         {
            validStatus = false;
         }
         else if((Convert.ToInt64(timp014processingfbe_node_6_fbe_node_6_fcy*1000) % Convert.ToInt64(10.000m)) != 0 && timp014processingfbe_node_6_fbe_node_6_fcy != 20000.000m) 
         {                                                                                                 
             validStatus = false;
         }
         return validStatus;
      }
      protected bool IsValidTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_Q(byte timp014processingfbe_node_6_fbe_node_6_q)
      {
         bool validStatus = true;
         if(timp014processingfbe_node_6_fbe_node_6_q < 5) 
         {                                                 
            validStatus = false;
         }
         else if(timp014processingfbe_node_6_fbe_node_6_q > 10)       
         {
            validStatus = false;
         }
         else if(((timp014processingfbe_node_6_fbe_node_6_q - 5) % 5) != 0 && timp014processingfbe_node_6_fbe_node_6_q != 10) 
         {                                                                                                 
             validStatus = false;
         }
         return validStatus;
      }
      protected bool IsValidTIMP014ProcessingFBE_NODE_6_FBE_NODE_6_DEPTH(short timp014processingfbe_node_6_fbe_node_6_depth)
      {
         bool validStatus = true;
         if(timp014processingfbe_node_6_fbe_node_6_depth < -12) 
         {                                                 
            validStatus = false;
         }
         else if(timp014processingfbe_node_6_fbe_node_6_depth > -3)       
         {
            validStatus = false;
         }
         else if(((timp014processingfbe_node_6_fbe_node_6_depth - -12) % 3) != 0 && timp014processingfbe_node_6_fbe_node_6_depth != -3) 
         {                                                                                                 
             validStatus = false;
         }
         return validStatus;
      }
      protected bool IsValidID(UInt32 id)
      {
         bool validStatus = true;
         // id is unsigned, so this test never holds. The same is true of newID < 0 in the ID
         // setter.
         if(id < 0) 
         {                                                 
            validStatus = false;
         }
         else if(id > 4294967040)       
         {
            validStatus = false;
         }
         else if((id % 1) != 0 && id !=  4294967040) 
         {                                                                                                 
             validStatus = false;
         }
         return validStatus;
      }
      protected bool IsValidRmrLabel(string rmrlabel)
      {
         bool validStatus = true;
         if(rmrlabel == null)
         {
             validStatus = false;
         }
         else if(rmrlabel.Length < 0) 
         {                                                 
            validStatus = false;
         }
         else if(rmrlabel.Length > 255)       
         {
            validStatus = false;
         }
         return validStatus;
      }
      protected bool IsValidRmrType(string rmrtype)
      {
         bool validStatus = true;
         if(rmrtype == null)
         {
             validStatus = false;
         }
         else if(rmrtype.Length < 0) 
         {                                                 
            validStatus = false;
         }
         else if(rmrtype.Length > 255)       
         {
            validStatus = false;
         }
         return validStatus;
      }

      #region Notification Code
		// Events

		// Property changed
      public virtual event PropertyChangedEventHandler PropertyChanged;

		// Call when a property changes

      protected virtual void OnPropertyChanged(string name) 
      {
         // Check to see if there are subscribers waiting for property change event notifications
         if (PropertyChanged != null && _SendNotification)
         {
            // Send property change event
            PropertyChanged(this, new PropertyChangedEventArgs(name));
         }
      }
      #endregion
   }
}
