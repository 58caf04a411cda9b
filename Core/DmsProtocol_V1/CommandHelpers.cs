/*
 * Turns a single property change into a set-value command object. The builders that address a
 * property by ID all go through PropertyToSetValueCommand, and the builders that address it by
 * name all go through CreateSetValueObjectPropertyCmd. The device, room and stack variants fill
 * each location they are not given with a fresh CLocationID. Null location arguments are replaced
 * the same way, and the value is passed through as given.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// Builds the commands that set one property: by property ID (CSetValueCmd) on an object
    /// addressed by its location, room location, device location or stack location, or by
    /// property name (CSetValueObjectPropertyCmd).
    /// </summary>
    public static class CommandHelpers
    {
        /// <summary>
        /// A null group name becomes an empty string. StackLocationID is not assigned here, so only
        /// the stack variant sets it.
        /// </summary>
        public static CSetValueCmd PropertyToSetValueCommand(string groupName, CLocationID locationID, CLocationID roomLocationID, uint propertyID, object value)
        {
            return new CSetValueCmd
            {
                GroupName = groupName ?? string.Empty,
                LocationID = locationID ?? new CLocationID(),
                RoomLocationID = roomLocationID ?? new CLocationID(),
                PropertyID = propertyID,
                ObjectData = value
            };
        }

        public static CSetValueCmd PropertyToDeviceSetValueCommand(string groupName, CLocationID locationID, uint propertyID, object value)
        {
            return PropertyToSetValueCommand(groupName, locationID, new CLocationID(), propertyID, value);
        }

        public static CSetValueCmd PropertyToRoomSetValueCommand(string groupName, CLocationID roomLocationID, uint propertyID, object value)
        {
            return PropertyToSetValueCommand(groupName, new CLocationID(), roomLocationID, propertyID, value);
        }

        public static CSetValueCmd PropertyToStackSetValueCommand(string groupName, CLocationID stackLocationID, uint propertyID, object value)
        {
            CSetValueCmd cmd = PropertyToSetValueCommand(groupName, new CLocationID(), new CLocationID(), propertyID, value);
            // The stack location is set after the shared builder returns, because
            // PropertyToSetValueCommand has no stack parameter.
            cmd.StackLocationID = stackLocationID ?? new CLocationID();
            return cmd;
        }

        public static CSetValueObjectPropertyCmd CreateSetValueObjectPropertyCmd(CLocationID locationID, CLocationID roomLocationID, CLocationID stackLocationID, string propertyName, object value, int objectIndex)
        {
            // Unlike the ID-based builder, this one does not guard the property name against null
            // and takes no group name.
            return new CSetValueObjectPropertyCmd
            {
                LocationID = locationID ?? new CLocationID(),
                RoomLocationID = roomLocationID ?? new CLocationID(),
                StackLocationID = stackLocationID ?? new CLocationID(),
                PropertyName = propertyName,
                ObjectData = value,
                ObjectIndex = objectIndex
            };
        }

        public static CSetValueObjectPropertyCmd CreateStackSetValueObjectPropertyCmd(CLocationID stackLocationID, string propertyName, object value, uint objectIndex)
        {
            // In the default unchecked context, an index above int.MaxValue turns negative when
            // cast, so 2147483648 gives -2147483648.
            return CreateSetValueObjectPropertyCmd(new CLocationID(), new CLocationID(), stackLocationID, propertyName, value, (int)objectIndex);
        }

        public static CSetValueObjectPropertyCmd CreateRoomSetValueObjectPropertyCmd(CLocationID roomLocationID, string propertyName, object value)
        {
            // Room-level object properties always target object index 0.
            return CreateSetValueObjectPropertyCmd(new CLocationID(), roomLocationID, new CLocationID(), propertyName, value, 0);
        }
    }
}
