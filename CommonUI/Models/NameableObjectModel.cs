/*
 * Wraps a group, channel, gating group or other base object so that it can be listed, sorted and
 * renamed. The cached name does not change when Name is set: the setter sends a CSetValueCmd, and
 * the cache is refreshed only when the wrapped model raises PropertyChanged for "Name". The model
 * also supplies sort keys (parent stack order, connector index), its data type and parent config,
 * and CanGroupWith, which pairs input and output types for bulk naming. The handler subscribed in
 * the constructor is removed in Dispose.
 */
using Common;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Constants = DmsProtocol_V1.Constants;

namespace CommonUI.Models
{
    public class NameableObjectModel : SimpleViewModelBase, ICloneable
    {
        private string name;

        /// <summary>
        /// Defaults to true and raises no change notification.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        public NameableObjectModel(INotifyPropertyChanged baseObj, string name, CLocationID objectRoomLocationID,
                                   CLocationID locationID)
        {
            Model = baseObj;
            this.name = name;
            ObjectRoomLocationID = objectRoomLocationID;
            LocationID = locationID;
            CommandConsumer = BusinessModels.BusinessManager.Manager;
            // Dispose removes this handler again.
            Model.PropertyChanged += Notifyable_PropertyChanged;
            IsGroup = Model is CGroup;
            KernelManager = BusinessModels.BusinessManager.Manager.KrnlManager;
            // ParentConfig is resolved once, from the room location, and never updated.
            ParentConfig = KernelManager.GetObjectConfig(objectRoomLocationID);
            // Always false for groups; for other objects the data type and current device type
            // decide.
            AllowSpaces = (IsGroup == false && DataType.AreSpacesAllowedInName(KernelManager.CurrentDeviceType));
        }

        private BusinessModels.KernelManager KernelManager { get; }

