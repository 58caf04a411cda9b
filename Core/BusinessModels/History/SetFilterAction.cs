/*
 * An undoable change of one filter on a channel. The constructor keeps the new filter command,
 * then reads the current filter from the config and rebuilds it as an old command of the matching
 * command class, so that undo sends the previous settings back. If the new command carries a group
 * name, that name becomes the display name and is also copied onto the old command. Otherwise the
 * display name is the channel name, found from the parent of the filter location. Later filter
 * actions on the same room location merge into this one by taking over their new command. A
 * following action that sets back this step's old command marks the pair as cancelling.
 */
using System;
using System.Collections.Generic;
using DmsProtocol_V1;
using UndoFramework;
using UndoFramework.Interfaces;

namespace BusinessModels.History
{
    public class SetFilterAction : AbstractAction
    {

        #region Constructor
        /// <summary>
        /// The consumer is stored before the null check. A null command, config or location throws
        /// NotSupportedException.
        /// </summary>
        public SetFilterAction(Interfaces.ICommandConsumer commandConsumer, DmsProtocol_V1.CConfig cConfig, DmsProtocol_V1.ICmd newCommand, DmsProtocol_V1.CLocationID filterLocation)
        {
            CommandConsumer = commandConsumer;
            if (newCommand == null || cConfig == null || filterLocation == null)
            {
                throw new NotSupportedException("Null command received for SetValueAction");
            }

            this.NewCommand = newCommand;
            // The old command must exist before SetGroupData runs, because that method writes the
            // group name onto it.
            this.PopulateOldCommand(cConfig, filterLocation);

            // A group name overrides any channel name that PopulateOldCommand has already put into
            // CommandName.
            if (this.IsGroupCommand)
            {
                this.CommandName = this.GroupName;
                this.SetGroupData();
            }

            this.AllowToMergeWithPrevious = true;
            this.ExecuteCount++;
            this.EActionType = EActionType.Normal;
        }
        #endregion Constructor

        #region Properties
        public Interfaces.ICommandConsumer CommandConsumer { get; }

        public DmsProtocol_V1.ICmd NewCommand { get; private set; }
        public DmsProtocol_V1.ICmd OldCommand { get; private set; }
        #endregion Properties

        /// <summary>
        /// Both properties read NewCommand on every access. After a merge replaces NewCommand, they
        /// follow the group of the latest merged command.
        /// </summary>
        public bool IsGroupCommand => !string.IsNullOrEmpty(GetGroupName(this.NewCommand));
        public string GroupName => GetGroupName(this.NewCommand);

        #region AbstractAction Members
        protected override void UnExecuteCore()
        {
            // Undo sends the filter as it stood before the first step of any merged run.
            this.CommandConsumer.SendCommand(this.OldCommand);
        }

        protected override void ExecuteCore()
        {
            this.CommandConsumer.SendCommand(this.NewCommand);
        }

