/*
 * TimpLite's command editor fills the base tables: which commands each editor kind may offer, the
 * nouns each command accepts, and how each noun may be located or grouped. Several editor kinds
 * share one table instance, and the masked crosspoint noun holds the filter flow map, so these
 * dictionaries are shared rather than copied per editor. The capability classes below are plain
 * flag holders. CmdCapabilities keeps four flags and lazily built exclusion lists, and its two
 * subclasses add a destination-grouping flag or the filter flow map.
 */
using System.Collections.Generic;
using Common;
using DmsProtocol_V1;
using MacroCommand.Interfaces;

namespace MacroCommand.Editors;

internal class TimpLitePlatformEditor : BasePlatformEditor
{
    /// <summary>
    /// Table for the TimerControl editor. It is built by a field initializer, so it already exists
    /// when InitCommandCapabilities maps it, and every noun in it has all four flags false.
    /// </summary>
    private Dictionary<CommandId, Dictionary<TimpCmdNouns, ICommandCapability>> timerControlEditorCommands = new()
    {
        // Control commands
        { CommandId.NC_OBJECT_STATE_GET_CMD, new Dictionary<TimpCmdNouns, ICommandCapability>()
        {
            { TimpCmdNouns.NC_NOUN_STATUS,   new CmdCapabilities(false, false, false, false) },
            { TimpCmdNouns.NC_NOUN_STATE,    new CmdCapabilities(false, false, false, false) } ,
            { TimpCmdNouns.NC_NOUN_STATE_ACTIVE_SOURCE, new CmdCapabilities(false, false, false, false) }
            }
        },

        { CommandId.NC_PROPERTY_GET_CMD, new Dictionary<TimpCmdNouns, ICommandCapability>(){
                { TimpCmdNouns.NC_NOUN_VALUE,  new CmdCapabilities(false, false, false, false) }
            }
        }
    };

    /// <summary>
    /// Sets Platform after the base constructor's Unknown default, then builds the tables that
    /// every lookup in the base class reads.
    /// </summary>
    public TimpLitePlatformEditor(CmdEditorSupported editor)
        : base(editor)
    {
        Platform = Platforms.TimpLite;
        InitCommandCapabilities();
    }

    /// <summary>
    /// The crosspoint types a TimpLite route offers (the ones a route line can name); each can be
    /// set from either end of the route.
    /// </summary>
    protected override CrosspointTypeUsableOn[] PopulateCrossPoints()
    {
        // Both entries share this one array. A lookup with Input or OutObject finds MUTE, LINK and
        // ENHANCED, and any other routable type finds none.
        ERoutableType[] routeEnds = new ERoutableType[] { ERoutableType.Input, ERoutableType.OutObject };
        return new CrosspointTypeUsableOn[]
        {
            new CrosspointTypeUsableOn(CrosspointType.MUTE, routeEnds),
            new CrosspointTypeUsableOn(CrosspointType.LINK, routeEnds),
            new CrosspointTypeUsableOn(CrosspointType.ENHANCED, routeEnds)
        };
    }

