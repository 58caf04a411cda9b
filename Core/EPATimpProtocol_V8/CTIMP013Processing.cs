/*
 * Holds one processing block's configuration and turns it into comma-separated EPA strings: a
 * numeric ID, two length-limited strings, and 36 child objects (level, delay, compressor, fifteen
 * filters and eighteen FBE-named parts). The scalar values live in a private struct that is
 * reached through property setters; these clamp or check each value and raise PropertyChanged
 * while _SendNotification is true, and SetSendNotification passes that flag down to every child.
 * Construction runs SetDefaultValues, and the copy constructor then overwrites those defaults
 * through SetValues, which rebuilds each child from the source's child. GetEPAConfigString walks
 * all the children in a fixed order with one shared "9,ID," prefix, while GetEPAMacroString hands
 * the request to a single child chosen by its sub-block number.
 */
using DaldaVan;
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

    /// <summary>
    /// PropertyChanged is raised only for the three scalar properties, ID, RmrLabel and RmrType.
    /// Child objects are swapped through plain setters that raise no event, so a listener on this
    /// instance is not told when a child is replaced; it would have to subscribe to the children
    /// themselves.
    /// </summary>
    public class CTIMP013Processing : INotifyPropertyChanged
    {
        /// <summary>
        /// The EPA string methods below write the literal (ushort)9 instead of reading this
        /// constant. The two hold the same number, but they are kept equal by hand, so changing one
        /// without the other makes the emitted strings disagree with k_IPID.
        /// </summary>
        public const ushort k_IPID = 9;
        /// <summary>
        /// The layout attributes fix field order and packing only when the struct is marshalled.
        /// Inside this class it is an ordinary value type that holds the three scalar properties'
        /// backing values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013Processing
        {
          public uint ID;
          public string RmrLabel;
          public string RmrType;
        }

        /// <summary>
        /// Because this is a field and not a property, the setters can assign _TIMP013Processing.ID
        /// and the other members in place; through a property the getter would return a copy, and
        /// C# rejects assigning to a member of that copy. `new ()` leaves ID at 0 and both strings
        /// null until the constructor runs.
        /// </summary>
        STIMP013Processing _TIMP013Processing = new ();
        /// <summary>
        /// Field initializers run before any constructor body, so all 36 children exist by the time
        /// the constructor calls SetDefaultValues, which dereferences every one of them.
        /// </summary>
        CTIMP013ProcessingLEVEL _TIMP013ProcessingLEVEL = new CTIMP013ProcessingLEVEL();
        CTIMP013ProcessingDELAY _TIMP013ProcessingDELAY = new CTIMP013ProcessingDELAY();
        CTIMP013ProcessingCOMPRESSOR _TIMP013ProcessingCOMPRESSOR = new CTIMP013ProcessingCOMPRESSOR();
        CTIMP013ProcessingFILTER_1 _TIMP013ProcessingFILTER_1 = new CTIMP013ProcessingFILTER_1();
        CTIMP013ProcessingFILTER_2 _TIMP013ProcessingFILTER_2 = new CTIMP013ProcessingFILTER_2();
        CTIMP013ProcessingFILTER_3 _TIMP013ProcessingFILTER_3 = new CTIMP013ProcessingFILTER_3();
        CTIMP013ProcessingFILTER_4 _TIMP013ProcessingFILTER_4 = new CTIMP013ProcessingFILTER_4();
        CTIMP013ProcessingFILTER_5 _TIMP013ProcessingFILTER_5 = new CTIMP013ProcessingFILTER_5();
        CTIMP013ProcessingFILTER_6 _TIMP013ProcessingFILTER_6 = new CTIMP013ProcessingFILTER_6();
        CTIMP013ProcessingFILTER_7 _TIMP013ProcessingFILTER_7 = new CTIMP013ProcessingFILTER_7();
        CTIMP013ProcessingFILTER_8 _TIMP013ProcessingFILTER_8 = new CTIMP013ProcessingFILTER_8();
        CTIMP013ProcessingFILTER_9 _TIMP013ProcessingFILTER_9 = new CTIMP013ProcessingFILTER_9();
        CTIMP013ProcessingFILTER_10 _TIMP013ProcessingFILTER_10 = new CTIMP013ProcessingFILTER_10();
        CTIMP013ProcessingFILTER_11 _TIMP013ProcessingFILTER_11 = new CTIMP013ProcessingFILTER_11();
        CTIMP013ProcessingFILTER_12 _TIMP013ProcessingFILTER_12 = new CTIMP013ProcessingFILTER_12();
        CTIMP013ProcessingFILTER_13 _TIMP013ProcessingFILTER_13 = new CTIMP013ProcessingFILTER_13();
        CTIMP013ProcessingFILTER_14 _TIMP013ProcessingFILTER_14 = new CTIMP013ProcessingFILTER_14();
        CTIMP013ProcessingFILTER_15 _TIMP013ProcessingFILTER_15 = new CTIMP013ProcessingFILTER_15();
        CTIMP013ProcessingFBE_INIT _TIMP013ProcessingFBE_INIT = new CTIMP013ProcessingFBE_INIT();
        CTIMP013ProcessingFBE_NODE_1 _TIMP013ProcessingFBE_NODE_1 = new CTIMP013ProcessingFBE_NODE_1();
        CTIMP013ProcessingFBE_NODE_2 _TIMP013ProcessingFBE_NODE_2 = new CTIMP013ProcessingFBE_NODE_2();
        CTIMP013ProcessingFBE_NODE_3 _TIMP013ProcessingFBE_NODE_3 = new CTIMP013ProcessingFBE_NODE_3();
        CTIMP013ProcessingFBE_NODE_4 _TIMP013ProcessingFBE_NODE_4 = new CTIMP013ProcessingFBE_NODE_4();
        CTIMP013ProcessingFBE_NODE_5 _TIMP013ProcessingFBE_NODE_5 = new CTIMP013ProcessingFBE_NODE_5();
        CTIMP013ProcessingFBE_NODE_6 _TIMP013ProcessingFBE_NODE_6 = new CTIMP013ProcessingFBE_NODE_6();
        CTIMP013ProcessingFBE_NODE_7 _TIMP013ProcessingFBE_NODE_7 = new CTIMP013ProcessingFBE_NODE_7();
        CTIMP013ProcessingFBE_NODE_8 _TIMP013ProcessingFBE_NODE_8 = new CTIMP013ProcessingFBE_NODE_8();
        CTIMP013ProcessingFBE_NODE_9 _TIMP013ProcessingFBE_NODE_9 = new CTIMP013ProcessingFBE_NODE_9();
        CTIMP013ProcessingFBE_NODE_10 _TIMP013ProcessingFBE_NODE_10 = new CTIMP013ProcessingFBE_NODE_10();
        CTIMP013ProcessingFBE_NODE_11 _TIMP013ProcessingFBE_NODE_11 = new CTIMP013ProcessingFBE_NODE_11();
        CTIMP013ProcessingFBE_NODE_12 _TIMP013ProcessingFBE_NODE_12 = new CTIMP013ProcessingFBE_NODE_12();
        CTIMP013ProcessingFBE_NODE_13 _TIMP013ProcessingFBE_NODE_13 = new CTIMP013ProcessingFBE_NODE_13();
        CTIMP013ProcessingFBE_NODE_14 _TIMP013ProcessingFBE_NODE_14 = new CTIMP013ProcessingFBE_NODE_14();
        CTIMP013ProcessingFBE_NODE_15 _TIMP013ProcessingFBE_NODE_15 = new CTIMP013ProcessingFBE_NODE_15();
        CTIMP013ProcessingFBE_NODE_16 _TIMP013ProcessingFBE_NODE_16 = new CTIMP013ProcessingFBE_NODE_16();
        /// <summary>
        /// The order of these field declarations has no effect on behaviour. The order that matters
        /// is the explicit call sequence in GetEPAConfigString, SetDefaultValues and
        /// SetSendNotification, which all list the children level, delay, compressor, filters 1 to
        /// 15, FBE_INIT, nodes 1 to 16 and then FBE.
        /// </summary>
        CTIMP013ProcessingFBE _TIMP013ProcessingFBE = new CTIMP013ProcessingFBE();

         protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates every PropertyChanged event from this instance. It starts true, so setters notify
        /// from the start; SetSendNotification changes it together with the children's flags.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// At this point no handler can be attached to PropertyChanged yet, so the setter calls
        /// made during construction raise no visible events even though _SendNotification is true.
        /// </summary>
        public CTIMP013Processing()
        {
            // The struct's strings start null. These two lines give them a non-null value before
            // SetDefaultValues runs, so the getters never return null and the setters' first
            // comparison is against an empty string.
            _TIMP013Processing.RmrLabel = string.Empty;
            _TIMP013Processing.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // class's own constructor body has executed. Any subclass fields it reads still hold
            // their initializer values at that point.
            SetDefaultValues();
        }

        /// <summary>
        /// Chaining to this() first builds a fully defaulted instance with its own 36 children;
        /// SetValues then overwrites the scalars and replaces every child with a new one built from
        /// the source's matching child.
        /// </summary>
        public CTIMP013Processing(CTIMP013Processing timp013processing) : this()
        {
          // A null argument throws NullReferenceException inside SetValues on its first read of
          // timp013processing.ID, after the defaults have already been applied.
          SetValues(timp013processing);
        }

        ~CTIMP013Processing()
        {
        }

        //Range [0, 4294967040], Multiple Of: 1
        public UInt32 ID
        {

          get
          {
            // Reads the struct field directly. Because the setters only store values that pass
            // validation, the value returned has passed the clamp and IsValidID check unless the
            // struct was assigned some other way.
            return _TIMP013Processing.ID;
          }
          set
          {
            // When the new value equals the stored one, the clamp and validation are skipped, but
            // the notification below still runs.
            if (value != _TIMP013Processing.ID)
            {
              UInt32 newID = value;
              // The clamp brings any larger uint down to the upper bound instead of rejecting it.
              // For example, assigning 4294967295 stores 4294967040, and assigning 4294967041 also
              // stores 4294967040.
              if (newID > 4294967040) { newID = 4294967040; }
              if (newID < 0) { newID = 0; }
              // After the clamp above, the value reaching this call is at most 4294967040, which
              // IsValidID accepts, so in practice every new ID is stored.
              if (IsValidID(newID)) { _TIMP013Processing.ID = newID; }
            }

            // A notification is raised even when the value was unchanged, so repeated assignments
            // of the same ID each produce a PropertyChanged event while the flag is on.
            // SetDefaultValues relies on the same path when it sets ID to 0.
            if (_SendNotification == true)
            {
              OnPropertyChanged("ID");
            }
          }
        }

        //Range [0, 255]
        public String RmrLabel
        {

          get
          {
            return _TIMP013Processing.RmrLabel;
          }
          set
          {
            // String `!=` compares contents, not references, so assigning an equal string built
            // elsewhere does not reach the validation or the store.
            if (value != _TIMP013Processing.RmrLabel)
            {
              String newRmrLabel = value;
              // A rejected value is dropped silently and the previous label stays. For example,
              // null or a 300-character string leaves RmrLabel as it was, while "" or a
              // 255-character string is stored. The range in the comment above refers to the
              // string's length.
              if (IsValidRmrLabel(newRmrLabel)) { _TIMP013Processing.RmrLabel = newRmrLabel; }
            }

            // The event fires whether the value was stored, rejected or unchanged. A listener that
            // re-reads RmrLabel after the event may therefore see the old value.
            if (_SendNotification == true)
            {
              OnPropertyChanged("RmrLabel");
            }
          }
        }

        //Range [0, 255]
        public String RmrType
        {

          get
          {
            return _TIMP013Processing.RmrType;
          }
          set
          {
            // Same flow as RmrLabel: unchanged values skip the store, and values that fail
            // IsValidRmrType leave the old string in place.
            if (value != _TIMP013Processing.RmrType)
            {
              String newRmrType = value;
              // null or any string longer than 255 characters is ignored here with no exception;
              // the empty string is accepted.
              if (IsValidRmrType(newRmrType)) { _TIMP013Processing.RmrType = newRmrType; }
            }

            // This is raised even after a rejected assignment, just as for the other two scalar
            // properties.
            if (_SendNotification == true)
            {
              OnPropertyChanged("RmrType");
            }
          }
        }


        /// <summary>
        /// These child accessors store any reference they are given, with no copy, no validation
        /// and no PropertyChanged event. The instance then shares that child object with the
        /// caller, so later changes made through either reference are seen by both.
        /// </summary>
        public CTIMP013ProcessingLEVEL TIMP013ProcessingLEVEL
        {
          get { return _TIMP013ProcessingLEVEL; }
          // Assigning null here is not blocked. Afterwards SetDefaultValues, Equals,
          // GetEPAConfigString and SetSendNotification would throw NullReferenceException when
          // they reach this child, and GetEPAMacroString would throw when the request is for
          // sub-block 1.
          set { _TIMP013ProcessingLEVEL = value; }
        }

        public CTIMP013ProcessingDELAY TIMP013ProcessingDELAY
        {
          get { return _TIMP013ProcessingDELAY; }
          set { _TIMP013ProcessingDELAY = value; }
        }

        public CTIMP013ProcessingCOMPRESSOR TIMP013ProcessingCOMPRESSOR
        {
          get { return _TIMP013ProcessingCOMPRESSOR; }
          set { _TIMP013ProcessingCOMPRESSOR = value; }
        }

        public CTIMP013ProcessingFILTER_1 TIMP013ProcessingFILTER_1
        {
          get { return _TIMP013ProcessingFILTER_1; }
          set { _TIMP013ProcessingFILTER_1 = value; }
        }

        public CTIMP013ProcessingFILTER_2 TIMP013ProcessingFILTER_2
        {
          get { return _TIMP013ProcessingFILTER_2; }
          set { _TIMP013ProcessingFILTER_2 = value; }
        }

        public CTIMP013ProcessingFILTER_3 TIMP013ProcessingFILTER_3
        {
          get { return _TIMP013ProcessingFILTER_3; }
          set { _TIMP013ProcessingFILTER_3 = value; }
        }

        public CTIMP013ProcessingFILTER_4 TIMP013ProcessingFILTER_4
        {
          get { return _TIMP013ProcessingFILTER_4; }
          set { _TIMP013ProcessingFILTER_4 = value; }
        }

        public CTIMP013ProcessingFILTER_5 TIMP013ProcessingFILTER_5
        {
          get { return _TIMP013ProcessingFILTER_5; }
          set { _TIMP013ProcessingFILTER_5 = value; }
        }

        public CTIMP013ProcessingFILTER_6 TIMP013ProcessingFILTER_6
        {
          get { return _TIMP013ProcessingFILTER_6; }
          set { _TIMP013ProcessingFILTER_6 = value; }
        }

        public CTIMP013ProcessingFILTER_7 TIMP013ProcessingFILTER_7
        {
          get { return _TIMP013ProcessingFILTER_7; }
          set { _TIMP013ProcessingFILTER_7 = value; }
        }

        public CTIMP013ProcessingFILTER_8 TIMP013ProcessingFILTER_8
        {
          get { return _TIMP013ProcessingFILTER_8; }
          set { _TIMP013ProcessingFILTER_8 = value; }
        }

        public CTIMP013ProcessingFILTER_9 TIMP013ProcessingFILTER_9
        {
          get { return _TIMP013ProcessingFILTER_9; }
          set { _TIMP013ProcessingFILTER_9 = value; }
        }

        public CTIMP013ProcessingFILTER_10 TIMP013ProcessingFILTER_10
        {
          get { return _TIMP013ProcessingFILTER_10; }
          set { _TIMP013ProcessingFILTER_10 = value; }
        }

        public CTIMP013ProcessingFILTER_11 TIMP013ProcessingFILTER_11
        {
          get { return _TIMP013ProcessingFILTER_11; }
          set { _TIMP013ProcessingFILTER_11 = value; }
        }

        public CTIMP013ProcessingFILTER_12 TIMP013ProcessingFILTER_12
        {
          get { return _TIMP013ProcessingFILTER_12; }
          set { _TIMP013ProcessingFILTER_12 = value; }
        }

        public CTIMP013ProcessingFILTER_13 TIMP013ProcessingFILTER_13
        {
          get { return _TIMP013ProcessingFILTER_13; }
          set { _TIMP013ProcessingFILTER_13 = value; }
        }

        public CTIMP013ProcessingFILTER_14 TIMP013ProcessingFILTER_14
        {
          get { return _TIMP013ProcessingFILTER_14; }
          set { _TIMP013ProcessingFILTER_14 = value; }
        }

        public CTIMP013ProcessingFILTER_15 TIMP013ProcessingFILTER_15
        {
          get { return _TIMP013ProcessingFILTER_15; }
          set { _TIMP013ProcessingFILTER_15 = value; }
        }

        /// <summary>
        /// Like the other child accessors, replacing FBE_INIT does not carry over the current
        /// _SendNotification setting. Calling SetSendNotification again afterwards passes the flag
        /// to the new object.
        /// </summary>
        public CTIMP013ProcessingFBE_INIT TIMP013ProcessingFBE_INIT
        {
          get { return _TIMP013ProcessingFBE_INIT; }
          set { _TIMP013ProcessingFBE_INIT = value; }
        }

        public CTIMP013ProcessingFBE_NODE_1 TIMP013ProcessingFBE_NODE_1
        {
          get { return _TIMP013ProcessingFBE_NODE_1; }
          set { _TIMP013ProcessingFBE_NODE_1 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_2 TIMP013ProcessingFBE_NODE_2
        {
          get { return _TIMP013ProcessingFBE_NODE_2; }
          set { _TIMP013ProcessingFBE_NODE_2 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_3 TIMP013ProcessingFBE_NODE_3
        {
          get { return _TIMP013ProcessingFBE_NODE_3; }
          set { _TIMP013ProcessingFBE_NODE_3 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_4 TIMP013ProcessingFBE_NODE_4
        {
          get { return _TIMP013ProcessingFBE_NODE_4; }
          set { _TIMP013ProcessingFBE_NODE_4 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_5 TIMP013ProcessingFBE_NODE_5
        {
          get { return _TIMP013ProcessingFBE_NODE_5; }
          set { _TIMP013ProcessingFBE_NODE_5 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_6 TIMP013ProcessingFBE_NODE_6
        {
          get { return _TIMP013ProcessingFBE_NODE_6; }
          set { _TIMP013ProcessingFBE_NODE_6 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_7 TIMP013ProcessingFBE_NODE_7
        {
          get { return _TIMP013ProcessingFBE_NODE_7; }
          set { _TIMP013ProcessingFBE_NODE_7 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_8 TIMP013ProcessingFBE_NODE_8
        {
          get { return _TIMP013ProcessingFBE_NODE_8; }
          set { _TIMP013ProcessingFBE_NODE_8 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_9 TIMP013ProcessingFBE_NODE_9
        {
          get { return _TIMP013ProcessingFBE_NODE_9; }
          set { _TIMP013ProcessingFBE_NODE_9 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_10 TIMP013ProcessingFBE_NODE_10
        {
          get { return _TIMP013ProcessingFBE_NODE_10; }
          set { _TIMP013ProcessingFBE_NODE_10 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_11 TIMP013ProcessingFBE_NODE_11
        {
          get { return _TIMP013ProcessingFBE_NODE_11; }
          set { _TIMP013ProcessingFBE_NODE_11 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_12 TIMP013ProcessingFBE_NODE_12
        {
          get { return _TIMP013ProcessingFBE_NODE_12; }
          set { _TIMP013ProcessingFBE_NODE_12 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_13 TIMP013ProcessingFBE_NODE_13
        {
          get { return _TIMP013ProcessingFBE_NODE_13; }
          set { _TIMP013ProcessingFBE_NODE_13 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_14 TIMP013ProcessingFBE_NODE_14
        {
          get { return _TIMP013ProcessingFBE_NODE_14; }
          set { _TIMP013ProcessingFBE_NODE_14 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_15 TIMP013ProcessingFBE_NODE_15
        {
          get { return _TIMP013ProcessingFBE_NODE_15; }
          set { _TIMP013ProcessingFBE_NODE_15 = value; }
        }

        public CTIMP013ProcessingFBE_NODE_16 TIMP013ProcessingFBE_NODE_16
        {
          get { return _TIMP013ProcessingFBE_NODE_16; }
          set { _TIMP013ProcessingFBE_NODE_16 = value; }
        }

        /// <summary>
        /// This is the last child in every fixed call sequence and the target of sub-block 37 in
        /// GetEPAMacroString.
        /// </summary>
        public CTIMP013ProcessingFBE TIMP013ProcessingFBE
        {
          get { return _TIMP013ProcessingFBE; }
          set { _TIMP013ProcessingFBE = value; }
        }

        /// <summary>
        /// The static metadata getters return constants and read no instance state, so they can be
        /// called without an instance. For all three properties, the ParameterNumber and
        /// MaxParameterSize values are 0.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// GetEPAPayloadLength reads this value, so it determines the length this class reports.
        /// </summary>
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// A fixed identifier returned as a literal. Nothing in this class computes or checks it.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }

        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Fixed identifier for RmrLabel; RmrType's identifier, below, is the next integer.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 65538; }

        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 65539; }

        }

        /// <summary>
        /// Resets the three scalars through their setters, so clamping, validation and
        /// notifications all apply. With _SendNotification true and handlers attached, calling this
        /// after construction raises three PropertyChanged events. Each child is then reset and its
        /// ID set to 1, so this instance ends with ID 0 and all 36 children with ID 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
          // 0 passes the clamp and IsValidID. If ID is already 0, the store is skipped but the
          // notification still fires.
          ID = 0;
          // "" passes the length check, so both strings end up empty and non-null, matching what
          // the constructor set before this call.
          RmrLabel = "";
          RmrType = "";
          // Each child's reset comes before its ID assignment. If the child's own reset writes its
          // ID, the assignment that follows still leaves it at 1; reversing the two lines would
          // let the reset overwrite that 1.
          TIMP013ProcessingLEVEL.SetDefaultValues();
          TIMP013ProcessingLEVEL.ID = 1;
          TIMP013ProcessingDELAY.SetDefaultValues();
          TIMP013ProcessingDELAY.ID = 1;
          TIMP013ProcessingCOMPRESSOR.SetDefaultValues();
          TIMP013ProcessingCOMPRESSOR.ID = 1;
          TIMP013ProcessingFILTER_1.SetDefaultValues();
          TIMP013ProcessingFILTER_1.ID = 1;
          TIMP013ProcessingFILTER_2.SetDefaultValues();
          TIMP013ProcessingFILTER_2.ID = 1;
          TIMP013ProcessingFILTER_3.SetDefaultValues();
          TIMP013ProcessingFILTER_3.ID = 1;
          TIMP013ProcessingFILTER_4.SetDefaultValues();
          TIMP013ProcessingFILTER_4.ID = 1;
          TIMP013ProcessingFILTER_5.SetDefaultValues();
          TIMP013ProcessingFILTER_5.ID = 1;
          TIMP013ProcessingFILTER_6.SetDefaultValues();
          TIMP013ProcessingFILTER_6.ID = 1;
          TIMP013ProcessingFILTER_7.SetDefaultValues();
          TIMP013ProcessingFILTER_7.ID = 1;
          TIMP013ProcessingFILTER_8.SetDefaultValues();
          TIMP013ProcessingFILTER_8.ID = 1;
          TIMP013ProcessingFILTER_9.SetDefaultValues();
          TIMP013ProcessingFILTER_9.ID = 1;
          TIMP013ProcessingFILTER_10.SetDefaultValues();
          TIMP013ProcessingFILTER_10.ID = 1;
          TIMP013ProcessingFILTER_11.SetDefaultValues();
          TIMP013ProcessingFILTER_11.ID = 1;
          TIMP013ProcessingFILTER_12.SetDefaultValues();
          TIMP013ProcessingFILTER_12.ID = 1;
          TIMP013ProcessingFILTER_13.SetDefaultValues();
          TIMP013ProcessingFILTER_13.ID = 1;
          TIMP013ProcessingFILTER_14.SetDefaultValues();
          TIMP013ProcessingFILTER_14.ID = 1;
          TIMP013ProcessingFILTER_15.SetDefaultValues();
          TIMP013ProcessingFILTER_15.ID = 1;
          TIMP013ProcessingFBE_INIT.SetDefaultValues();
          TIMP013ProcessingFBE_INIT.ID = 1;
          TIMP013ProcessingFBE_NODE_1.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_1.ID = 1;
          TIMP013ProcessingFBE_NODE_2.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_2.ID = 1;
          TIMP013ProcessingFBE_NODE_3.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_3.ID = 1;
          TIMP013ProcessingFBE_NODE_4.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_4.ID = 1;
          TIMP013ProcessingFBE_NODE_5.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_5.ID = 1;
          TIMP013ProcessingFBE_NODE_6.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_6.ID = 1;
          TIMP013ProcessingFBE_NODE_7.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_7.ID = 1;
          TIMP013ProcessingFBE_NODE_8.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_8.ID = 1;
          TIMP013ProcessingFBE_NODE_9.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_9.ID = 1;
          TIMP013ProcessingFBE_NODE_10.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_10.ID = 1;
          TIMP013ProcessingFBE_NODE_11.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_11.ID = 1;
          TIMP013ProcessingFBE_NODE_12.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_12.ID = 1;
          TIMP013ProcessingFBE_NODE_13.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_13.ID = 1;
          TIMP013ProcessingFBE_NODE_14.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_14.ID = 1;
          TIMP013ProcessingFBE_NODE_15.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_15.ID = 1;
          TIMP013ProcessingFBE_NODE_16.SetDefaultValues();
          TIMP013ProcessingFBE_NODE_16.ID = 1;
          // The final child follows the same reset-then-ID-1 pattern as the 35 children before it.
          TIMP013ProcessingFBE.SetDefaultValues();
          TIMP013ProcessingFBE.ID = 1;

        }

        /// <summary>
        /// Copies the scalars through the setters, so the source's values pass the same clamp and
        /// checks and may raise notifications. Every child is then replaced by a new object built
        /// from the source's child, so afterwards this instance holds no reference to any child
        /// object of the source. _SendNotification and PropertyChanged handlers are not copied.
        /// </summary>
        public void SetValues( CTIMP013Processing timp013processing)
        {
          // Reading from a null timp013processing throws here, before anything is changed; by then
          // the copy constructor has already applied the defaults.
          ID = timp013processing.ID;
          RmrLabel = timp013processing.RmrLabel;
          RmrType = timp013processing.RmrType;
          // The old LEVEL object is dropped from this instance. A caller still holding a reference
          // to it is no longer connected to this instance.
          TIMP013ProcessingLEVEL = new CTIMP013ProcessingLEVEL(timp013processing.TIMP013ProcessingLEVEL);
          TIMP013ProcessingDELAY = new CTIMP013ProcessingDELAY(timp013processing.TIMP013ProcessingDELAY);
          TIMP013ProcessingCOMPRESSOR = new CTIMP013ProcessingCOMPRESSOR(timp013processing.TIMP013ProcessingCOMPRESSOR);
          // The new child has not received this instance's SetSendNotification setting from this
          // method. Call SetSendNotification after SetValues if the flag should reach the
          // replacement children.
          TIMP013ProcessingFILTER_1 = new CTIMP013ProcessingFILTER_1(timp013processing.TIMP013ProcessingFILTER_1);
          TIMP013ProcessingFILTER_2 = new CTIMP013ProcessingFILTER_2(timp013processing.TIMP013ProcessingFILTER_2);
          TIMP013ProcessingFILTER_3 = new CTIMP013ProcessingFILTER_3(timp013processing.TIMP013ProcessingFILTER_3);
          TIMP013ProcessingFILTER_4 = new CTIMP013ProcessingFILTER_4(timp013processing.TIMP013ProcessingFILTER_4);
          TIMP013ProcessingFILTER_5 = new CTIMP013ProcessingFILTER_5(timp013processing.TIMP013ProcessingFILTER_5);
          TIMP013ProcessingFILTER_6 = new CTIMP013ProcessingFILTER_6(timp013processing.TIMP013ProcessingFILTER_6);
          TIMP013ProcessingFILTER_7 = new CTIMP013ProcessingFILTER_7(timp013processing.TIMP013ProcessingFILTER_7);
          TIMP013ProcessingFILTER_8 = new CTIMP013ProcessingFILTER_8(timp013processing.TIMP013ProcessingFILTER_8);
          TIMP013ProcessingFILTER_9 = new CTIMP013ProcessingFILTER_9(timp013processing.TIMP013ProcessingFILTER_9);
          TIMP013ProcessingFILTER_10 = new CTIMP013ProcessingFILTER_10(timp013processing.TIMP013ProcessingFILTER_10);
          TIMP013ProcessingFILTER_11 = new CTIMP013ProcessingFILTER_11(timp013processing.TIMP013ProcessingFILTER_11);
          TIMP013ProcessingFILTER_12 = new CTIMP013ProcessingFILTER_12(timp013processing.TIMP013ProcessingFILTER_12);
          TIMP013ProcessingFILTER_13 = new CTIMP013ProcessingFILTER_13(timp013processing.TIMP013ProcessingFILTER_13);
          TIMP013ProcessingFILTER_14 = new CTIMP013ProcessingFILTER_14(timp013processing.TIMP013ProcessingFILTER_14);
          TIMP013ProcessingFILTER_15 = new CTIMP013ProcessingFILTER_15(timp013processing.TIMP013ProcessingFILTER_15);
          TIMP013ProcessingFBE_INIT = new CTIMP013ProcessingFBE_INIT(timp013processing.TIMP013ProcessingFBE_INIT);
          TIMP013ProcessingFBE_NODE_1 = new CTIMP013ProcessingFBE_NODE_1(timp013processing.TIMP013ProcessingFBE_NODE_1);
          TIMP013ProcessingFBE_NODE_2 = new CTIMP013ProcessingFBE_NODE_2(timp013processing.TIMP013ProcessingFBE_NODE_2);
          TIMP013ProcessingFBE_NODE_3 = new CTIMP013ProcessingFBE_NODE_3(timp013processing.TIMP013ProcessingFBE_NODE_3);
          TIMP013ProcessingFBE_NODE_4 = new CTIMP013ProcessingFBE_NODE_4(timp013processing.TIMP013ProcessingFBE_NODE_4);
          TIMP013ProcessingFBE_NODE_5 = new CTIMP013ProcessingFBE_NODE_5(timp013processing.TIMP013ProcessingFBE_NODE_5);
          TIMP013ProcessingFBE_NODE_6 = new CTIMP013ProcessingFBE_NODE_6(timp013processing.TIMP013ProcessingFBE_NODE_6);
          TIMP013ProcessingFBE_NODE_7 = new CTIMP013ProcessingFBE_NODE_7(timp013processing.TIMP013ProcessingFBE_NODE_7);
          TIMP013ProcessingFBE_NODE_8 = new CTIMP013ProcessingFBE_NODE_8(timp013processing.TIMP013ProcessingFBE_NODE_8);
          TIMP013ProcessingFBE_NODE_9 = new CTIMP013ProcessingFBE_NODE_9(timp013processing.TIMP013ProcessingFBE_NODE_9);
          TIMP013ProcessingFBE_NODE_10 = new CTIMP013ProcessingFBE_NODE_10(timp013processing.TIMP013ProcessingFBE_NODE_10);
          TIMP013ProcessingFBE_NODE_11 = new CTIMP013ProcessingFBE_NODE_11(timp013processing.TIMP013ProcessingFBE_NODE_11);
          TIMP013ProcessingFBE_NODE_12 = new CTIMP013ProcessingFBE_NODE_12(timp013processing.TIMP013ProcessingFBE_NODE_12);
          TIMP013ProcessingFBE_NODE_13 = new CTIMP013ProcessingFBE_NODE_13(timp013processing.TIMP013ProcessingFBE_NODE_13);
          TIMP013ProcessingFBE_NODE_14 = new CTIMP013ProcessingFBE_NODE_14(timp013processing.TIMP013ProcessingFBE_NODE_14);
          TIMP013ProcessingFBE_NODE_15 = new CTIMP013ProcessingFBE_NODE_15(timp013processing.TIMP013ProcessingFBE_NODE_15);
          TIMP013ProcessingFBE_NODE_16 = new CTIMP013ProcessingFBE_NODE_16(timp013processing.TIMP013ProcessingFBE_NODE_16);
          // After this line, all 36 child references point to objects created during this call.
          TIMP013ProcessingFBE = new CTIMP013ProcessingFBE(timp013processing.TIMP013ProcessingFBE);
        }

        /// <summary>
        /// Two instances are equal when ID, both strings and all 36 children match. The children
        /// are compared with their own Equals, whose rules are defined in their classes.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool result;

            // A null argument, or any object that is not this class or a subclass of it, gives
            // false without reaching the cast. A subclass instance passes the test and is compared
            // only on the fields declared here.
            if(other is not CTIMP013Processing)
            { 
                result = false;
            }
            else
            {
                // The scalars are read straight from both structs, bypassing the getters, and the
                // strings are compared by content. The && chain stops at the first mismatch, so
                // children after a differing scalar or child are never asked.
                result = _TIMP013Processing.ID == ((CTIMP013Processing)other)._TIMP013Processing.ID && _TIMP013Processing.RmrLabel == ((CTIMP013Processing)other)._TIMP013Processing.RmrLabel && _TIMP013Processing.RmrType == ((CTIMP013Processing)other)._TIMP013Processing.RmrType && _TIMP013ProcessingLEVEL.Equals(((CTIMP013Processing)other)._TIMP013ProcessingLEVEL) && _TIMP013ProcessingDELAY.Equals(((CTIMP013Processing)other)._TIMP013ProcessingDELAY) && _TIMP013ProcessingCOMPRESSOR.Equals(((CTIMP013Processing)other)._TIMP013ProcessingCOMPRESSOR) && _TIMP013ProcessingFILTER_1.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_1) && _TIMP013ProcessingFILTER_2.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_2) && _TIMP013ProcessingFILTER_3.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_3) && _TIMP013ProcessingFILTER_4.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_4) && _TIMP013ProcessingFILTER_5.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_5) && _TIMP013ProcessingFILTER_6.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_6) && _TIMP013ProcessingFILTER_7.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_7) && _TIMP013ProcessingFILTER_8.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_8) && _TIMP013ProcessingFILTER_9.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_9) && _TIMP013ProcessingFILTER_10.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_10) && _TIMP013ProcessingFILTER_11.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_11) && _TIMP013ProcessingFILTER_12.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_12) && _TIMP013ProcessingFILTER_13.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_13) && _TIMP013ProcessingFILTER_14.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_14) && _TIMP013ProcessingFILTER_15.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFILTER_15) && _TIMP013ProcessingFBE_INIT.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_INIT) && _TIMP013ProcessingFBE_NODE_1.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_1) && _TIMP013ProcessingFBE_NODE_2.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_2) && _TIMP013ProcessingFBE_NODE_3.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_3) && _TIMP013ProcessingFBE_NODE_4.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_4) && _TIMP013ProcessingFBE_NODE_5.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_5) && _TIMP013ProcessingFBE_NODE_6.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_6) && _TIMP013ProcessingFBE_NODE_7.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_7) && _TIMP013ProcessingFBE_NODE_8.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_8) && _TIMP013ProcessingFBE_NODE_9.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_9) && _TIMP013ProcessingFBE_NODE_10.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_10) && _TIMP013ProcessingFBE_NODE_11.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_11) && _TIMP013ProcessingFBE_NODE_12.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_12) && _TIMP013ProcessingFBE_NODE_13.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_13) && _TIMP013ProcessingFBE_NODE_14.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_14) && _TIMP013ProcessingFBE_NODE_15.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_15) && _TIMP013ProcessingFBE_NODE_16.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE_NODE_16) && _TIMP013ProcessingFBE.Equals(((CTIMP013Processing)other)._TIMP013ProcessingFBE);
            }

            return result;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_TIMP013Processing.ID) || IsValidRmrLabel(_TIMP013Processing.RmrLabel) || IsValidRmrType(_TIMP013Processing.RmrType);
        }

        /// <summary>
        /// Builds the prefix "9,ID," once and hands it, with the same configString by reference,
        /// first to this instance's own overload and then to each child in turn. For example, ID 42
        /// gives the prefix "9,42,". Whatever each child writes is decided by its own method; this
        /// method only fixes the order in which they see the string.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // ID is read through its getter, so the value used is the stored, already-clamped one.
            // The trailing comma is part of the prefix that every callee receives.
            String configBeginning = String.Format("{0},{1},", (ushort)9, ID);
            
            // This call runs first, so a subclass override that writes this block's own entries
            // has its output in the string before any child's.
            GetEPAConfigString(configBeginning, ref configString);
            // Every child receives the parent's prefix unchanged. Nothing here adds a
            // child-specific part; any such part comes from the child itself.
            _TIMP013ProcessingLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingDELAY.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingCOMPRESSOR.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_5.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_6.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_7.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_8.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_9.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_10.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_11.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_12.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_13.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_14.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFILTER_15.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_INIT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_5.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_6.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_7.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_8.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_9.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_10.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_11.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_12.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_13.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_14.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_15.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013ProcessingFBE_NODE_16.GetEPAConfigString(configBeginning, ref configString);
            // FBE is the last to see configString, so whatever it does with the string is the
            // final change before this method returns.
            _TIMP013ProcessingFBE.GetEPAConfigString(configBeginning, ref configString);

        }

        /// <summary>
        /// In this class the overload leaves configString unchanged; it is virtual so a subclass
        /// can add this block's own parameters. It is also the overload the children are called
        /// through.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {

        }

        /// <summary>
        /// This overwrites configString instead of extending it, and asks no child for anything.
        /// The format has no trailing comma, unlike the prefix used by GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            // For example, ID 42 gives "9,42", replacing whatever the caller passed in.
            configString = String.Format("{0},{1}", (ushort)9, ID);
        }

        /// <summary>
        /// The string is reset to empty and the request is handed to at most one child, chosen by
        /// subBlockNumber. The chosen child receives the full "prefix,sub,param," string as its own
        /// prefix, together with the same two numbers. Numbers outside 1 to 37 reach no case, so
        /// the caller gets an empty string back.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref String macrostring)
        {
            // Clearing the string first means that an unmatched sub-block number returns "" and
            // never the caller's previous contents.
            macrostring = String.Empty;
            // For example, prefix "P", sub-block 4 and parameter 2 give "P,4,2,", which is passed
            // to FILTER_1.
            String macrosBeginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Sub-block numbers map to children as follows: 1 is level, 2 is delay, 3 is
            // compressor, 4 to 18 are filters 1 to 15, 20 is the
            // feedback-eliminator init, 21 to 36 are nodes 1 to 16, and 37 is the final
            // feedback-eliminator block. Number 19 leaves the string empty.
            switch(subBlockNumber)
            {
              // Case order in a C# switch does not affect which case runs. 9 is listed first but
              // behaves the same as if it sat between 8 and 10, sending the request to FILTER_6.
              case 9:
              _TIMP013ProcessingFILTER_6.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 1:
              _TIMP013ProcessingLEVEL.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 2:
              _TIMP013ProcessingDELAY.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 3:
              _TIMP013ProcessingCOMPRESSOR.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 4:
              _TIMP013ProcessingFILTER_1.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 5:
              _TIMP013ProcessingFILTER_2.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 6:
              _TIMP013ProcessingFILTER_3.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 7:
              _TIMP013ProcessingFILTER_4.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 8:
              _TIMP013ProcessingFILTER_5.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 10:
              _TIMP013ProcessingFILTER_7.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 11:
              _TIMP013ProcessingFILTER_8.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 12:
              _TIMP013ProcessingFILTER_9.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 13:
              _TIMP013ProcessingFILTER_10.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 14:
              _TIMP013ProcessingFILTER_11.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 15:
              _TIMP013ProcessingFILTER_12.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 16:
              _TIMP013ProcessingFILTER_13.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 17:
              _TIMP013ProcessingFILTER_14.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 18:
              _TIMP013ProcessingFILTER_15.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 19:
              break;

              case 20:
              _TIMP013ProcessingFBE_INIT.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 21:
              _TIMP013ProcessingFBE_NODE_1.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 22:
              _TIMP013ProcessingFBE_NODE_2.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 23:
              _TIMP013ProcessingFBE_NODE_3.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 24:
              _TIMP013ProcessingFBE_NODE_4.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 25:
              _TIMP013ProcessingFBE_NODE_5.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 26:
              _TIMP013ProcessingFBE_NODE_6.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 27:
              _TIMP013ProcessingFBE_NODE_7.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 28:
              _TIMP013ProcessingFBE_NODE_8.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 29:
              _TIMP013ProcessingFBE_NODE_9.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 30:
              _TIMP013ProcessingFBE_NODE_10.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 31:
              _TIMP013ProcessingFBE_NODE_11.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 32:
              _TIMP013ProcessingFBE_NODE_12.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 33:
              _TIMP013ProcessingFBE_NODE_13.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 34:
              _TIMP013ProcessingFBE_NODE_14.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 35:
              _TIMP013ProcessingFBE_NODE_15.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              case 36:
              _TIMP013ProcessingFBE_NODE_16.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;

              // 37 is the highest number handled here; 38 and above fall through the switch and
              // leave the string empty.
              case 37:
              _TIMP013ProcessingFBE.GetEPAMacroString(macrosBeginning, subBlockNumber, parameterNumber, ref macrostring);
              break;
            }


        }

        /// <summary>
        /// The reported length is the static ID_MaxParameterSize, not a measurement of any data, so
        /// it is always "0" in this class.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 payload = ID_MaxParameterSize;
            // Formatting with "{0}" gives the plain decimal number, for example "0", and replaces
            // whatever payloadLength held before.
            payloadLength = String.Format("{0}", payload);
        }

        /// <summary>
        /// In this class payload is left as the caller passed it; a subclass may override this to
        /// fill it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        }

        /// <summary>
        /// The input is ignored and nothing changes; a subclass may override this to parse a
        /// payload into its values.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
        }

        /// <summary>
        /// Sets this instance's flag and pushes the same value to all 36 children held in the
        /// fields. Passing false silences this instance's setters and asks every child to stop
        /// notifying too; calling it with no argument turns notifications back on throughout.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // This instance's flag is set before any child call, so if a child call throws, this
            // instance already uses the new setting while later children keep their old one.
            _SendNotification = send;

            // Only the children currently referenced are updated. A child assigned later through a
            // property setter or SetValues does not receive this value until the method is called
            // again.
            _TIMP013ProcessingLEVEL.SetSendNotification(send);
            _TIMP013ProcessingDELAY.SetSendNotification(send);
            _TIMP013ProcessingCOMPRESSOR.SetSendNotification(send);
            _TIMP013ProcessingFILTER_1.SetSendNotification(send);
            _TIMP013ProcessingFILTER_2.SetSendNotification(send);
            _TIMP013ProcessingFILTER_3.SetSendNotification(send);
            _TIMP013ProcessingFILTER_4.SetSendNotification(send);
            _TIMP013ProcessingFILTER_5.SetSendNotification(send);
            _TIMP013ProcessingFILTER_6.SetSendNotification(send);
            _TIMP013ProcessingFILTER_7.SetSendNotification(send);
            _TIMP013ProcessingFILTER_8.SetSendNotification(send);
            _TIMP013ProcessingFILTER_9.SetSendNotification(send);
            _TIMP013ProcessingFILTER_10.SetSendNotification(send);
            _TIMP013ProcessingFILTER_11.SetSendNotification(send);
            _TIMP013ProcessingFILTER_12.SetSendNotification(send);
            _TIMP013ProcessingFILTER_13.SetSendNotification(send);
            _TIMP013ProcessingFILTER_14.SetSendNotification(send);
            _TIMP013ProcessingFILTER_15.SetSendNotification(send);
            _TIMP013ProcessingFBE_INIT.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_1.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_2.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_3.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_4.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_5.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_6.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_7.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_8.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_9.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_10.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_11.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_12.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_13.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_14.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_15.SetSendNotification(send);
            _TIMP013ProcessingFBE_NODE_16.SetSendNotification(send);
            _TIMP013ProcessingFBE.SetSendNotification(send);

        }

        /// <summary>
        /// Accepts any value up to 4294967040 inclusive. Because the ID setter clamps first, every
        /// value it passes in is accepted.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
          bool result = true;
          
          // For example, 4294967040 passes and 4294967041 fails; a caller outside the setter
          // passing a larger value gets false.
          if (id < 0 || id > 4294967040)
          {
            result = false;
          }
          else
          if ((id % 1 != 0) && (id != 4294967040))
          {
            result = false;
          }
          return result;

        }
        /// <summary>
        /// Only null and strings longer than 255 characters are rejected. Content is not checked,
        /// so commas or any other characters are accepted.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
          bool result = true;
          
          // For example, "" and a 255-character string return true, while null and a 256-character
          // string return false.
          if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
          {
            result = false;
          }
          return result;

        }
        /// <summary>
        /// Same rule as IsValidRmrLabel, applied to RmrType: null or a length over 255 fails, and
        /// everything else passes.
        /// </summary>
        protected bool IsValidRmrType(String rmrtype)
        {
          bool result = true;
          
          if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
          {
            result = false;
          }
          return result;

        }

        /// <summary>
        /// Each of these helpers forwards to the held child's Equals, so the result, including what
        /// happens when other is null or of another type, follows that child's own Equals. If the
        /// held child itself is null, the call throws NullReferenceException.
        /// </summary>
        public bool TIMP013ProcessingLEVELEquals(CTIMP013ProcessingLEVEL other)
        {
          return _TIMP013ProcessingLEVEL.Equals(other);
        }
        public bool TIMP013ProcessingDELAYEquals(CTIMP013ProcessingDELAY other)
        {
          return _TIMP013ProcessingDELAY.Equals(other);
        }
        public bool TIMP013ProcessingCOMPRESSOREquals(CTIMP013ProcessingCOMPRESSOR other)
        {
          return _TIMP013ProcessingCOMPRESSOR.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_1Equals(CTIMP013ProcessingFILTER_1 other)
        {
          return _TIMP013ProcessingFILTER_1.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_2Equals(CTIMP013ProcessingFILTER_2 other)
        {
          return _TIMP013ProcessingFILTER_2.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_3Equals(CTIMP013ProcessingFILTER_3 other)
        {
          return _TIMP013ProcessingFILTER_3.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_4Equals(CTIMP013ProcessingFILTER_4 other)
        {
          return _TIMP013ProcessingFILTER_4.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_5Equals(CTIMP013ProcessingFILTER_5 other)
        {
          return _TIMP013ProcessingFILTER_5.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_6Equals(CTIMP013ProcessingFILTER_6 other)
        {
          return _TIMP013ProcessingFILTER_6.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_7Equals(CTIMP013ProcessingFILTER_7 other)
        {
          return _TIMP013ProcessingFILTER_7.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_8Equals(CTIMP013ProcessingFILTER_8 other)
        {
          return _TIMP013ProcessingFILTER_8.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_9Equals(CTIMP013ProcessingFILTER_9 other)
        {
          return _TIMP013ProcessingFILTER_9.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_10Equals(CTIMP013ProcessingFILTER_10 other)
        {
          return _TIMP013ProcessingFILTER_10.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_11Equals(CTIMP013ProcessingFILTER_11 other)
        {
          return _TIMP013ProcessingFILTER_11.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_12Equals(CTIMP013ProcessingFILTER_12 other)
        {
          return _TIMP013ProcessingFILTER_12.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_13Equals(CTIMP013ProcessingFILTER_13 other)
        {
          return _TIMP013ProcessingFILTER_13.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_14Equals(CTIMP013ProcessingFILTER_14 other)
        {
          return _TIMP013ProcessingFILTER_14.Equals(other);
        }
        public bool TIMP013ProcessingFILTER_15Equals(CTIMP013ProcessingFILTER_15 other)
        {
          return _TIMP013ProcessingFILTER_15.Equals(other);
        }
        public bool TIMP013ProcessingFBE_INITEquals(CTIMP013ProcessingFBE_INIT other)
        {
          return _TIMP013ProcessingFBE_INIT.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_1Equals(CTIMP013ProcessingFBE_NODE_1 other)
        {
          return _TIMP013ProcessingFBE_NODE_1.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_2Equals(CTIMP013ProcessingFBE_NODE_2 other)
        {
          return _TIMP013ProcessingFBE_NODE_2.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_3Equals(CTIMP013ProcessingFBE_NODE_3 other)
        {
          return _TIMP013ProcessingFBE_NODE_3.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_4Equals(CTIMP013ProcessingFBE_NODE_4 other)
        {
          return _TIMP013ProcessingFBE_NODE_4.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_5Equals(CTIMP013ProcessingFBE_NODE_5 other)
        {
          return _TIMP013ProcessingFBE_NODE_5.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_6Equals(CTIMP013ProcessingFBE_NODE_6 other)
        {
          return _TIMP013ProcessingFBE_NODE_6.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_7Equals(CTIMP013ProcessingFBE_NODE_7 other)
        {
          return _TIMP013ProcessingFBE_NODE_7.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_8Equals(CTIMP013ProcessingFBE_NODE_8 other)
        {
          return _TIMP013ProcessingFBE_NODE_8.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_9Equals(CTIMP013ProcessingFBE_NODE_9 other)
        {
          return _TIMP013ProcessingFBE_NODE_9.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_10Equals(CTIMP013ProcessingFBE_NODE_10 other)
        {
          return _TIMP013ProcessingFBE_NODE_10.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_11Equals(CTIMP013ProcessingFBE_NODE_11 other)
        {
          return _TIMP013ProcessingFBE_NODE_11.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_12Equals(CTIMP013ProcessingFBE_NODE_12 other)
        {
          return _TIMP013ProcessingFBE_NODE_12.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_13Equals(CTIMP013ProcessingFBE_NODE_13 other)
        {
          return _TIMP013ProcessingFBE_NODE_13.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_14Equals(CTIMP013ProcessingFBE_NODE_14 other)
        {
          return _TIMP013ProcessingFBE_NODE_14.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_15Equals(CTIMP013ProcessingFBE_NODE_15 other)
        {
          return _TIMP013ProcessingFBE_NODE_15.Equals(other);
        }
        public bool TIMP013ProcessingFBE_NODE_16Equals(CTIMP013ProcessingFBE_NODE_16 other)
        {
          return _TIMP013ProcessingFBE_NODE_16.Equals(other);
        }
        /// <summary>
        /// Same forwarding as the helpers above, for the last child, FBE.
        /// </summary>
        public bool TIMP013ProcessingFBEEquals(CTIMP013ProcessingFBE other)
        {
          return _TIMP013ProcessingFBE.Equals(other);
        }
     #region Notification Methods

        /// <summary>
        /// Event for alerting listeners
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handling for sending event notification
        /// </summary>
        /// <param name="name">Property that changed</param>
        protected virtual void OnPropertyChanged(String name)
        {
          // The setters already check _SendNotification, so this repeated check matters when a
          // subclass calls OnPropertyChanged directly; with the flag false, that call is also
          // silenced. With no handlers attached, nothing is raised.
          if (PropertyChanged != null && _SendNotification == true)
          {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
          }
        }
        #endregion
    }
}