        /// <summary>
        /// Rebuilds the current filter as a command that undo can send.
        /// </summary>
        void PopulateOldCommand(CConfig config, CLocationID filterLocID)
        {
            // The filter is looked up as a room object first, then as a general object, and a
            // NullReferenceException is thrown when neither lookup finds it. The cast throws
            // InvalidCastException if the object found is not a CFilter.
            CFilter outValue = (CFilter)config.GetRoomObject(filterLocID);
            if (outValue == null)
            {
                outValue = (CFilter)config.GetObject(filterLocID);
            }
            if (outValue == null)
            {
                throw new NullReferenceException("_FilterCache");
            }

            // Only locations with more than two nodes name the channel. For example, nodes [a, b,
            // c] give the parent [a, b], whose object is cast to IChannel. With two nodes or
            // fewer, CommandName is not set here.
            if (filterLocID.IDNode.Length > 2)
            {
                CIDNode[] tempIds = new CIDNode[filterLocID.IDNode.Length - 1];
                Array.Copy(filterLocID.IDNode, tempIds, tempIds.Length);
                CLocationID temp = new CLocationID() { IDNode = tempIds };
                IChannel channel = (IChannel)config.GetRoomObject(temp);
                if (channel == null)
                {
                    channel = (IChannel)config.GetObject(temp);
                }
                if(channel == null)
                {
                    throw new NullReferenceException("channel");
                }

                this.CommandName = channel.Name;
            }

            // Each filter type maps to the command class that carries its fields, and every
            // location is built anew through the CLocationID constructor. A filter type not listed
            // here leaves OldCommand unset.
            switch ((EFilterType)outValue.FilterType)
            {
                case EFilterType.ButterworthCrossover:
                case EFilterType.BesselCrossover:
                case EFilterType.LinkwitzRileyCrossover:
                    {
                        // The three crossover kinds share one pass-filter command, and Type tells
                        // them apart.
                        this.OldCommand = new CPassFilterCmd()
                        {
                            LocationID = new CLocationID(outValue.LocationID),
                            RoomLocationID = new CLocationID(outValue.RoomLocationID),
                            Type = outValue.FilterType,
                            Frequency = outValue.Frequency,
                            Enable = outValue.Enable
                        };
                    }
                    break;
                case EFilterType.LowShelving:
                case EFilterType.HighShelving:
                    {
                        // Shelving filters also keep their gain.
                        this.OldCommand = new CShelvingFilterCmd()
                        {
                            LocationID = new CLocationID(outValue.LocationID),
                            RoomLocationID = new CLocationID(outValue.RoomLocationID),
                            Type = outValue.FilterType,
                            Frequency = outValue.Frequency,
                            FilterGain = outValue.FilterGain,
                            Enable = outValue.Enable
                        };
                    }
                    break;
                case EFilterType.PEQ:
                    {
                        // PEQ and Notch commands have no Type field here; the command class itself
                        // stands for the filter type.
                        this.OldCommand = new CPeqFilterCmd()
                        {
                            LocationID = new CLocationID(outValue.LocationID),
                            RoomLocationID = new CLocationID(outValue.RoomLocationID),
                            Frequency = outValue.Frequency,
                            FilterGain = outValue.FilterGain,
                            Bandwidth = outValue.Bandwidth,
                            Enable = outValue.Enable
                        };
                        break;
                    }
                case EFilterType.Notch:
                    {
                        this.OldCommand = new CNotchFilterCmd()
                        {
                            LocationID = new CLocationID(outValue.LocationID),
                            RoomLocationID = new CLocationID(outValue.RoomLocationID),
                            Frequency = outValue.Frequency,
                            Bandwidth = outValue.Bandwidth,
                            Enable = outValue.Enable
                        };
                        break;
                    }
                case EFilterType.CDHorn:
                    {
                        // The CD horn filter keeps only its frequency and enable flag.
                        this.OldCommand = new CHornFilterCmd()
                        {
                            LocationID = new CLocationID(outValue.LocationID),
                            RoomLocationID = new CLocationID(outValue.RoomLocationID),
                            Frequency = outValue.Frequency,
                            Enable = outValue.Enable
                        };
                    }
                    break;
                case EFilterType.CrossoverHighPassX24:
                case EFilterType.CrossoverHighPassX48:
                case EFilterType.CrossoverHighPassX96:
                    {
                        // The high-pass crossovers also keep slope and subtype, and Type records
                        // which of the three slopes applies.
                        this.OldCommand = new CCrossoverFilterCmd()
                        {
                            LocationID = new CLocationID(outValue.LocationID),
                            RoomLocationID = new CLocationID(outValue.RoomLocationID),
                            Type = outValue.FilterType,
                            Frequency = outValue.Frequency,
                            Slope = outValue.FilterSlope,
                            FilterSubType = outValue.FilterSubType,
                            Enable = outValue.Enable
                        };
                        break;
                    }
                case EFilterType.None:
                    {
                        // With no filter set, undo sends a clear command that carries only the two
                        // locations.
                        this.OldCommand = new CClearFilterCmd()
                        {
                            LocationID = new CLocationID(outValue.LocationID),
                            RoomLocationID = new CLocationID(outValue.RoomLocationID)
                        };
                    }
                    break;
            }
        }

        /// <summary>
        /// Puts the group name of the new command onto the old command, so that undo is applied to
        /// the whole group as well. Only the first class that matches is handled.
        /// </summary>
        void SetGroupData()
        {
            if (this.OldCommand is CClearFilterCmd clrCmd)
            {
                clrCmd.GroupName = this.GroupName;
                return;
            }
            if (this.OldCommand is CCrossoverFilterCmd corCmd)
            {
                corCmd.GroupName = this.GroupName;
                return;
            }
            if (this.OldCommand is CHornFilterCmd hornCmd)
            {
                hornCmd.GroupName = this.GroupName;
                return;
            }
            if (this.OldCommand is CNotchFilterCmd notchCmd)
            {
                notchCmd.GroupName = this.GroupName;
                return;
            }
            if (this.OldCommand is CPeqFilterCmd peqCmd)
            {
                peqCmd.GroupName = this.GroupName;
                return;
            }
            if (this.OldCommand is CShelvingFilterCmd shelfCmd)
            {
                shelfCmd.GroupName = this.GroupName;
                return;
            }
            if (this.OldCommand is CPassFilterCmd passCmd)
            {
                passCmd.GroupName = this.GroupName;
                return;
            }
        }

