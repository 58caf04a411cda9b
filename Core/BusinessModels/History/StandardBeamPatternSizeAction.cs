/*
 * Records a change of a microphone's standard beam pattern sent as a CStandardBeamPatternSizeCmd
 * so it can be undone and redone. ExecuteCore and UnExecuteCore write the new or old value into
 * the command's BeamPattern and send it through the command consumer. Consecutive changes in the
 * same room fold into one entry that keeps the first old value, and IsOnInitialState spots a
 * change back to it. Labels always name the property through
 * CBMA360Microphone.BeamPatternPropertyID rather than an ID held by the command.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using EProperty = DmsProtocol_V1.Constants.EProperties;
using EOverriddenProperty = PelreTix.Constants.EOverriddenProperties;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class StandardBeamPatternSizeAction : AbstractAction
    {
        /// <summary>
        /// Only a null parentObject is rejected; the values may be null here, but ExecuteCore and
        /// UnExecuteCore need them as boxed ushort values.
        /// </summary>
        public StandardBeamPatternSizeAction(ICommandConsumer commandConsumer, CStandardBeamPatternSizeCmd parentObject, object oldValue, object newValue)
        {
            if (parentObject != null)
            {
                CommandConsumer = commandConsumer;
                ParentObject = parentObject;
                OldValue = oldValue;
                Value = newValue;
                ExecuteCount++;
                AllowToMergeWithPrevious = true;
                EActionType = EActionType.ValueChange;
            }
            else
            {
                throw new NotSupportedException("Null object received in history action");
            }
        }

        public StandardBeamPatternSizeAction(ICommandConsumer commandConsumer, CStandardBeamPatternSizeCmd parentObject, object oldValue, object newValue, object targetChannel)
            : this(commandConsumer, parentObject, oldValue, newValue)
        {
            IChannel targetCustomName = targetChannel as IChannel;
            if (targetCustomName != null)
            {
                CommandName = targetCustomName.Name;
            }
        }

        public ICommandConsumer CommandConsumer { get; }
        public CStandardBeamPatternSizeCmd ParentObject { get; private set; }
        public object Value { get; private set; }
        public object OldValue { get; private set; }

        protected override void ExecuteCore()
        {
            // Unboxing needs an exact boxed ushort: a boxed int throws InvalidCastException and
            // null throws NullReferenceException, so callers must pass ushort values, not plain
            // integer literals.
            ParentObject.BeamPattern = (ushort)Value;
            CommandConsumer.SendCommand(ParentObject);
        }

        protected override void UnExecuteCore()
        {
            ParentObject.BeamPattern = (ushort)OldValue;
            CommandConsumer.SendCommand(ParentObject);
        }

        /// <summary>
        /// An ID with no EProperty member prints as its digits, which triggers a retry as
        /// EOverriddenProperty.
        /// </summary>
        private static object PropertyIDToEnum(uint propertyID)
        {
            object eProperty = (EProperty)propertyID;
            if (eProperty.ToString() == propertyID.ToString(CultureInfo.InvariantCulture))
            {
                //Property is not found in EProperty. So it is an overridden property
                eProperty = (EOverriddenProperty)propertyID;
            }

            return eProperty;
        }

        /// <summary>
        /// type is ignored; the value's ToString is returned, or null for a null value.
        /// </summary>
        private static string ConvertToTypeBasedValue(string type, object value)
        {
            return value?.ToString();
        }

        public override bool TryToMerge(IAction followingAction)
        {
            StandardBeamPatternSizeAction followingChannelOnAction = followingAction as StandardBeamPatternSizeAction;
            if (followingChannelOnAction != null)
            {
                if (CanMerge(followingChannelOnAction))
                {
                    // Only Value is taken over; the command's BeamPattern is set again by the next
                    // ExecuteCore.
                    Value = followingChannelOnAction.Value;
                    return true;
                }

            }
            return false;
        }

        public override bool CanMerge(IAction followingAction)
        {
            StandardBeamPatternSizeAction followingChannelOnAction = followingAction as StandardBeamPatternSizeAction;

            // Only RoomLocationID is compared, so any two changes in the same room merge,
            // regardless of value.
            if (followingChannelOnAction != null && followingChannelOnAction.ParentObject.RoomLocationID.Equals(ParentObject.RoomLocationID))
            {
                return true;
            }
            return false;
        }

        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            if (ignoreInitialState == true)
            {
                return false;
            }

            StandardBeamPatternSizeAction followingChannelOnAction = followingAction as StandardBeamPatternSizeAction;
            // Same condition as CanMerge, then object.Equals on the boxed values; two boxed ushort
            // values compare by number, so 3 followed by a change back to 3 cancels out.
            if (followingChannelOnAction != null && followingChannelOnAction.ParentObject.RoomLocationID.Equals(ParentObject.RoomLocationID))
            {
                if (followingChannelOnAction.Value == null && OldValue == null)
                {
                    return true;
                }

                if ((followingChannelOnAction.Value != null && OldValue == null) ||
                    (followingChannelOnAction.Value == null && OldValue != null))
                {
                    return false;
                }

                return followingChannelOnAction.Value.Equals(OldValue);
            }

            return false;
        }

        public override bool Equals(IAction action)
        {
            StandardBeamPatternSizeAction followingChannelOnAction = action as StandardBeamPatternSizeAction;

            // Equal when in the same room with the same new Value; OldValue is not compared.
            if (followingChannelOnAction != null && followingChannelOnAction.ParentObject.RoomLocationID.Equals(ParentObject.RoomLocationID))
            {
                if (followingChannelOnAction.Value == null && Value == null)
                {
                    return true;
                }

                if ((followingChannelOnAction.Value != null && Value == null) ||
                    (followingChannelOnAction.Value == null && Value != null))
                {
                    return false;
                }

                return followingChannelOnAction.Value.Equals(Value);
            }

            return false;
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(CommandName))
            {
                if (ExecuteCount > 0)
                {
                    // The property name comes from casting the fixed beam pattern ID to EProperty,
                    // without the EOverriddenProperty fallback that ToStringSequence uses.
                    return $"{CommandName} {(EProperty)CBMA360Microphone.BeamPatternPropertyID} {Value}";
                }
                else
                {
                    return $"{CommandName} {(EProperty)CBMA360Microphone.BeamPatternPropertyID} {OldValue}";
                }
            }
            else
            {
                if (ExecuteCount > 0)
                {
                    return $"{(EProperty)CBMA360Microphone.BeamPatternPropertyID} {Value}";
                }
                else
                {
                    return $"{(EProperty)CBMA360Microphone.BeamPatternPropertyID} {OldValue}";
                }
            }
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // Always yields CommandName as the variable, which is null unless the five-argument
            // constructor received an IChannel target.
            if (ExecuteCount > 0)
            {
                yield return new KindPair(EValueType.Variable, CommandName);
                yield return new KindPair(EValueType.String, PropertyIDToEnum(CBMA360Microphone.BeamPatternPropertyID).ToString());
                yield return new KindPair(EValueType.String, ConvertToTypeBasedValue(PropertyIDToEnum(CBMA360Microphone.BeamPatternPropertyID).ToString(), Value));
            }
            else
            {
                yield return new KindPair(EValueType.Variable, CommandName);
                yield return new KindPair(EValueType.String, PropertyIDToEnum(CBMA360Microphone.BeamPatternPropertyID).ToString());
                yield return new KindPair(EValueType.String, ConvertToTypeBasedValue(PropertyIDToEnum(CBMA360Microphone.BeamPatternPropertyID).ToString(), OldValue));
            }
        }
    }
}
