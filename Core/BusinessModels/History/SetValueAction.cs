/*
 * Records one property change sent as a CSetValueCmd so it can be undone and redone. The action
 * keeps the old and new value, and ExecuteCore or UnExecuteCore writes one of them into the shared
 * command object and sends it through the command consumer. Consecutive edits to the same target
 * fold into one entry through CanMerge and TryToMerge, and IsOnInitialState spots a follow-up edit
 * that restores the starting value. ToString gives a one-line label, while ToStringSequence yields
 * name, property and value pairs, using PropertyIDToEnum and ConvertToTypeBasedValue to turn the
 * raw ID and value into readable text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BusinessModels.Interfaces;
using Common.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using EProperty = DmsProtocol_V1.Constants.EProperties;
using EOverriddenProperty = PelreTix.Constants.EOverriddenProperties;
using UndoFramework;
using UndoFramework.Interfaces;
using MacroCommand.CommandComponents;
using EOnOff = DmsProtocol_V1.EOnOff;

namespace BusinessModels.History
{
    public class SetValueAction : AbstractAction
    {
        /// <summary>
        /// Only a null parentObject is rejected; commandConsumer is stored as given and first
        /// dereferenced in ExecuteCore or UnExecuteCore, and either value may be null.
        /// </summary>
        public SetValueAction(ICommandConsumer commandConsumer, CSetValueCmd parentObject, object oldValue, object newValue)
        {
            if (parentObject != null)
            {
                CommandConsumer = commandConsumer;
                ParentObject = parentObject;
                OldValue = oldValue;
                Value = newValue;
                // The entry starts with ExecuteCount raised, so ToString and ToStringSequence show
                // Value rather than OldValue while ExecuteCount stays above zero.
                ExecuteCount++;
                AllowToMergeWithPrevious = true;
                EActionType = EActionType.ValueChange;
            }
            else
            {
                throw new NotSupportedException("Null object received in history action");
            }
        }

        /// <summary>
        /// A null or non-IChannel target leaves CommandName unset, so ToString falls back to
        /// GroupName and ToStringSequence, when GroupName is also empty, yields a null variable
        /// name.
        /// </summary>
        public SetValueAction(ICommandConsumer commandConsumer, CSetValueCmd parentObject, object oldValue, object newValue, object targetChannel)
            : this(commandConsumer, parentObject, oldValue, newValue)
        {
            IChannel targetCustomName = targetChannel as IChannel;
            if (targetCustomName != null)
            {
                CommandName = targetCustomName.Name;
            }
        }

        public ICommandConsumer CommandConsumer { get; }
        public CSetValueCmd ParentObject { get; private set; }
        public object Value { get; private set; }
        public object OldValue { get; private set; }

        protected override void ExecuteCore()
        {
            // ParentObject is one command object reused for both directions, so ObjectData must be
            // set right before each send; otherwise the send would carry whatever was last
            // written, including a value put there by TryToMerge.
            ParentObject.ObjectData = Value;
            CommandConsumer.SendCommand(ParentObject);
        }

        protected override void UnExecuteCore()
        {
            ParentObject.ObjectData = OldValue;
            CommandConsumer.SendCommand(ParentObject);
        }

        /// <summary>
        /// Casting a uint to an enum never fails, and an ID with no EProperty member prints as its
        /// decimal digits, which the comparison detects. Example: if 1234 has no EProperty member,
        /// ToString gives "1234", equal to the invariant text, so the ID is recast to
        /// EOverriddenProperty; if it is missing there too, it still prints as digits.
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
        /// type is the text of a property enum name as produced by PropertyIDToEnum; listed names
        /// get the enum's description text, any other name keeps value's plain ToString, or null
        /// for a null value.
        /// </summary>
        private static string ConvertToTypeBasedValue(string type, object value)
        {
            string result = value != null ? value.ToString() : null;

            switch (type)
            {
                // These cases unbox value straight to the enum, so value must be boxed as that
                // enum or its underlying type; a null or differently typed value throws instead of
                // falling back to plain text.
                case "Mute":
                case "Polarity":
                case "NoiseCancellationEnable":
                    result = EnumDescription.GetDescription((EOnOff)value);
                    break;
                case "UnMuteBrightness":
                case "MuteBrightness":
                    result = EnumDescription.GetDescription((EBFMBrightness)value);
                    break;
                case "CTBFMode":
                    result = EnumDescription.GetDescription((EBFMode)value);
                    break;
                // Parses the value's text as an int; only numbers greater than (int)EBoolean.True
                // map to the True description, every other number to False. A null or non-numeric
                // value throws here.
                case "Status":
                    if (int.Parse(value.ToString(), CultureInfo.InvariantCulture) > (int)EBoolean.True)
                    {
                        result = EnumDescription.GetDescription(EBoolean.True);
                    }
                    else
                    {
                        result = EnumDescription.GetDescription(EBoolean.False);
                    }

                    break;
            }

            return result;
        }

        /// <summary>
        /// On merge only the new value is taken over (into the command too, which the macro recorder
        /// writes); OldValue stays from this entry, so one undo returns to the value before the whole
        /// run of edits.
        /// </summary>
        public override bool TryToMerge(IAction followingAction)
        {

            SetValueAction followingChannelOnAction = followingAction as SetValueAction;
            if (followingChannelOnAction != null)
            {
                if (CanMerge(followingChannelOnAction))
                {
                    Value = followingChannelOnAction.Value;
                    ParentObject.ObjectData = Value;
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Edits merge only when LocationID, RoomLocationID and property ID all match and neither
        /// carries a StackLocationID other than the other's, so renames sent by room address alone
        /// (groups, gating groups) or by stack address alone (project properties) merge only for the
        /// same object, while a gate renamed with its StackLocationID and then without one still
        /// merges; the values themselves are not compared.
        /// </summary>
        public override bool CanMerge(IAction followingAction)
        {
            SetValueAction followingChannelOnAction = followingAction as SetValueAction;

            // Worked case: this entry's StackLocationID has a two-element IDNode and the following
            // one's is null; null?.IDNode.Length > 0 lifts to false, the inner && is false, its
            // negation true, so the pair merges. With two non-empty IDNodes the negation is false,
            // and the pair merges only if the two IDs compare equal with ==.
            if (followingChannelOnAction != null && followingChannelOnAction.ParentObject.LocationID.Equals(ParentObject.LocationID) && followingChannelOnAction.ParentObject.RoomLocationID == ParentObject.RoomLocationID && followingChannelOnAction.ParentObject.PropertyID == ParentObject.PropertyID &&
                (followingChannelOnAction.ParentObject.StackLocationID == ParentObject.StackLocationID || !(followingChannelOnAction.ParentObject.StackLocationID?.IDNode.Length > 0 && ParentObject.StackLocationID?.IDNode.Length > 0)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the following edit, one that could merge with this entry (same LocationID,
        /// RoomLocationID and property, no other StackLocationID), brings it back to this entry's
        /// starting value, so the pair adds up to no change. Two nulls count as equal.
        /// </summary>
        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            // With ignoreInitialState set, no pair is ever reported as cancelling out, whatever
            // the values.
            if (ignoreInitialState == true)
            {
                return false;
            }

            // The cast is used only after CanMerge succeeds, which happens only for a
            // SetValueAction, so it is non-null there.
            SetValueAction followingChannelOnAction = followingAction as SetValueAction;
            if (CanMerge(followingAction))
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

                // object.Equals on boxed values needs both type and value to match, so a boxed int
                // 1 does not equal a boxed uint 1, and reference types compare by reference unless
                // their type overrides Equals.
                return followingChannelOnAction.Value.Equals(OldValue);
            }

            return false;
        }

        /// <summary>
        /// Same LocationID, same property ID and same new Value; RoomLocationID, StackLocationID
        /// and OldValue are not compared, and the null and boxed-type rules of IsOnInitialState
        /// apply.
        /// </summary>
        public override bool Equals(IAction action)
        {
            SetValueAction followingChannelOnAction = action as SetValueAction;

            if (followingChannelOnAction != null && followingChannelOnAction.ParentObject.LocationID.Equals(ParentObject.LocationID) &&
                followingChannelOnAction.ParentObject.PropertyID == ParentObject.PropertyID)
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

        /// <summary>
        /// Label precedence is CommandName, then GroupName, then none. The plain (EProperty) cast
        /// has no EOverriddenProperty fallback, so an ID outside EProperty shows as its number.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(CommandName))
            {
                if (ExecuteCount > 0)
                {
                    return $"{CommandName} {(EProperty)ParentObject.PropertyID} {Value}";
                }
                else
                {
                    return $"{CommandName} {(EProperty)ParentObject.PropertyID} {OldValue}";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(ParentObject.GroupName))
                {
                    if (ExecuteCount > 0)
                    {
                        return $"{ParentObject.GroupName} {(EProperty)ParentObject.PropertyID} {Value}";
                    }
                    else
                    {
                        return $"{ParentObject.GroupName} {(EProperty)ParentObject.PropertyID} {OldValue}";
                    }
                }
                else
                {
                    if (ExecuteCount > 0)
                    {
                        return $"{(EProperty)ParentObject.PropertyID} {Value}";
                    }
                    else
                    {
                        return $"{(EProperty)ParentObject.PropertyID} {OldValue}";
                    }
                }
            }
        }

        /// <summary>
        /// Yields three pairs: target name as a variable, property name and value text. Unlike
        /// ToString, GroupName wins over CommandName here. As an iterator it runs only when
        /// enumerated, so it reads the values current at that moment.
        /// </summary>
        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            if (!string.IsNullOrEmpty(ParentObject.GroupName))
            {
                if (ExecuteCount > 0)
                {
                    yield return new KindPair(EValueType.Variable, ParentObject.GroupName);
                    yield return new KindPair(EValueType.String, PropertyIDToEnum(ParentObject.PropertyID).ToString());
                    yield return new KindPair(EValueType.String, ConvertToTypeBasedValue(PropertyIDToEnum(ParentObject.PropertyID).ToString(), Value));
                }
                else
                {
                    yield return new KindPair(EValueType.Variable, ParentObject.GroupName);
                    yield return new KindPair(EValueType.String, PropertyIDToEnum(ParentObject.PropertyID).ToString());
                    yield return new KindPair(EValueType.String, ConvertToTypeBasedValue(PropertyIDToEnum(ParentObject.PropertyID).ToString(), OldValue));
                }
            }
            else if (ExecuteCount > 0)
            {
                yield return new KindPair(EValueType.Variable, CommandName);
                yield return new KindPair(EValueType.String, PropertyIDToEnum(ParentObject.PropertyID).ToString());
                yield return new KindPair(EValueType.String, ConvertToTypeBasedValue(PropertyIDToEnum(ParentObject.PropertyID).ToString(), Value));
            }
            else
            {
                yield return new KindPair(EValueType.Variable, CommandName);
                yield return new KindPair(EValueType.String, PropertyIDToEnum(ParentObject.PropertyID).ToString());
                yield return new KindPair(EValueType.String, ConvertToTypeBasedValue(PropertyIDToEnum(ParentObject.PropertyID).ToString(), OldValue));
            }
        }
    }
}
