/*
 * Holds a fixed, in-memory catalogue that maps audit stage numbers to the audit rules to run and
 * to the error codes to show. The static constructor builds nine ViewTable objects, each a string
 * ItemId such as "1_1" with a list of error codes. It also builds three StageTable objects for
 * stages 2, 3 and 4, and each stage holds rules plus references to some of those views. Callers
 * ask by view id for a view's codes, or by stage number for rules and codes. A stage lookup
 * resolves to the highest defined stage not above the request. Nothing changes the tables after
 * the static constructor finishes.
 */
namespace CommonUI.Helpers {

    using DmsProtocol_V1;
    using System.Collections.Generic;
    using System.Linq;

    internal class AuditTable {

        /// <summary>
        /// Lookups by id scan this list in insertion order, so the first table with a matching
        /// ItemId wins.
        /// </summary>
        private static readonly List<ViewTable> viewTables;
        /// <summary>
        /// Must stay in ascending Stage order: GetStageTable keeps the last entry whose Stage is at
        /// or below the request, so out-of-order adds would pick the wrong table.
        /// </summary>
        private static readonly List<StageTable> stageTables;
        /// <summary>
        /// Each view table is created once and shared by reference among the stage tables that use
        /// it, so a code added to a view shows up in every stage holding that view.
        /// </summary>
        static AuditTable() {
            viewTables = new List<ViewTable>();
            ViewTable view_1_1 = new ViewTable("1_1");
            view_1_1.AddCode(Enumerations.EFileAuditErrorCode.UnallocatedAudioPLink);
            view_1_1.AddCode(Enumerations.EFileAuditErrorCode.UnallocatedNonAudioPLink);
            view_1_1.AddCode(Enumerations.EFileAuditErrorCode.CTSpeakerAllocatedButNotCTMic);
            view_1_1.AddCode(Enumerations.EFileAuditErrorCode.CT2SpeakerAllocatedButNotCT2Mic);
            view_1_1.AddCode(Enumerations.EFileAuditErrorCode.AECEnable_NoReference);
            view_1_1.AddCode(Enumerations.EFileAuditErrorCode.AECDisable_NLPEnable);
            view_1_1.AddCode(Enumerations.EFileAuditErrorCode.MicNotInExclusionList);
            view_1_1.AddCode(Enumerations.EFileAuditErrorCode.AECEnable_NotInGatingGroup);
            view_1_1.AddCode(Enumerations.EFileAuditErrorCode.AECEnable_InGatingGroup_SetGatingManual);

            ViewTable view_1_3 = new ViewTable("1_3");
            view_1_3.AddCode(Enumerations.EFileAuditErrorCode.CircularRouting);

            ViewTable view_1_7 = new ViewTable("1_7");
            view_1_7.AddCode(Enumerations.EFileAuditErrorCode.UnallocatedVoIP);
            view_1_7.AddCode(Enumerations.EFileAuditErrorCode.UnconfiguredVoIP);
            view_1_7.AddCode(Enumerations.EFileAuditErrorCode.UnallocatedSFB);
            view_1_7.AddCode(Enumerations.EFileAuditErrorCode.ConfigSFBEnableAutoDiscovery);
            view_1_7.AddCode(Enumerations.EFileAuditErrorCode.ConfigSFBDisableAutoDiscovery);


            ViewTable view_2_2 = new ViewTable("2_2");
            view_2_2.AddCode(Enumerations.EFileAuditErrorCode.LineInput_Inconsistent_WithFirstPreset);

            ViewTable view_2_3 = new ViewTable("2_3");
            view_2_3.AddCode(Enumerations.EFileAuditErrorCode.Preset_NoCrosspoints);
            view_2_3.AddCode(Enumerations.EFileAuditErrorCode.NoRoutesChannel);
            // CircularRouting is also in view 1_3, so a stage holding both views reports it twice
            // through AllErrorCodes.
            view_2_3.AddCode(Enumerations.EFileAuditErrorCode.CircularRouting);

            ViewTable view_2_4 = new ViewTable("2_4");
            view_2_4.AddCode(Enumerations.EFileAuditErrorCode.Gain_Inconsistent_WithFirstPreset);

            ViewTable view_2_5 = new ViewTable("2_5");
            view_2_5.AddCode(Enumerations.EFileAuditErrorCode.GateMode_Inconsistent_WithFirstPreset);

            ViewTable view_3_3 = new ViewTable("3_3");
            view_3_3.AddCode(Enumerations.EFileAuditErrorCode.MacroCircularReference);
            view_3_3.AddCode(Enumerations.EFileAuditErrorCode.InvalidNameCommand_Macros);
            view_3_3.AddCode(Enumerations.EFileAuditErrorCode.InvalidCommand_Macros);

            ViewTable view_3_4 = new ViewTable("3_4");
            view_3_4.AddCode(Enumerations.EFileAuditErrorCode.InvalidNameCommand_GPIO);
            view_3_4.AddCode(Enumerations.EFileAuditErrorCode.InvalidCommand_GPIO);

            viewTables.Add(view_1_1);
            viewTables.Add(view_1_3);
            viewTables.Add(view_1_7);
            viewTables.Add(view_2_2);
            viewTables.Add(view_2_3);
            viewTables.Add(view_2_4);
            viewTables.Add(view_2_5);
            viewTables.Add(view_3_3);
            viewTables.Add(view_3_4);

            stageTables = new List<StageTable>();

            // Stage tables hold cumulative sets: each later stage repeats the earlier rules and
            // views and adds more, because a request resolves to a single stage table and nothing
            // merges them.
            StageTable stage_2 = new StageTable(2);
            stage_2.AddRule(Enumerations.EFileAuditRule.Rule_AECCheck);
            stage_2.AddRule(Enumerations.EFileAuditRule.Rule_ConfiguredSFB);
            stage_2.AddRule(Enumerations.EFileAuditRule.Rule_ConfiguredVoIP);
            stage_2.AddViewTable(view_1_1);
            stage_2.AddViewTable(view_1_3);
            stage_2.AddViewTable(view_1_7);

            StageTable stage_3 = new StageTable(3);
            stage_3.AddRule(Enumerations.EFileAuditRule.Rule_AECCheck);
            stage_3.AddRule(Enumerations.EFileAuditRule.Rule_ConfiguredSFB);
            stage_3.AddRule(Enumerations.EFileAuditRule.Rule_ConfiguredVoIP);
            stage_3.AddRule(Enumerations.EFileAuditRule.Rule_PresetCheck);
            stage_3.AddRule(Enumerations.EFileAuditRule.Rule_PartitionCheck);
            stage_3.AddRule(Enumerations.EFileAuditRule.Rule_UnallocatedPLink);
            stage_3.AddViewTable(view_1_1);
            stage_3.AddViewTable(view_1_3);
            stage_3.AddViewTable(view_1_7);
            stage_3.AddViewTable(view_2_2);
            stage_3.AddViewTable(view_2_3);
            stage_3.AddViewTable(view_2_4);
            stage_3.AddViewTable(view_2_5);

            StageTable stage_4 = new StageTable(4);
            stage_4.AddRule(Enumerations.EFileAuditRule.Rule_AECCheck);
            stage_4.AddRule(Enumerations.EFileAuditRule.Rule_ConfiguredSFB);
            stage_4.AddRule(Enumerations.EFileAuditRule.Rule_ConfiguredVoIP);
            stage_4.AddRule(Enumerations.EFileAuditRule.Rule_PresetCheck);
            stage_4.AddRule(Enumerations.EFileAuditRule.Rule_PartitionCheck);
            stage_4.AddRule(Enumerations.EFileAuditRule.Rule_UnallocatedPLink);
            stage_4.AddViewTable(view_1_1);
            stage_4.AddViewTable(view_1_3);
            stage_4.AddViewTable(view_1_7);
            stage_4.AddViewTable(view_2_2);
            stage_4.AddViewTable(view_2_3);
            stage_4.AddViewTable(view_2_4);
            stage_4.AddViewTable(view_2_5);
            stage_4.AddViewTable(view_3_3);
            stage_4.AddViewTable(view_3_4);

            stageTables.Add(stage_2);
            stageTables.Add(stage_3);
            stageTables.Add(stage_4);
        }

