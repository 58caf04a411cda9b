namespace UndoFramework.Interfaces
{
    /// <summary>
    /// One piece of an action's display text and what kind of piece it is.
    /// </summary>
    public class KindPair
    {
        public KindPair(EValueType kind, string value)
        {
            Kind = kind;
            Value = value;
        }

        public EValueType Kind { get; }

        public string Value { get; }

        public override string ToString()
        {
            return Value;
        }
    }
}