    protected override void InitCommandCapabilities()
    {
        // This must be assigned first, because the FilterLocationCapability built below captures
        // this dictionary and would hold null if the order were swapped.
        FlowTypes = new()
        {
            { FilterTypes.AudioOut, IOFlowType.Output },
            { FilterTypes.AudioFollows, IOFlowType.Input },
            { FilterTypes.AudioSilence, IOFlowType.Input },
            { FilterTypes.AudioMicMix, IOFlowType.Input },
            { FilterTypes.VideoOut, IOFlowType.Output },
            { FilterTypes.VideoFollows, IOFlowType.Output },
            { FilterTypes.VideoFreeze, IOFlowType.Input },
            { FilterTypes.VideoBlank, IOFlowType.Input },
            { FilterTypes.VideoEDIDLoad, IOFlowType.Output },
            { FilterTypes.DeviceControlPass, IOFlowType.Output },
            { FilterTypes.DeviceControlFollow, IOFlowType.Input },
            { FilterTypes.None, IOFlowType.Output }
        };

        // In MultiLocationCapability(true, true, false, true) the arguments mean: multi-location
        // on, groups allowed in the source, multiple properties not allowed, and groups allowed in
        // the destination. That class always turns read-only properties off.
        MacroEditorCmds = new()
        {
            {
                CommandId.NC_OBJECT_ROUTED_XPT_SET_CMD,
                new()
                {
                    { TimpCmdNouns.NC_NOUN_STREAM,  new MultiLocationCapability(true, true,  false,  true) },
                    { TimpCmdNouns.NC_NOUN_NON_SETUP_CONNECTED_DEVICE, new CmdCapabilities(false, true, false, false)
                    },
                    { TimpCmdNouns.NC_NOUN_MASKED_XPT_SETTING, new FilterLocationCapability(false,  true, true, FlowTypes)
                    }
                }
            },

            // Control commands
            {
                CommandId.NC_OBJECT_STATE_GET_CMD, new()
                {
                        { TimpCmdNouns.NC_NOUN_VALUE, new CmdCapabilities(false, false, false, false) }
                    }
            },
            {
                CommandId.NC_OBJECT_STATE_PROPERTYLIST_SET_CMD, new()
                {
                        { TimpCmdNouns.NC_NOUN_VALUE,  new CmdCapabilities(false, false, false, false) }
                    }
            },

            // Property commamds
            {
                CommandId.NC_PROPERTY_ROUTE_SET_CMD, new()
                {
                        { TimpCmdNouns.NC_NOUN_STREAM, new MultiLocationCapability(true, true, false, true) }
                    }
            },
            {
                CommandId.NC_PROPERTY_SET_CMD, new()
                {
                        { TimpCmdNouns.NC_NOUN_NON_SETUP_CONNECTED_DEVICE, new MultiLocationCapability(false, true, false, true) }
                    }
            }
        };

        // Used for both GPIConfig and GPOConfig, so a change here alters both editors.
        GPIOControlEditorCmds = new()
        {
            // Control commands
            { CommandId.NC_OBJECT_STATE_GET_CMD, new()
                {
                    { TimpCmdNouns.NC_NOUN_STATUS, new CmdCapabilities(false, false, false, false) },
                    { TimpCmdNouns.NC_NOUN_STATE,  new CmdCapabilities(false, false, false, false) },
                    { TimpCmdNouns.NC_NOUN_STATE_ACTIVE_SOURCE, new CmdCapabilities(false, false, false, false) }
                }
            }
        };

        // Here the masked crosspoint noun is a plain CmdCapabilities with read-only properties
        // allowed, not the filter capability the macro table uses, so it carries no filter flow
        // map.
        GPIOStatusEditorCmds = new()
        {
            {
                CommandId.NC_OBJECT_ROUTED_XPT_SET_CMD, new()
                {
                        { TimpCmdNouns.NC_NOUN_NON_SETUP_CONNECTED_DEVICE, new CmdCapabilities(false, true, false, false) },
                        { TimpCmdNouns.NC_NOUN_MASKED_XPT_SETTING, new CmdCapabilities(false, true, false, true) }

                    }
            }
        };

        // Macro, EditorCompiler and Timer all map to the same MacroEditorCmds instance. NoEditors
        // maps to the base's empty EditorNone, so it offers no commands.
        CommandCapabilities = new()
        {
            { CmdEditorSupported.NoEditors, EditorNone },
            { CmdEditorSupported.Macro, MacroEditorCmds },
            { CmdEditorSupported.EditorCompiler, MacroEditorCmds },
            { CmdEditorSupported.Timer, MacroEditorCmds },
            { CmdEditorSupported.GPIConfig, GPIOControlEditorCmds },
            { CmdEditorSupported.GPIStatus, GPIOStatusEditorCmds },
            { CmdEditorSupported.GPOConfig, GPIOControlEditorCmds },
            { CmdEditorSupported.TimerControl, timerControlEditorCommands }
        };
    }
}

/// <summary>
/// Flag holder for one noun of one command; the flags can be set only through the constructors or
/// by subclasses.
/// </summary>
public class CmdCapabilities : ICommandCapability
{
    /// <summary>
    /// Both exclusion lists stay null until the matching Add method first runs, and a repeated id
    /// is appended again rather than merged.
    /// </summary>
    protected List<uint> _excludedObjTypes;
    protected List<uint> _excludedPropertyTypes;

    public CmdCapabilities()
    {
    }

    public CmdCapabilities(bool multiloc, bool grpInSrc, bool allowMultipleProperties, bool allowReadOnlyProperties)
        : this()
    {
        MultiLocation = multiloc;
        GroupsInSrcLocation = grpInSrc;
        AllowMultipleProperties = allowMultipleProperties;
        AllowReadOnlyProperties = allowReadOnlyProperties;
    }

    public bool MultiLocation { get; protected set; }

    public bool GroupsInSrcLocation { get; protected set; }

    public bool AllowMultipleProperties { get; protected set; }

    public bool AllowReadOnlyProperties { get; protected set; }

    public void AddObjectTypeToExclude(uint objTypeId)
    {
        if (_excludedObjTypes == null)
        {
            _excludedObjTypes = new List<uint>();
        }

        _excludedObjTypes.Add(objTypeId);
    }

    public void AddPropertyTypeToExclude(uint propertyTypeId)
    {
        if (_excludedPropertyTypes == null)
        {
            _excludedPropertyTypes = new List<uint>();
        }

        _excludedPropertyTypes.Add(propertyTypeId);
    }
}

/// <summary>
/// Always passes false for AllowReadOnlyProperties and adds whether groups may be used in the
/// destination.
/// </summary>
public class MultiLocationCapability : CmdCapabilities, IMultiLocCapability
{
    public MultiLocationCapability(bool multiloc, bool grpInSrc, bool allowMultipleProperties, bool grpInDest)
        : base(multiloc, grpInSrc, allowMultipleProperties, false)
    {
        GroupsInDestLocation = grpInDest;
    }

    public bool GroupsInDestLocation { get; protected set; }
}

/// <summary>
/// Always allows read-only properties and keeps a reference to the given flow map, so later edits
/// to that dictionary show through.
/// </summary>
public class FilterLocationCapability : CmdCapabilities, IFilterCapability
{
    public FilterLocationCapability(bool multiloc, bool grpInSrc, bool allowMultipleProperties, Dictionary<FilterTypes, IOFlowType> filterFlowTypes)
        : base(multiloc, grpInSrc, allowMultipleProperties, true)
    {
        FilterFlowTypes = filterFlowTypes;
    }

    public Dictionary<FilterTypes, IOFlowType> FilterFlowTypes { get; protected set; }
}
