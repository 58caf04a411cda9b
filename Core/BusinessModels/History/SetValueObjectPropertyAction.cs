/*
 * Records a change to a named property carried by a CSetValueObjectPropertyCmd, such as channel
 * dimensions, positions, pasted channels or mixer block routes, so it can be undone and redone.
 * ExecuteCore and UnExecuteCore write Value or OldValue into the shared command object and send it
 * through the command consumer. TryToMerge folds later edits of the same property and place into
 * this entry while keeping the first OldValue, and IsOnInitialState detects an edit that restores
 * that value. ToStringSequence picks a short verb-and-object label from the kind of value or
 * property.
 */
using System;
using System.Collections.Generic;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class SetValueObjectPropertyAction : AbstractAction
    {
        /// <summary>
        /// Besides a null parentObject, a null oldValue is rejected too; only newValue may be null.
        /// ExecuteCount starts raised, so the entry counts as already applied.
        /// </summary>
        public SetValueObjectPropertyAction(ICommandConsumer commandConsumer, CSetValueObjectPropertyCmd parentObject, object oldValue, object newValue)
        {
            if (parentObject != null && oldValue != null)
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

        public ICommandConsumer CommandConsumer { get; }
        public CSetValueObjectPropertyCmd ParentObject { get; private set; }
        public object Value { get; private set; }
        public object OldValue { get; private set; }

        protected override void ExecuteCore()
        {
            // The command object is shared and written only here and in UnExecuteCore, so
            // ObjectData must be set right before each send.
            ParentObject.ObjectData = Value;
            CommandConsumer.SendCommand(ParentObject);
        }

        protected override void UnExecuteCore()
        {
            ParentObject.ObjectData = OldValue;
            CommandConsumer.SendCommand(ParentObject);
        }

        /// <summary>
        /// Only edits of the same property merge, and only when both stack and room IDs match, for
        /// dimension and elbow arrays as for other values, so edits in different rooms stay apart.
        /// </summary>
        public override bool TryToMerge(IAction followingAction)
        {
            bool ret = false;

            SetValueObjectPropertyAction followingSetValueObjectPropAction = followingAction as SetValueObjectPropertyAction;
            if (followingSetValueObjectPropAction != null && followingSetValueObjectPropAction.ParentObject.PropertyName == ParentObject.PropertyName)
            {
                if (Value is CFVDimension[] || Value is CFVPosition[])
                {
                    // The following action's StackLocationID and RoomLocationID have Equals called
                    // on them, so they must be non-null once the property names match.
                    if (followingSetValueObjectPropAction.ParentObject.StackLocationID.Equals(ParentObject.StackLocationID) &&
                        followingSetValueObjectPropAction.ParentObject.RoomLocationID.Equals(ParentObject.RoomLocationID))
                    {
                        // Only Value moves forward; ParentObject.ObjectData keeps its earlier
                        // content until the next ExecuteCore writes it.
                        Value = followingSetValueObjectPropAction.Value;
                        ret = true;
                    }
                }
                else
                {
                    if (followingSetValueObjectPropAction.ParentObject.StackLocationID.Equals(ParentObject.StackLocationID) &&
                        followingSetValueObjectPropAction.ParentObject.RoomLocationID.Equals(ParentObject.RoomLocationID))
                    {
                        Value = followingSetValueObjectPropAction.Value;
                        ret = true;
                    }
                }
            }

            return ret;
        }

        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            if (ignoreInitialState)
            {
                return false;
            }

            SetValueObjectPropertyAction followingChannelOnAction = followingAction as SetValueObjectPropertyAction;

            // following.Value must be non-null and Equal to OldValue; for CFVDimension[] and
            // CFVPosition[] that is array reference equality, so a new array with the same
            // elements does not count as a return to the start.
            if (followingChannelOnAction != null && followingChannelOnAction.ParentObject.PropertyName == ParentObject.PropertyName && followingChannelOnAction.Value != null && followingChannelOnAction.Value.Equals(OldValue))
            {
                if (Value is CFVDimension[] || Value is CFVPosition[])
                {
                    if (followingChannelOnAction.ParentObject.StackLocationID.Equals(ParentObject.StackLocationID) &&
                        followingChannelOnAction.ParentObject.RoomLocationID.Equals(ParentObject.RoomLocationID))
                    {
                        return true;
                    }
                }
                else
                {
                    if (followingChannelOnAction.ParentObject.StackLocationID.Equals(ParentObject.StackLocationID) &&
                        followingChannelOnAction.ParentObject.RoomLocationID.Equals(ParentObject.RoomLocationID))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public override bool Equals(IAction action)
        {
            SetValueObjectPropertyAction followingChannelOnAction = action as SetValueObjectPropertyAction;

            // Entries match when their ParentObject values compare equal with ==; otherwise,
            // including a null or another action type, the base comparison decides.
            if (followingChannelOnAction?.ParentObject == ParentObject)
            {
                return true;
            }

            return base.Equals(action);
        }

        public override string ToString()
        {
            if (ExecuteCount < 1)
            {
                return "Set " + Value?.ToString();
            }
            else
            {
                return "Set " + OldValue?.ToString();
            }
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // Checks run in order and the first hit wins: a channel value is labelled as a paste
            // of that channel whatever the property, then the mixer block room location
            // properties, then a dimension array as a channel move, then the parent room location
            // properties; anything else falls back to ToString.
            object copyChannelValue = Value;
            if (copyChannelValue is CChannelBase sourceChannel)
            {
                yield return new KindPair(EValueType.String, "Paste");
                yield return new KindPair(EValueType.Variable, sourceChannel.Name);
            }
            else if (ParentObject.PropertyName == CMixerBlock.LeftRoomLocationIDPropertyName ||
                     ParentObject.PropertyName == CMixerBlock.RightRoomLocationIDPropertyName)
            {
                yield return new KindPair(EValueType.String, "Change");
                yield return new KindPair(EValueType.String, "Route(s)");
                yield return new KindPair(EValueType.Variable, "MixerBlock");
            }
            else if (Value is CFVDimension[])
            {
                yield return new KindPair(EValueType.String, "Move");
                yield return new KindPair(EValueType.String, "Channel");
            }
            else if (ParentObject.PropertyName == "LeftParentRoomLocationID" ||
                     ParentObject.PropertyName == "RightParentRoomLocationID")
            {
                yield return new KindPair(EValueType.String, "Adjust");
                yield return new KindPair(EValueType.String, "Route(s)");
            }
            else
            {
                yield return new KindPair(EValueType.Variable, ToString());
            }
        }
    }
}
