/*
 * Stores an object ID and a type code in a private struct. The public setters clamp and validate
 * each value and raise PropertyChanged, unless notifications have been switched off through
 * SetSendNotification. The constructors set defaults, and the copy constructor then copies through
 * those same setters. Static getters give fixed parameter numbers, sizes and property IDs for both
 * values, and Equals and GetHashCode work on the two stored fields.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    public class CIDNode
        : INotifyPropertyChanged
    {
        public CIDNode()
        {
            // This is a virtual call from the constructor, so an override runs before any derived
            // constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// The source is read through SetValues, so a null argument throws a NullReferenceException
        /// after the defaults have already been applied.
        /// </summary>
        public CIDNode(CIDNode idnode)
            : this()
        {
            SetValues(idnode);
        }

        ~CIDNode()
        {
        }

        // Properties
#region Properties
        public UInt32 ObjectID
        {
            get { return _IDNode.ObjectID; }
            set
            {
                if (value != _IDNode.ObjectID)
                {
                    UInt32 newValue = value;
                    // Object IDs above 4294967040 are clamped to that bound rather than rejected.
                    if (newValue > (UInt32)4294967040)
                    {
                        newValue = (UInt32)4294967040;
                    }
                    if (newValue < (UInt32)0)
                    {
                        newValue = (UInt32)0;
                    }
                    if (IsValidObjectID(newValue) == true)
                    {
                        _IDNode.ObjectID = newValue;
                    }
                }

                // PropertyChanged is raised on every assignment while notifications are on, even
                // when the value did not change.
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ObjectID");
                }
            }
        }

        public UInt16 Type
        {
            get { return _IDNode.Type; }
            set
            {
                if (value != _IDNode.Type)
                {
                    UInt16 newValue = value;
                    // The range here covers every UInt16 value, so any Type assignment that
                    // differs from the current one is stored.
                    if (newValue > (UInt16)65535)
                    {
                        newValue = (UInt16)65535;
                    }
                    if (newValue < (UInt16)0)
                    {
                        newValue = (UInt16)0;
                    }
                    if (IsValidType(newValue) == true)
                    {
                        _IDNode.Type = newValue;
                    }
                }

                if (_SendNotification == true)
                {
                    OnPropertyChanged("Type");
                }
            }
        }
#endregion Properties

        // Events
#region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The setters check _SendNotification before calling this, and it checks the flag again.
        /// Turning the flag off is therefore enough to silence every event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
#endregion Events

        // Static Props
#region StaticProps
        public static UInt32 ObjectID_ParameterNumber
        {
            // Both properties report parameter number 0 and maximum size 0. Only their property
            // IDs differ.
            get { return 0; }
        }

        public static UInt32 ObjectID_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 ObjectID_PropertyID
        {
            get { return 5481; }
        }

        public static UInt32 Type_ParameterNumber
        {
            get { return 0; }
        }

        public static UInt32 Type_MaxParameterSize
        {
            get { return 0; }
        }

        public static UInt32 Type_PropertyID
        {
            get { return 5482; }
        }
#endregion StaticProps
        
#region PublicMethods
        /// <summary>
        /// The struct fields are already zero here, so on a fresh object these assignments store
        /// nothing. They still raise notices, but inside the constructor no handler can be attached
        /// yet.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ObjectID = (UInt32)0;
            Type = (UInt16)0;
        }

        /// <summary>
        /// Each copied value is clamped and validated again and raises its own notice. The ObjectID
        /// notice comes before the Type notice.
        /// </summary>
        public void SetValues(CIDNode idnode) 
        {
            ObjectID = idnode.ObjectID;
            Type = idnode.Type;
        }

        /// <summary>
        /// The result is false for null or any other type; otherwise it is true only when both
        /// stored fields match.
        /// </summary>
        public override bool Equals(object other)
        {
            bool isEqual = (other is CIDNode)
                && _IDNode.ObjectID == ((CIDNode)other)._IDNode.ObjectID
                && _IDNode.Type == ((CIDNode)other)._IDNode.Type;

            return isEqual;
        }

        public override int GetHashCode()
        {
            // Equal objects always hash alike because the same two fields feed in. The unchecked
            // cast wraps large IDs instead of throwing: ObjectID 2 with Type 5 gives 2*397 = 794,
            // and 794 ^ 5 = 799.
            return unchecked((int)_IDNode.ObjectID * 397) ^ _IDNode.Type;
        }

        public virtual bool IsValid()
        {
            // Because IsValidType accepts every UInt16, this returns true whatever ObjectID holds.
            bool isValid = 
                IsValidObjectID(_IDNode.ObjectID)
                || IsValidType(_IDNode.Type);

            return isValid;
        }

        /// <summary>
        /// While this is off, the setters still clamp, validate and store their values.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
#endregion PublicMethods

#region ProtectedMethods
        protected bool IsValidObjectID(UInt32 objectid)
        {
		    bool fail = true;

		    // Any ObjectID up to 4294967040 is accepted. Larger values never reach this check from
		    // the setter because they are clamped first.
		    if ((objectid < (UInt32)0) || (objectid > (UInt32)4294967040))
	        {
	            fail = false;
	        }
	        else if ((objectid % 1 != 0) && objectid != (UInt32)4294967040)
	        {
	            fail = false;
	        }


		    return fail;
        }

        /// <summary>
        /// No UInt16 exceeds 65535 and any integer % 1 is 0, so every value passes.
        /// </summary>
        protected bool IsValidType(UInt16 type)
        {
		    bool fail = true;

		    if ((type < (UInt16)0) || (type > (UInt16)65535))
	        {
	            fail = false;
	        }
	        else if ((type % 1 != 0) && type != (UInt16)65535)
	        {
	            fail = false;
	        }


		    return fail;
        }
#endregion ProtectedMethods

#region DataMembers		
        /// <summary>
        /// As a value-type field, this starts with both members zero before SetDefaultValues runs.
        /// </summary>
        private SIDNode _IDNode;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        protected bool _SendNotification = true;
#endregion DataMembers

#region StructDef
        /// <summary>
        /// Pack 1 and sequential layout are declared, but this class only reads and writes the
        /// fields one at a time.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SIDNode
        {
            public UInt32 ObjectID;
            public UInt16 Type;
        }
#endregion StructDef
    }

}