        /// <summary>
        /// Any other command type, and null, yields an empty string, so IsGroupCommand is false for
        /// them.
        /// </summary>
        private static string GetGroupName(DmsProtocol_V1.ICmd cmd)
        {
            if (cmd is CClearFilterCmd clrCmd)
            {
                return clrCmd.GroupName;
            }
            if (cmd is CCrossoverFilterCmd corCmd)
            {
                return corCmd.GroupName;
            }
            if (cmd is CHornFilterCmd hornCmd)
            {
                return hornCmd.GroupName;
            }
            if (cmd is CNotchFilterCmd notchCmd)
            {
                return notchCmd.GroupName;
            }
            if (cmd is CPeqFilterCmd peqCmd)
            {
                return peqCmd.GroupName;
            }
            if (cmd is CShelvingFilterCmd shelfCmd)
            {
                return shelfCmd.GroupName;
            }
            if (cmd is CPassFilterCmd passCmd)
            {
                return passCmd.GroupName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Any command type not listed yields a freshly constructed CLocationID. The clear command
        /// returns early, and the other types assign their value and fall through to the return.
        /// </summary>
        private static CLocationID GetRoomLocationID(DmsProtocol_V1.ICmd cmd)
        {
            CLocationID roomLocID = new CLocationID();
            if (cmd is CClearFilterCmd clrCmd)
            {
                return clrCmd.RoomLocationID;
            }
            if (cmd is CCrossoverFilterCmd corCmd)
            {
                roomLocID = corCmd.RoomLocationID;
            }
            else if (cmd is CHornFilterCmd hornCmd)
            {
                roomLocID = hornCmd.RoomLocationID;
            }
            else if (cmd is CNotchFilterCmd notchCmd)
            {
                roomLocID = notchCmd.RoomLocationID;
            }
            else if (cmd is CPeqFilterCmd peqCmd)
            {
                roomLocID = peqCmd.RoomLocationID;
            }
            else if (cmd is CShelvingFilterCmd shelfCmd)
            {
                roomLocID = shelfCmd.RoomLocationID;
            }
            else if (cmd is CPassFilterCmd passCmd)
            {
                roomLocID = passCmd.RoomLocationID;
            }

            return roomLocID;
        }

        public override bool TryToMerge(IAction followingAction)
        {
            // Actions match on the room location of their old commands. This step keeps its own
            // OldCommand and takes the later NewCommand, so one undo restores the state from
            // before the whole run. Example: 100 Hz then 200 Hz on the same room location merge
            // into one step, with old set to the original value and new set to 200 Hz.
            if ((followingAction as SetFilterAction) is SetFilterAction setFilterAction &&
                GetRoomLocationID(setFilterAction.OldCommand).Equals(GetRoomLocationID(this.OldCommand)))
            {
                // Si pareil donc c'est le meme objet on set alors seulement la nouvelle value !
                this.NewCommand = setFilterAction.NewCommand;
                return true;
            }
            return false;
        }

        public override bool IsOnInitialState(IAction followingAction, bool ignoreInitialState)
        {
            // When the caller asks to ignore the initial state, no pair is ever reported as
            // cancelling.
            if (ignoreInitialState)
            {
                return false;
            }

            // A following step on the same room location whose new command equals this step's old
            // command brings the filter back to where it started. The test relies on the command
            // classes' own Equals.
            if ((followingAction as SetFilterAction) is SetFilterAction setFilterAction &&
                GetRoomLocationID(setFilterAction.OldCommand).Equals(GetRoomLocationID(this.OldCommand)) &&
                setFilterAction.NewCommand.Equals(this.OldCommand))
            {
                return true;
            }

            return false;
        }

        public override bool Equals(IAction action)
        {
            // Equality here is by reference only: two distinct actions on the same filter never
            // compare equal.
            if ((action as SetFilterAction) is SetFilterAction setFilterAction && setFilterAction == this)
            {
                return true;
            }

            return false;
        }

        public override string ToString()
        {
            // A positive count shows the new command's payload type, otherwise the old one's.
            // CommandName may be empty when there is no group and the location is short.
            if (this.ExecuteCount > 0)
            {
                return $"{this.CommandName} {this.NewCommand.PayloadType}";
            }
            else
            {
                return $"{this.CommandName} {this.OldCommand.PayloadType}";
            }
        }

        public override IEnumerable<KindPair> ToStringSequence(bool isTransaction = false)
        {
            // The label is the group or channel name, followed by a generic filter operation.
            yield return new KindPair(EValueType.ValueType, this.CommandName);
            yield return new KindPair(EValueType.Operation, "Filter...");
        }

        #endregion AbstractAction Members
    }
}
