// Stand-in for Microsoft.Xaml.Behaviors (not served): EventTrigger with TriggerActions (such as
// InvokeCommandAction) attached to an element through Interaction.GetTriggers; when the named
// event of the element fires, each action's Invoke runs with the event args.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>An action run by a trigger; Freezable so that bindings on it reach the element's DataContext.</summary>
    public abstract class TriggerAction : Freezable
    {
        public DependencyObject AssociatedObject { get; private set; }

        internal void Attach(DependencyObject dependencyObject) => AssociatedObject = dependencyObject;

        internal void CallInvoke(object parameter) => Invoke(parameter);

        protected abstract void Invoke(object parameter);

        protected override Freezable CreateInstanceCore() => (Freezable)Activator.CreateInstance(GetType());
    }

    public abstract class TriggerAction<T> : TriggerAction where T : DependencyObject
    {
        public new T AssociatedObject => (T)base.AssociatedObject;
    }

    public sealed class TriggerActionCollection : FreezableCollection<TriggerAction>
    {
    }

    /// <summary>Runs its Actions when the associated element raises the event named EventName.</summary>
    [System.Windows.Markup.ContentProperty(nameof(Actions))]
    public class EventTrigger : Freezable
    {
        public static readonly DependencyProperty ActionsProperty =
            DependencyProperty.Register(nameof(Actions), typeof(TriggerActionCollection), typeof(EventTrigger), new PropertyMetadata(null));

        public EventTrigger()
        {
            SetValue(ActionsProperty, new TriggerActionCollection());
        }

        public string EventName { get; set; }

        public TriggerActionCollection Actions => (TriggerActionCollection)GetValue(ActionsProperty);

        internal void Attach(DependencyObject dependencyObject)
        {
            foreach (var action in Actions)
                action.Attach(dependencyObject);

            EventInfo info = dependencyObject.GetType().GetEvent(EventName);
            if (info == null)
                return;
            var handler = Delegate.CreateDelegate(info.EventHandlerType, this,
                typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance));
            info.AddEventHandler(dependencyObject, handler);
        }

        private void OnEvent(object sender, EventArgs e)
        {
            foreach (var action in Actions)
                action.CallInvoke(e);
        }

        protected override Freezable CreateInstanceCore() => new EventTrigger();
    }

    public sealed class TriggerCollection : FreezableCollection<EventTrigger>
    {
        internal DependencyObject Owner { get; set; }
    }

    /// <summary>Executes Command with CommandParameter (or the event args when none is set) if it can execute.</summary>
    public sealed class InvokeCommandAction : TriggerAction<DependencyObject>
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(InvokeCommandAction), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(InvokeCommandAction), new PropertyMetadata(null));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        protected override void Invoke(object parameter)
        {
            var param = CommandParameter ?? parameter;
            if (Command != null && Command.CanExecute(param))
                Command.Execute(param);
        }
    }

    public static partial class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction), new PropertyMetadata(null));

        /// <summary>Triggers of one element; each added trigger is attached to the element as it is added.</summary>
        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection { Owner = obj };
                ((System.Collections.Specialized.INotifyCollectionChanged)triggers).CollectionChanged += (s, e) =>
                {
                    if (e.NewItems != null)
                        foreach (EventTrigger trigger in e.NewItems)
                            trigger.Attach(obj);
                };
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }
}
