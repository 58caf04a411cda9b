using System;

namespace BusinessModels
{
    /// <summary>
    /// What HistoryManager.RecordAction needs to build one history action: the action's type and
    /// the arguments of its constructor.
    /// </summary>
    public class ActionBundle
    {
        public ActionBundle(Type actionInstanceType, params object[] initArgs)
        {
            ActionInstanceType = actionInstanceType;
            InitArgs = initArgs ?? Array.Empty<object>();
        }

        public Type ActionInstanceType { get; }

        public object[] InitArgs { get; }
    }
}
