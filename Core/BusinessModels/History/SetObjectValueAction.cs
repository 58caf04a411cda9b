/*
 * An undoable replacement of a whole object's data through one set-value-object command. Execute
 * puts the new value into the command's ObjectData and sends it; undo puts the old value there and
 * sends it. For channels and room objects, the old value is held as a new instance built from the
 * given object, so that later edits to the live object do not reach it. Single-property
 * SetValueAction steps that follow on the same location and stack location are folded into a copy
 * of the new value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DmsProtocol_V1;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class SetObjectValueAction : AbstractAction
    {

        #region Constructor
        /// <summary>
        /// The new value is not checked, so it may be null. ExecuteCore then sends the command with
        /// null ObjectData.
        /// </summary>
        public SetObjectValueAction(Interfaces.ICommandConsumer commandConsumer, DmsProtocol_V1.CSetValueObjectCmd parentObject, object oldValue, object newValue)
        {
            if (parentObject == null || oldValue == null)
            {
                throw new NotSupportedException("Null object received in history action");
            }

            this.CommandConsumer = commandConsumer;

            this.ParentObject = parentObject;
            // These two calls together set OldValue: a copy for channel and other data-model values,
            // the given object for anything else.
            DeepCopyOldObject(oldValue);
            CheckAndSetOldValue(oldValue);
            this.Value = newValue;
            ExecuteCount++;
            AllowToMergeWithPrevious = true;
            EActionType = EActionType.Normal;
        }
        #endregion Constructor

        #region Properties
        public Interfaces.ICommandConsumer CommandConsumer { get; }

        public DmsProtocol_V1.CSetValueObjectCmd ParentObject { get; private set; }
        public object Value { get; private set; }
        public object OldValue { get; private set; }

        #endregion Properties

        #region AbstractAction Members
        protected override void ExecuteCore()
        {
            // Execute and undo share one command object. ObjectData is overwritten before each
            // send, so the command always carries the value that was sent last.
            this.ParentObject.ObjectData = this.Value;
            this.CommandConsumer.SendCommand(this.ParentObject);
        }

        protected override void UnExecuteCore()
        {
            this.ParentObject.ObjectData = this.OldValue;
            this.CommandConsumer.SendCommand(this.ParentObject);
        }

        void DeepCopyOldObject(object oldValue)
        {
            if (oldValue is DmsProtocol_V1.CChannelBase baseClass)
            {
                // Activator needs the runtime type to have a constructor that takes an instance of
                // that type, or it throws.
                DmsProtocol_V1.CChannelBase deepClass = (DmsProtocol_V1.CChannelBase)Activator.CreateInstance(baseClass.GetType(), baseClass);
                XElement baseElement = new XElement("Channel");
                deepClass.ToXml(ref baseElement);
                this.OldValue = deepClass;
            }
        }

        void CheckAndSetOldValue(object oldValue)
        {
            if (!(oldValue is DmsProtocol_V1.CChannelBase))
            {
                // any other data-model object (a channel class of its own, a block, a preset) is copied too: the live one takes the new values
                this.OldValue = oldValue is DmsProtocol_V1.IRRoomRObj ? Activator.CreateInstance(oldValue.GetType(), oldValue) : oldValue;
            }
        }

        public override bool TryToMerge(IAction followingAction)
        {
            // Merging takes SetValueAction steps on the same location, while the no-op check below
            // looks for SetObjectValueAction; the edit is set into a copy of the new object (redo
            // sends the whole object), so undo keeps the first old value.
            if ((followingAction as SetValueAction) is SetValueAction setValueAction && setValueAction.ParentObject.LocationID.Equals(this.ParentObject.LocationID) && setValueAction.ParentObject.StackLocationID.Equals(this.ParentObject.StackLocationID)
                && this.Value is DmsProtocol_V1.IRBaseObj whole)
            {
                // an edit the copy does not take (another address form) records its own step
                dynamic edited = Activator.CreateInstance(whole.GetType(), whole);
                // The dynamic call is bound at run time, so the object's type must offer a
                // SetValue that takes these three values and returns bool.
                if (!edited.SetValue(setValueAction.ParentObject.LocationID, setValueAction.ParentObject.PropertyID, setValueAction.Value))
                    return false;
                // Only the new value changes; OldValue keeps the state from before the first step.
                this.Value = edited;
                return true;
            }
            return false;
        }

        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            if (ignoreInitialState)
            {
                return false;
            }

            // A following object set on the same location whose value equals this step's old value
            // counts as a return to the start. The check compares LocationID only, not
            // StackLocationID, and relies on the value type's Equals.
            if ((followingAction as SetObjectValueAction) is SetObjectValueAction setValueAction &&
                setValueAction.ParentObject.LocationID.Equals(this.ParentObject.LocationID) &&
                setValueAction.Value.Equals(this.OldValue))
            {
                return true;
            }

            return false;
        }

        public override bool Equals(IAction action)
        {
            // Equal only when both actions hold the very same command instance.
            if ((action as SetObjectValueAction) is SetObjectValueAction setFilterAction && setFilterAction.ParentObject == this.ParentObject)
            {
                return true;
            }

            return false;
        }

        public override string ToString()
        {
            // A count below 1 shows the new value, otherwise the old one, each through its own
            // ToString.
            if ((ExecuteCount < 1))
            {
                return "Set " + this.Value;
            }
            else
            {
                return "Set " + this.OldValue;
            }
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            object val = this.Value;

            // Only a channel value yields a label ("Paste" plus the channel name); any other value
            // yields an empty sequence.
            if (val is CChannelBase sourceChannel)
            {
                yield return new KindPair(EValueType.Operation, "Paste");
                yield return new KindPair(EValueType.ValueType, sourceChannel.Name);
            }
        }
        #endregion AbstractAction Members
    }
}
