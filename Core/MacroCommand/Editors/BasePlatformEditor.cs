/*
 * Shared base for per-platform command editors. For each editor kind it keeps a table from command
 * id to the nouns that command accepts and each noun's capability, and it also records which
 * crosspoint types apply to which routable types. A derived class fills these tables in
 * InitCommandCapabilities and supplies the crosspoint list through PopulateCrossPoints. The
 * lookups here then read only the table for the editor kind fixed at construction.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using DmsProtocol_V1;
using MacroCommand.Interfaces;

namespace MacroCommand.Editors;

public abstract class BasePlatformEditor
{
    //Some platforms will support differnet verbs as their runtime capabilities will differ
    protected internal Dictionary<CommandId, Dictionary<TimpCmdNouns, ICommandCapability>> EditorNone = new Dictionary<CommandId, Dictionary<TimpCmdNouns, ICommandCapability>>();

    private static readonly ERoutableType[] AllRoutableTypes = new ERoutableType[] { ERoutableType.INPUT, ERoutableType.OUTPUT, ERoutableType.KEYBOARD, ERoutableType.TPL, ERoutableType.CONFERENCING, ERoutableType.MIXER, ERoutableType.HUDDLECONSOLE, ERoutableType.MULTIVIEW, ERoutableType.AUDIODSP, ERoutableType.USB, ERoutableType.TIMER };

    private Common.CmdEditorSupported editor;

    /// <summary>
    /// Only stores the editor kind. CommandCapabilities stays null until the derived constructor
    /// runs InitCommandCapabilities, so no lookup may run before that.
    /// </summary>
    public BasePlatformEditor(CmdEditorSupported editor)
    {
        this.editor = editor;
        Platform = Platforms.Unknown; // Default
    }

    public struct CrosspointTypeUsableOn
    {
        public CrosspointType CPT;
        public ERoutableType[] UsableOn;

        public CrosspointTypeUsableOn(CrosspointType cpt, ERoutableType[] routableTypes)
        {
            CPT = cpt;
            UsableOn = routableTypes;
        }
    }

    /// <summary>
    /// Not cached: every read calls PopulateCrossPoints again and returns whatever arrays it
    /// builds.
    /// </summary>
    protected CrosspointTypeUsableOn[] CrosspointTypeUsables => PopulateCrossPoints();

    //Store the FilterFlows due to support of routability options
    protected internal Dictionary<FilterTypes, IOFlowType> FlowTypes { get; set; }

    /// <summary>
    /// Define the Verb Nouns allowed for each command supplied and impose restrictions based on platform or user operation mode
    /// The platform specific editors will define the command options allowed for Macros and GPIO codes uniquely
    /// </summary>
    protected internal Dictionary<CommandId, Dictionary<TimpCmdNouns, ICommandCapability>> MacroEditorCmds { get; set; }

    protected internal Dictionary<CommandId, Dictionary<TimpCmdNouns, ICommandCapability>> GPIOControlEditorCmds { get; set; }

    protected internal Dictionary<CommandId, Dictionary<TimpCmdNouns, ICommandCapability>> GPIOStatusEditorCmds { get; set; }

    protected Dictionary<CmdEditorSupported, Dictionary<CommandId, Dictionary<TimpCmdNouns, ICommandCapability>>> CommandCapabilities { get; set; }

    /// <summary>
    /// Indexes CommandCapabilities by the current editor kind, so it throws KeyNotFoundException if
    /// the derived table has no entry for that kind.
    /// </summary>
    protected int CommandCount
    {
        get
        {
            return CommandCapabilities[editor].Keys.Count;
        }
    }

    protected Platforms Platform { get; set; }

    protected CmdEditorSupported Editor
    {
        get
        {
            return editor;
        }
    }

    protected abstract CrosspointTypeUsableOn[] PopulateCrossPoints();

    protected abstract void InitCommandCapabilities();

    /// <summary>
    /// Flattens each crosspoint type into (type, routable type) pairs and keeps the types whose
    /// pair matches sourceRouteType. A routable type that no entry names yields an empty array.
    /// </summary>
    internal IEnumerable<CrosspointType> GetAllowedCrosspointTypes(ERoutableType sourceRouteType)
    {
        var allowedTypes = CrosspointTypeUsables.SelectMany(crossPointType => crossPointType.UsableOn,
            (crossPointType, rt) => new { crossPointType, rt })
            .Where(a => a.rt == sourceRouteType)
            .Select(a => a.crossPointType.CPT);

        if (allowedTypes != null)
        {
            return allowedTypes.ToArray();
        }

        return new CrosspointType[0];
    }

    /// <summary>
    /// Returns null rather than throwing when the command is absent from this editor's table; the
    /// editor kind itself must still be a key.
    /// </summary>
    internal Dictionary<TimpCmdNouns, ICommandCapability> GetCommandCapabilities(CommandId cmdId)
    {
        if (CommandCapabilities[editor].ContainsKey(cmdId))
        {
            return CommandCapabilities[editor][cmdId];
        }

        return null;
    }

    /// <summary>
    /// Returns null when either the command or the noun is not allowed for this editor.
    /// </summary>
    internal ICommandCapability GetCommandNounCapabilty(CommandId cmdId, TimpCmdNouns noun)
    {
        var caps = GetCommandCapabilities(cmdId);
        if (caps != null && caps.ContainsKey(noun))
        {
            return caps[noun];
        }

        return null;
    }
}
