/*
 * Holds one property's names in three forms (a primary name, a wrapper name and a display alias),
 * plus an optional PropertyInfo; RmrName falls back to WrapperName when its own value is blank.
 */
using System.Reflection;

namespace MacroCommand.Helper;

/// <summary>
/// This class holds the property name mapping needed to translate between the DmsProtocol Wrapper for the Roomr and the Roomr Prototype API
/// </summary>
public class NameMap
{
    private string _rmrName;

    public NameMap()
    {
    }

    public NameMap(PropertyInfo propertyInfo)
    {
        PropretyInfo = propertyInfo;
        RmrName = propertyInfo.Name;
        WrapperName = DmsProtocol_V1.ReflectionHelpers.GetRmrPropertyNameAlias(propertyInfo);
        Alias = DmsProtocol_V1.ReflectionHelpers.GetDisplayName(propertyInfo);
    }

    public NameMap(string rmrPropertyName, string rmrNameAlias, string displayName)
        : this()
    {
        RmrName = rmrPropertyName;
        WrapperName = rmrNameAlias;
        Alias = displayName;
    }

    /// <summary>
    /// Copies only non-blank names and leaves the rest null; PropretyInfo is never copied. A source
    /// with a blank primary name still reads the same RmrName, because the copied WrapperName
    /// becomes the fallback.
    /// </summary>
    public NameMap(NameMap nm)
    {
        if (!string.IsNullOrWhiteSpace(nm._rmrName))
        {
            _rmrName = nm.RmrName;
        }

        if (!string.IsNullOrWhiteSpace(nm.Alias))
        {
            Alias = nm.Alias;
        }

        if (!string.IsNullOrWhiteSpace(nm.WrapperName))
        {
            WrapperName = nm.WrapperName;
        }
    }

    public string Alias { get; protected set; }

    public string WrapperName { get; protected set; }

    public PropertyInfo PropretyInfo { get; protected set; }

    public string RmrName
    {
        get
        {
            if (string.IsNullOrWhiteSpace(_rmrName) && !string.IsNullOrWhiteSpace(WrapperName))
            {
                return WrapperName;
            }

            return _rmrName;
        }

        protected set { _rmrName = value; }
    }

    /// <summary>
    /// For RmrName Level and WrapperName lvl this gives Level(lvl); a null part shows as empty.
    /// </summary>
    public override string ToString()
    {
        return RmrName + "(" + WrapperName + ")";
    }
}
