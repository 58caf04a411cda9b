using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Common;
using Common.Helpers;
using DmsProtocol_V1;

namespace BusinessModels.Helpers
{
    /// <summary>
    /// Checks a new name against the rules for names (not empty, not too long, allowed characters,
    /// spaces only where allowed) and against the names already used in the project.
    /// </summary>
    public static class NameValidation
    {
        /// <summary>
        /// Names above the configurations: rooms, subrooms, configurations and every named object
        /// under the device properties (devices and their parts).
        /// </summary>
        public static IEnumerable<string> GetKernelLevelUsedNames(CKernel kernel)
        {
            if (kernel == null)
            {
                return Enumerable.Empty<string>();
            }

            var names = new List<string>();
            foreach (var room in kernel.PhysicalRooms ?? Array.Empty<CPhysicalRoom>())
            {
                names.Add(room.Name);
                foreach (var subroom in room.Subrooms ?? Array.Empty<CSubroom>())
                {
                    names.Add(subroom.Name);
                    names.AddRange((subroom.Configurations ?? Array.Empty<CConfig>()).Select(c => c.Name));
                }
            }
            CollectNames(kernel.DeviceProperties, names, new HashSet<object>(ReferenceEqualityComparer.Instance));
            return names.Where(n => !string.IsNullOrEmpty(n)).ToList();
        }

        /// <summary>
        /// The kernel-level names and the names of every named object in every configuration.
        /// </summary>
        public static IEnumerable<string> GetAllUsedNames(CKernel kernel)
        {
            if (kernel == null)
            {
                return Enumerable.Empty<string>();
            }

            var channels = (kernel.PhysicalRooms ?? Array.Empty<CPhysicalRoom>())
                .SelectMany(room => room.Subrooms ?? Array.Empty<CSubroom>())
                .SelectMany(subroom => subroom.Configurations ?? Array.Empty<CConfig>())
                .SelectMany(GetConfigUsedNames);
            return GetKernelLevelUsedNames(kernel).Concat(channels.Where(n => !string.IsNullOrEmpty(n))).ToList();
        }

        public static EErrorCode ValidateChannelName(CConfig config, string oldName, string newName, bool allowSpaces)
        {
            var used = config == null ? Enumerable.Empty<string>() : GetConfigUsedNames(config);
            return ValidateChannelName(used, oldName, newName, allowSpaces);
        }

        /// <summary>
        /// The names of the configuration's channels, groups, gating groups, mixer blocks and boundary boxes.
        /// </summary>
        private static IEnumerable<string> GetConfigUsedNames(CConfig config)
        {
            return KernelManager.GetAllChannelsFromConfig(config).Select(channel => channel.Name)
                .Concat(config.Groups.Select(g => g.Name)).Concat(config.GatingGroups.Select(g => g.Name))
                .Concat(config.MixerBlocks.Select(m => m.Name)).Concat(config.ComponentBoxes.Select(b => b.Name));
        }

        public static EErrorCode ValidateChannelName(IEnumerable<string> usedNames, string oldName, string newName, bool allowSpaces)
        {
            return Validate(usedNames, oldName, newName, ExConstants.MAX_CHANNEL_NAME_LENGTH, allowSpaces);
        }

        public static EErrorCode ValidateDeviceName(CKernel kernel, string oldName, string newName, bool allowSpaces)
        {
            return Validate(GetKernelLevelUsedNames(kernel), oldName, newName, ExConstants.MAX_DEVICE_NAME_LENGTH, allowSpaces);
        }

        /// <summary>
        /// For rooms, subrooms and the like: unique among all names in the project, spaces allowed.
        /// </summary>
        public static EErrorCode ValidateGenericName(CKernel kernel, string oldName, string newName)
        {
            return Validate(GetAllUsedNames(kernel), oldName, newName, ExConstants.MAX_ROOM_NAME_LENGTH, true);
        }

        /// <summary>
        /// Keeping the old name is always unique; otherwise the comparison ignores case.
        /// </summary>
        private static EErrorCode Validate(IEnumerable<string> usedNames, string oldName, string newName, int maxLength, bool allowSpaces)
        {
            if (string.IsNullOrWhiteSpace(newName))
            {
                return EErrorCode.NAME_EMPTY;
            }
            if (newName.Length > maxLength)
            {
                return EErrorCode.NAME_TOO_LONG;
            }
            if (!allowSpaces && newName.Contains(' ', StringComparison.Ordinal))
            {
                return EErrorCode.NAME_CONTAINS_SPACES;
            }
            if (!Regex.IsMatch(newName, allowSpaces ? AuroraRegexHelper.REGEX_GenericNameWithWhiteSpace : AuroraRegexHelper.REGEX_GenericName))
            {
                return EErrorCode.NAME_INVALID_CHARACTERS;
            }
            if (!string.Equals(oldName, newName, StringComparison.OrdinalIgnoreCase)
                && (usedNames ?? Enumerable.Empty<string>()).Any(name => string.Equals(name, newName, StringComparison.OrdinalIgnoreCase)))
            {
                return EErrorCode.NAME_NOT_UNIQUE;
            }
            return EErrorCode.NoError;
        }

        /// <summary>
        /// Walks the model objects below obj (properties, arrays and lists of model classes) and
        /// gathers their Name values.
        /// </summary>
        private static void CollectNames(object obj, List<string> names, HashSet<object> visited)
        {
            if (obj == null || !IsModelObject(obj.GetType()) || !visited.Add(obj))
            {
                return;
            }

            foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length != 0)
                {
                    continue;
                }
                if (property.Name == "Name" && property.PropertyType == typeof(string))
                {
                    names.Add((string)property.GetValue(obj));
                }
                else if (property.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                {
                    if (property.GetValue(obj) is IEnumerable items)
                    {
                        foreach (object item in items)
                        {
                            CollectNames(item, names, visited);
                        }
                    }
                }
                else if (IsModelObject(property.PropertyType) && property.PropertyType != typeof(CLocationID))
                {
                    CollectNames(property.GetValue(obj), names, visited);
                }
            }
        }

        private static bool IsModelObject(Type type)
        {
            return type.IsClass && type.Namespace == typeof(CKernel).Namespace && type != typeof(CLocationID) && type != typeof(CIDNode);
        }
    }
}
