using System.Reflection;
using UndoFramework;
using UndoFramework.Interfaces;

namespace CommonUI.Helpers
{
    /// <summary>
    /// History step for switching a view: the named property of the parent object is set to the
    /// new value. Recorded before the caller sets it (the history does not execute on record), so
    /// it counts as applied; undo puts the property back to the value it had when recorded.
    /// </summary>
    public class SetViewAction : AbstractAction
    {
        public SetViewAction(object parentObject, string propertyName, object value)
        {
            this.ParentObject = parentObject;
            this.Property = parentObject.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            this.OldValue = this.Property?.GetValue(parentObject);
            this.NewValue = value;
            this.ExecuteCount++;
        }

        private object ParentObject { get; }

        private PropertyInfo Property { get; }

        private object OldValue { get; }

        private object NewValue { get; }

        protected override void ExecuteCore()
        {
            this.Property?.SetValue(this.ParentObject, this.NewValue);
        }

        protected override void UnExecuteCore()
        {
            this.Property?.SetValue(this.ParentObject, this.OldValue);
        }

        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            return !ignoreInitialState && Equals(this.OldValue, this.NewValue);
        }
    }
}
