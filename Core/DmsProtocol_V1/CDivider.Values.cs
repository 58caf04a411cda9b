/*
 * Reads and writes divider properties by numeric property id, starting from the object that
 * GetLocalObject resolves for a location. When that object is a CDivider, a switch maps each id to
 * one property of this instance. Any other resolved object gets the same call forwarded to its own
 * GetValue or SetValue. SetRoomValue and GetRoomValue only pass through to SetValue and GetValue.
 */
using System;
using System.Xml.Serialization;

namespace DmsProtocol_V1
{
    public partial class CDivider
    {
        /// <summary>
        /// Returns null when the location resolves to nothing or the id matches no case. Value-type
        /// properties come back boxed as object.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object valueout = null;
            // The object is dynamic so that the forwarding branch binds GetValue at run time on
            // whatever type GetLocalObject returned.
            dynamic localobject = GetLocalObject(locationid);
            if (localobject != null)
            {
                if (localobject is CDivider)
                {
                    switch (propertyid)
                    {
                        case 0x00000000: { valueout = Name; break; } // "NAME"
                        case 0x0000009a: { valueout = ID; break; } // "ID"
                        case 0x00000116: { valueout = FixedState; break; } // "FIXED_STATE"
                        case 0x0000012d: { valueout = DefaultClosed; break; } // "DEFAULT_CLOSED"
                        case 0x000100d3: { valueout = Left; break; } // "LEFT"
                        case 0x000100d4: { valueout = Right; break; } // "RIGHT"
                        case 0x000100d5: { valueout = Top; break; } // "TOP"
                        case 0x000100d6: { valueout = Bottom; break; } // "BOTTOM"
                        case 0x000100d7: { valueout = GPIOPinID; break; } // "GPIO_PIN_ID"
                        case 0x0001021c: { valueout = DividerOpenOnHigh; break; } // "DIVIDER_OPEN_ON_HIGH"
                        case 0x0001021d: { valueout = SubroomsToLeft; break; } // "SUBROOMS_TO_LEFT"
                        case 0x0001021e: { valueout = SubroomsToRight; break; } // "SUBROOMS_TO_RIGHT"
                    }
                }
                else
                {
                    // The call is forwarded with the same location and id, so the resolved object
                    // handles the lookup itself.
                    valueout = localobject.GetValue(locationid, propertyid);
                }
            }
            return valueout;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns false when no local object is found, or when the forwarded call returns false.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool method_result = false;
            dynamic localobject = GetLocalObject(locationid);
            if (localobject != null)
            {
                if (localobject is CDivider)
                {
                switch (propertyid)
                {
                    // The Convert calls throw on incompatible input and the exception leaves
                    // SetValue. For example, ToUInt32("abc") throws FormatException and
                    // ToUInt32(-1) throws OverflowException.
                    case 0x00000000: { Name = Convert.ToString(value); break; } // "NAME"
                    case 0x0000009a: { ID = Convert.ToUInt32(value); break; } // "ID"
                    case 0x00000116: { FixedState = Convert.ToBoolean(value); break; } // "FIXED_STATE"
                    case 0x0000012d: { DefaultClosed = Convert.ToBoolean(value); break; } // "DEFAULT_CLOSED"
                    case 0x000100d3: { Left = Convert.ToDecimal(value); break; } // "LEFT"
                    case 0x000100d4: { Right = Convert.ToDecimal(value); break; } // "RIGHT"
                    case 0x000100d5: { Top = Convert.ToDecimal(value); break; } // "TOP"
                    case 0x000100d6: { Bottom = Convert.ToDecimal(value); break; } // "BOTTOM"
                    case 0x000100d7: { GPIOPinID = Convert.ToUInt32(value); break; } // "GPIO_PIN_ID"
                    case 0x0001021c: { DividerOpenOnHigh = Convert.ToBoolean(value); break; } // "DIVIDER_OPEN_ON_HIGH"
                    // This is a cast, not a conversion, so value must already be a uint[] or null.
                    // Anything else throws InvalidCastException.
                    case 0x0001021d: { SubroomsToLeft = (uint[])(value); break; } // "SUBROOMS_TO_LEFT"
                    case 0x0001021e: { SubroomsToRight = (uint[])(value); break; } // "SUBROOMS_TO_RIGHT"
                }
                // Set after the switch, so an id that matches no case still returns true with
                // nothing changed.
                method_result = true;
                }
                else
                {
                    method_result = localobject.SetValue(locationid, propertyid, value);
                }
            }
            return method_result;
        }
    }
}