        internal INotifyPropertyChanged Model { get; }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Assigning the cached value sends nothing. After sending, the getter still
                // returns the old name until the model reports the change.
                if (name != value)
                {
                    var cmd = new CSetValueCmd()
                    {
                        PropertyID = (uint)DmsProtocol_V1.Constants.NamingComponentProperty.NAMING_COMPONENT_PROP_NAME,
                        RoomLocationID = ObjectRoomLocationID,
                        ObjectData = value
                    };

                    // Channels (every IChannel but a group) are addressed through LocationID, every
                    // other object through StackLocationID. Both take the same stored LocationID.
                    if (Model is IChannel && IsGroup == false)
                    {
                        cmd.LocationID = LocationID;
                    }
                    else
                    {
                        cmd.StackLocationID = LocationID;
                    }
                    CommandConsumer.SendCommand(cmd);
                }
            }
        }

        public bool AllowSpaces { get; }

        internal CLocationID ObjectRoomLocationID { get; }

        internal CLocationID LocationID { get; }

        private BusinessModels.Interfaces.ICommandConsumer CommandConsumer { get; }

        internal Constants.EDataType DataType
        {
            get
            {
                if (IsGroup)
                {
                    // A group's Type is converted through int to EDataType by its numeric value.
                    return (Constants.EDataType)(int)((Model as CGroup).Type);
                }
                // Any model that is neither a group nor an IChannel must be a CBaseObject, or the
                // cast throws InvalidCastException.
                return Model is IChannel channel ? channel.DataType : ((CBaseObject)Model).DataType;
            }
        }

        public bool IsGroup { get; }

        public CConfig ParentConfig { get; }

        private void Notifyable_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name")
            {
                // The new name is read by reflection from the model's runtime type; a model with
                // no Name property would throw NullReferenceException here.
                name = (string)Model.GetType().GetProperty("Name").GetValue(Model);
                RaisePropertyChanged(e.PropertyName);
            }
        }

        /// <summary>
        /// An iterator that yields nothing for non-groups; the member list is read only when the
        /// result is enumerated.
        /// </summary>
        internal IEnumerable<CLocationID> GetMemberRoomLocationIDs()
        {
            if (IsGroup == true)
            {
                foreach (var memberLocation in (Model as CGroup).MemberRoomLocationIDs)
                    yield return memberLocation;
            }
        }

        internal uint GetParentDeviceStackOrder()
        {
            return KernelManager.GetParentDeviceStatckOrder(LocationID);
        }

        /// <summary>
        /// The model kind is tested in order IChannel, CGatingGroup, CCamera; any other model falls
        /// back to ObjectIndex and must be a CBaseObject.
        /// </summary>
        internal uint GetConnectorIndex()
        {
            if (Model is IChannel)
            {
                return KernelManager.GetChannelConnectorIndex(LocationID);
            }
            else if (Model is CGatingGroup)
            {
                return KernelManager.GetGatingGroupConnectorIndex(LocationID);
            }
            else if (Model is CCamera)
            {
                return KernelManager.GetCameraConnectorIndex(LocationID);
            }
            else
            {
                return ((CBaseObject)Model).ObjectIndex;
            }
        }

        /// <summary>
        /// Symmetric: true for the same type, or for either order of five input/output pairs
        /// (analog audio groups, digital video, analog video, gating, TP and R protocol display).
        /// NaturalDataTypeComparer returns 0 for the same pairs, so these pairs sort side by side.
        /// </summary>
        internal bool CanGroupWith(Constants.EDataType targetType)
        {
            bool canGroup = false;
            if (targetType == DataType)
            {
                canGroup = true;
            }
            else if (targetType == Constants.EDataType.DATA_MATRIX_ANALOG_AUDIO_INPUT_GROUP &&
                DataType == Constants.EDataType.DATA_MATRIX_ANALOG_AUDIO_OUTPUT_GROUP)
            {
                canGroup = true;
            }
            else if (DataType == Constants.EDataType.DATA_MATRIX_ANALOG_AUDIO_INPUT_GROUP &&
                targetType == Constants.EDataType.DATA_MATRIX_ANALOG_AUDIO_OUTPUT_GROUP)
            {
                canGroup = true;
            }
            else if (targetType == Constants.EDataType.DATA_MATRIX_DIGITAL_VIDEO_INPUT &&
                DataType == Constants.EDataType.DATA_MATRIX_DIGITAL_VIDEO_OUTPUT)
            {
                canGroup = true;
            }
            else if (DataType == Constants.EDataType.DATA_MATRIX_DIGITAL_VIDEO_INPUT &&
                targetType == Constants.EDataType.DATA_MATRIX_DIGITAL_VIDEO_OUTPUT)
            {
                canGroup = true;
            }
            else if (targetType == Constants.EDataType.DATA_MATRIX_ANALOG_VIDEO_INPUT &&
                DataType == Constants.EDataType.DATA_MATRIX_ANALOG_VIDEO_OUTPUT)
            {
                canGroup = true;
            }
            else if (DataType == Constants.EDataType.DATA_MATRIX_ANALOG_VIDEO_INPUT &&
                targetType == Constants.EDataType.DATA_MATRIX_ANALOG_VIDEO_OUTPUT)
            {
                canGroup = true;
            }
            else if (targetType == Constants.EDataType.DATA_MATRIX_GATING_OUTPUT &&
                DataType == Constants.EDataType.DATA_MATRIX_GATING_INPUT)
            {
                canGroup = true;
            }
            else if (DataType == Constants.EDataType.DATA_MATRIX_GATING_OUTPUT &&
                targetType == Constants.EDataType.DATA_MATRIX_GATING_INPUT)
            {
                canGroup = true;
            }
            else if (targetType == Constants.EDataType.DATA_TP_PROTOCOL_DISPLAY &&
                DataType == Constants.EDataType.DATA_R_PROTOCOL_DISPLAY)
            {
                canGroup = true;
            }
            else if (DataType == Constants.EDataType.DATA_TP_PROTOCOL_DISPLAY &&
                targetType == Constants.EDataType.DATA_R_PROTOCOL_DISPLAY)
            {
                canGroup = true;
            }
            return canGroup;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Notifyable_PropertyChanged;
            base.Dispose(disposing);
        }

        public object Clone()
        {
            // The clone shares the same Model and subscribes to it again, so it must be disposed
            // separately. IsSelected is not copied and restarts at true, and ParentConfig is
            // resolved afresh.
            return new NameableObjectModel(Model, name, ObjectRoomLocationID, LocationID);
        }
    }
}
