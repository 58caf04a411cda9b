using System;
using System.Collections.Generic;
using Common;
using MacroCommand.Interfaces;

namespace MacroCommand.CommandComponents;

/// <summary>
/// A value chosen from the members of an enum. EnumValues lists every member by its description;
/// SelectedEnum is the chosen member, or null while none is chosen.
/// </summary>
public class EnumerationValueLeaf : ValueLeaf, ICmdViewModel
{
    private readonly Type _enumType;

    public EnumerationValueLeaf(Type enumType)
        : base(enumType.Name, CommandTokenType.Enumeration)
    {
        _enumType = enumType;
        EnumValues = new List<EnumerationValue>();
        foreach (Enum value in Enum.GetValues(enumType))
        {
            EnumValues.Add(new EnumerationValue(value.GetDescription(), value));
        }
    }

    public EnumerationValueLeaf(Type enumType, Enum selected)
        : this(enumType)
    {
        SelectedEnum = selected;
        DisplayName = selected.GetDescription();
    }

    /// <summary>
    /// Throws ArgumentException when the text is neither a description nor a name of the enum.
    /// </summary>
    public EnumerationValueLeaf(Type enumType, string selected)
        : this(enumType)
    {
        SetSelected(selected);
    }

    public List<EnumerationValue> EnumValues { get; }

    private Enum _selectedEnum;

    public Enum SelectedEnum
    {
        get => _selectedEnum;
        set
        {
            _selectedEnum = value;
            RaisePropertyChanged("SelectedEnum");
        }
    }

    public void SetSelected(AbstractCmdComponent comp)
    {
        SetSelected(comp?.Name);
    }

    /// <summary>
    /// Selects the member by description or name, ignoring case. Throws ArgumentException when
    /// none matches.
    /// </summary>
    public void SetSelected(string compName)
    {
        Enum value = EnumDescription.ValueOf(_enumType, compName);
        SelectedEnum = value;
        DisplayName = value.GetDescription();
    }

    public bool HasSelection()
    {
        return SelectedEnum != null;
    }

    /// <summary>
    /// One member of the enum with the text shown for it.
    /// </summary>
    public class EnumerationValue
    {
        public EnumerationValue(string name, Enum value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public Enum Value { get; }
    }
}
