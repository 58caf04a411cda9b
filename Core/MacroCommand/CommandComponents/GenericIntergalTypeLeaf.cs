using System;
using System.Globalization;
using Common;
using MacroCommand.Generics;
using MacroCommand.Interfaces;

namespace MacroCommand.CommandComponents;

/// <summary>
/// A value of type T. A numeric leaf carries the property's default, range, step and precision;
/// the leaf is named by its current value.
/// </summary>
public class GenericIntergalTypeLeaf<T> : ValueLeaf, ICmdViewModel, ISetPropertyValue
{
    private T _value;

    public GenericIntergalTypeLeaf(T value)
        : base(Convert.ToString(value, CultureInfo.InvariantCulture), CommandTokenType.Text)
    {
        _value = value;
    }

    public GenericIntergalTypeLeaf(T value, T defaultValue, T max, T min, T increment, byte precision, uint propertyId)
        : base(Convert.ToString(value, CultureInfo.InvariantCulture), CommandTokenType.Number)
    {
        _value = value;
        Default = defaultValue;
        Max = max;
        Min = min;
        Increment = increment;
        Precision = precision;
        PropertyID = propertyId;
    }

    public T Value
    {
        get => _value;
        set
        {
            _value = value;
            _name = Convert.ToString(value, CultureInfo.InvariantCulture);
            RaisePropertyChanged("Value");
        }
    }

    public T Default { get; }

    public T Max { get; }

    public T Min { get; }

    public T Increment { get; }

    public byte Precision { get; }

    public uint PropertyID { get; }

    public Type ValueType => typeof(T);

    /// <summary>
    /// Converts the value to T (InvalidCastException or FormatException when it cannot be). A
    /// numeric leaf throws ArgumentOutOfRangeException for a value outside Min..Max.
    /// </summary>
    public void SetValue(object value)
    {
        T newValue = (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        if (TokenType == CommandTokenType.Number && newValue is IComparable<T> comparable
            && (comparable.CompareTo(Min) < 0 || comparable.CompareTo(Max) > 0))
        {
            throw new ArgumentOutOfRangeException(nameof(value), value, $"Outside {Min}..{Max}.");
        }

        Value = newValue;
    }

    public void SetSelected(AbstractCmdComponent comp)
    {
        SetSelected(comp?.Name);
    }

    public void SetSelected(string compName)
    {
        SetValue(StringConverters<T>.Default.Convert(compName, _value));
    }

    public bool HasSelection()
    {
        return _value != null;
    }
}