        /// <summary>
        /// Linear scan with an exact, case-sensitive string comparison; an unknown or null id
        /// returns null rather than throwing.
        /// </summary>
        internal static ViewTable GetViewTable(string itemId) {
            foreach (ViewTable viewTable in AuditTable.viewTables) {
                if (viewTable.ItemId == itemId) {
                    return viewTable;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the view table's own list, not a copy, so a caller that modifies it changes the
        /// shared table; an unknown id gives a fresh empty list instead.
        /// </summary>
        internal static IList<Enumerations.EFileAuditErrorCode> GetErrorCodes(string itemId) {
            ViewTable viewTable = GetViewTable(itemId);
            if (viewTable != null) {
                return viewTable.ErrorCodes;
            }
            return new List<Enumerations.EFileAuditErrorCode>();
        }

        /// <summary>
        /// Picks the highest stage not above the request: for stage 3 the loop keeps stage_2, then
        /// stage_3, and skips stage_4; stage 7 yields stage_4; stage 1 or 0 matches nothing and
        /// returns null.
        /// </summary>
        internal static StageTable GetStageTable(int stage) {
            StageTable stageTable = null;
            foreach (StageTable iStageTable in stageTables) {
                if (iStageTable.Stage <= stage) {
                    stageTable = iStageTable;
                }
            }
            return stageTable;
        }

        /// <summary>
        /// Returns the found table's live rule list; below stage 2 an empty list comes back. For
        /// example, stage 2 gives the AEC, SFB and VoIP rules.
        /// </summary>
        internal static IList<Enumerations.EFileAuditRule> GetAuditRulesBasedOnStage(int stage) {
            StageTable stageTable = GetStageTable(stage);
            if (stageTable != null) {
                return stageTable.EFileAuditRules;
            }
            return new List<Enumerations.EFileAuditRule>();
        }

        /// <summary>
        /// ToList turns the lazy AllErrorCodes into a new list, so this result is a snapshot;
        /// duplicates are kept, and stage 3 lists CircularRouting twice.
        /// </summary>
        internal static IList<Enumerations.EFileAuditErrorCode> GetErrorCodesBasedOnStage(int stage) {
            StageTable stageTable = GetStageTable(stage);
            if (stageTable != null) {
                return stageTable.AllErrorCodes.ToList<Enumerations.EFileAuditErrorCode>();
            }
            return new List<Enumerations.EFileAuditErrorCode>();
        }

        /// <summary>
        /// Walks every stage table in turn, so codes repeat: view 1_1's codes come out three times,
        /// once per stage. The iterator runs only when enumerated.
        /// </summary>
        internal static IEnumerable<Enumerations.EFileAuditErrorCode> GetAllErrorCodes() {
            foreach (StageTable iStageTable in AuditTable.stageTables) {
                foreach (Enumerations.EFileAuditErrorCode errorCode in iStageTable.AllErrorCodes) {
                    yield return errorCode;
                }
            }
        }
    }

    /// <summary>
    /// Named list of error codes; equality is by reference because the class has no Equals
    /// override.
    /// </summary>
    internal class ViewTable {

        private string itemId;
        private List<Enumerations.EFileAuditErrorCode> errorCodes;
        /// <summary>
        /// Only sets defaults; the public constructor chains to it so errorCodes is never null.
        /// </summary>
        private ViewTable() {
            itemId = "";
            errorCodes = new List<Enumerations.EFileAuditErrorCode>();
        }
        public ViewTable(string itemId)
            : this() {
            this.itemId = itemId;
        }

        internal List<Enumerations.EFileAuditErrorCode> ErrorCodes {
            get { return errorCodes; }
        }

        public string ItemId {
            get { return itemId; }
        }

        /// <summary>
        /// Skips a code already present, so each code appears at most once per view.
        /// </summary>
        internal void AddCode(Enumerations.EFileAuditErrorCode errorCode) {
            if (!ErrorCodes.Contains(errorCode)) {
                ErrorCodes.Add(errorCode);
            }
        }
    }

    /// <summary>
    /// Groups rules and views under one stage number; both lists reject duplicates.
    /// </summary>
    internal class StageTable {

        private int stage;
        private IList<Enumerations.EFileAuditRule> eFileAuditRules;
        private IList<ViewTable> viewTables;

        internal StageTable(int stage) {
            this.stage = stage;
            this.eFileAuditRules = new List<Enumerations.EFileAuditRule>();
            this.viewTables = new List<ViewTable>();
        }

        internal IList<Enumerations.EFileAuditRule> EFileAuditRules {
            get { return eFileAuditRules; }
        }


        internal int Stage {
            get { return stage; }
        }

        internal IList<ViewTable> ViewTables {
            get { return viewTables; }
        }

        /// <summary>
        /// Lazy nested iterator over the view tables in the order they were added, reading each
        /// view's list at enumeration time.
        /// </summary>
        internal IEnumerable<Enumerations.EFileAuditErrorCode> AllErrorCodes {
            get {
                foreach (ViewTable viewTable in ViewTables) {
                    foreach (Enumerations.EFileAuditErrorCode errorCode in viewTable.ErrorCodes) {
                        yield return errorCode;
                    }
                }
            }
        }

        internal void AddRule(Enumerations.EFileAuditRule rule) {
            if (!eFileAuditRules.Contains(rule)) {
                eFileAuditRules.Add(rule);
            }
        }

        /// <summary>
        /// Contains uses reference equality here, so two distinct ViewTable objects with the same
        /// ItemId would both be kept.
        /// </summary>
        internal void AddViewTable(ViewTable viewTable) {
            if (!viewTables.Contains(viewTable)) {
                viewTables.Add(viewTable);
            }
        }
    }
}
