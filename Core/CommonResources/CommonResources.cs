/*
 * Defines two attributes: one whose description text is looked up at run time in a resource
 * class's ResourceManager, and one that tags a class, property or field with a single
 * UtahCmdLangControl value. The description attribute resolves its text on first read and then
 * keeps the result.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace CommonResources
{
    #region |    Exported Class(es)    |

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class LocalizableDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// Type read by reflection for static ResourceManager and Culture properties.
        /// </summary>
        readonly Type _resourcesType;

        /// <summary>
        /// Stays false until the resource properties have been read, which makes later reads skip
        /// the lookup.
        /// </summary>
        bool _isLocalized;

        public LocalizableDescriptionAttribute(string description, Type resourcesType) : base(description)
        {
            _resourcesType = resourcesType;
        }

        public override string Description
        {
            get
            {
                if (!this._isLocalized)
                {
                    // Both public and non-public static properties are accepted; if Culture comes
                    // back null, GetString uses the current UI culture.
                    ResourceManager resMgr = _resourcesType.InvokeMember("ResourceManager", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetProperty, null, null, new object[] { }) as ResourceManager;
                    CultureInfo resCulture = _resourcesType.InvokeMember("Culture", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetProperty, null, null, new object[] { }) as CultureInfo;
                    // Set before DescriptionValue is overwritten, so the localized text is never
                    // reused as a resource key.
                    this._isLocalized = true;

                    if (resMgr != null)
                    {
                        // The original description string is the resource key.
                        this.DescriptionValue = resMgr.GetString(this.DescriptionValue, resCulture);
                    }
                }

                return this.DescriptionValue;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class UtahCmdLangAttribute : Attribute
    {
        public UtahCmdLangAttribute(UtahCmdLangControl controlValue)
        {
            this.ControlValue = controlValue;
        }

        public UtahCmdLangControl ControlValue { get; private set; }
    }

    #endregion |    Exported Class(es)    |
}
