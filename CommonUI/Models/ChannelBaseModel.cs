/*
 * An abstract view model that shows one or more channels as one editable channel. Reads come from
 * the selected channel, and writes become set-value commands sent through the business manager's
 * command consumer. SetDataModelObjects supplies Config, the channel list and the selection, so
 * most properties depend on it having run. Each channel's property changes are passed on as this
 * model's own notifications. Adding a second channel turns a StandAlone model into Adhoc with
 * auto-sync on. Activate and Deactivate are used in pairs to switch metering and presence
 * reporting for the selected channel, and changing the selection while active moves presence to
 * the new channel.
 */
using BusinessModels;
using BusinessModels.Interfaces;
using Common;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using static CommonUI.Enumerations;
using static DmsProtocol_V1.Constants;
using ViewModelSupport;
using Common.Helpers;
using CommonUI.Helpers;

namespace CommonUI.Models
{
	public abstract class ChannelBaseModel : ViewModelBase
	{
		#region Constructor

		/// <summary>
		/// Hooks the collection so every channel added later gets the property relay, and hooks
		/// device changes so bindings re-read IsConnectedAndOffline.
		/// </summary>
		public ChannelBaseModel()
		{
			CommandConsumer = BusinessManager.Manager;
			KernelMgr = BusinessManager.Manager.KrnlManager;

			Channels.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(ChannelBases_CollectionChanged);
			KernelMgr.DevicesChangedEvent += KernelMgr_DevicesChangedEvent;
		}

		/// <summary>
		/// Meters and presence are switched off first, while the selection is still set. After that
		/// every handler this class attached is removed, including those on channels still in the
		/// list and on the group.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			Deactivate();

			Channels.CollectionChanged -= ChannelBases_CollectionChanged;
			foreach (var channel in Channels)
			{
				channel.PropertyChanged -= ChannelBase_PropertyChanged;
			}

			KernelMgr.DevicesChangedEvent -= KernelMgr_DevicesChangedEvent;

			if (Group != null)
			{
				Group.PropertyChanged -= Group_PropertyChanged;
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Public Events
		/// <summary>
		/// Raised by SetDataModelObjects once the new selection is in place, with null event args.
		/// </summary>
		public event EventHandler DataModelChanged;
		#endregion

		#region Event Handlers

		private void ChannelBases_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (IChannel channel in e.NewItems)
				{
					channel.PropertyChanged += new PropertyChangedEventHandler(ChannelBase_PropertyChanged);
				}
			}
			if (e.OldItems != null)
			{
				foreach (IChannel channel in e.OldItems)
				{
					channel.PropertyChanged -= ChannelBase_PropertyChanged;
				}
			}

			// Only StandAlone and Adhoc are switched by count here; Group and Template never
			// change. Adding a second channel to a StandAlone model gives Adhoc with IsAutoSync
			// forced on. Dropping back to one channel gives StandAlone again but leaves IsAutoSync
			// as it was.
			if (Channels.Count > 1 && ChannelType == EChannelType.StandAlone)
			{
				ChannelType = EChannelType.Adhoc;
				IsAutoSync = true;
				RaisePropertyChanged(nameof(IsAutoSync));
			}

			else if (Channels.Count <= 1 && ChannelType == EChannelType.Adhoc)
			{
				ChannelType = EChannelType.StandAlone;
			}
			RaisePropertyChanged(nameof(Channels));
		}

		/// <summary>
		/// Matching works only because the model's own property names are used as keys, so a
		/// channel property is relayed only if it is named exactly Name, Mute, Gain or
		/// PresenceValue. Mute and Gain also refresh their indeterminate flags.
		/// </summary>
		private void ChannelBase_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(Name):
					RaisePropertyChanged(nameof(Name));
					break;
				case nameof(Mute):
					RaisePropertyChanged(nameof(Mute));
					RaisePropertyChanged(nameof(MuteIndeterminate));
					break;
				case nameof(Gain):
					RaisePropertyChanged(nameof(Gain));
					RaisePropertyChanged(nameof(GainIndeterminate));
					break;
				case nameof(PresenceValue):
					RaisePropertyChanged(nameof(PresenceValue));
					break;
			}
		}

		private void KernelMgr_DevicesChangedEvent(object sender, DevicesChangedEventArgs args)
		{
			RaisePropertyChanged(nameof(IsConnectedAndOffline));
		}
		#endregion

		#region Properties

		public bool IsConnectedAndOffline 
		{
			get
			{
				// Config stays null until SetDataModelObjects runs, so reading this earlier
				// throws.
				return Config.IsConnectedAndOffline(SelectedChannel);
			}
		}

		/// <summary>
		/// Changed only by Activate and Deactivate; SelectedChannelChanged moves presence only
		/// while it is true.
		/// </summary>
		public bool IsActive { get; private set; }

		public bool IsConnected
		{
			get
			{
				return CommandConsumer.IsConnected();
			}
		}

		public ICommandConsumer CommandConsumer { get; private set; }

		protected KernelManager KernelMgr { get; private set; }
		protected BusinessManager BusinessMgr
		{
			get
			{
				return BusinessManager.Manager;
			}
		}

		private IChannel _SelectedChannel;
		public IChannel SelectedChannel
		{
			get
			{
				return _SelectedChannel;
			}
			set
			{
				var oldValue = _SelectedChannel;
				// The throw expression is evaluated before the assignment, so a null value leaves
				// the old selection in place and sends no commands.
				_SelectedChannel = value ?? throw new NullReferenceException(nameof(value));

				SelectedChannelChanged(oldValue, _SelectedChannel);
			}
		}

		protected virtual void SelectedChannelChanged(IChannel oldChannel, IChannel newChannel)
		{
			// Equals keeps reselecting the same channel from switching its presence off. Only
			// audio and gate presence move with the selection here; meters stay on the channel
			// that was active when Activate ran.
			if (oldChannel != null && !oldChannel.Equals(newChannel) && AreMetersAvailable && IsActive)
			{
				EnableAudioPresence(false, oldChannel);
				if (oldChannel as IHaveGate is IHaveGate oldGateChannel)
				{
					EnableGatePresence(false, oldGateChannel);
				}
			}

			if (newChannel != null && AreMetersAvailable && IsActive)
			{
				EnableAudioPresence(true, newChannel);
				if (newChannel as IHaveGate is IHaveGate gateChannel)
				{
					EnableGatePresence(true, gateChannel);
				}
			}

			// An empty property name tells bindings to refresh every property, since nearly all of
			// them read SelectedChannel.
			RaisePropertyChanged(string.Empty);
		}

		public EChannelType ChannelType { get; protected set; }

		public ObservableCollection<IChannel> Channels { get; private set; } = new ObservableCollection<IChannel>();

		public EDataType DataType
		{
			get
			{
				// With no channels this returns the enum's default value instead of indexing an
				// empty list.
				if (Channels.Count < 1)
					return default(EDataType);
				return Channels[0].DataType;
			}
		}

		public Enumerations.EUseContext UseContext { get; protected set; }

		public byte Mute
		{
			get
			{
				// read by name: the CP2, Huddle and Zalviro channel classes are no CChannelBase
				return (byte)CBaseObject.GetObjectProperty(SelectedChannel, nameof(Mute));
			}
			set
			{
				// Nothing is stored locally; the command goes through SetValue, so the getter
				// keeps showing the channel's own value.
				SetValue(CChannelBase.MutePropertyID, value, false);
			}
		}

		/// <summary>
		/// True when any channel's mute differs from the first channel's. An empty or
		/// single-channel list gives false.
		/// </summary>
		public bool MuteIndeterminate
		{
			get
			{
				bool first = true;
				byte mute = 0;

				foreach (IChannel channel in Channels)
				{
					if (first)
					{
						mute = (byte)CBaseObject.GetObjectProperty(channel, nameof(Mute));
						first = false;
					}

					if ((byte)CBaseObject.GetObjectProperty(channel, nameof(Mute)) != mute)
					{
						return true;
					}
				}

				return false;
			}
		}

		public virtual decimal Gain
		{
			get
			{
				return (decimal)CBaseObject.GetObjectProperty(SelectedChannel, nameof(Gain));
			}
			set
			{
				SetValue(CChannelBase.GainPropertyID, value, false);
			}
		}

		/// <summary>
		/// Works like MuteIndeterminate for decimal gain. For gains 0, 0 and -3, the third channel
		/// differs from the first and the result is true.
		/// </summary>
		public virtual bool GainIndeterminate
		{
			get
			{
				bool first = true;
				decimal gain = 0;

				foreach (IChannel channel in Channels)
				{
					if (first)
					{
						gain = (decimal)CBaseObject.GetObjectProperty(channel, nameof(Gain));
						first = false;
					}

					if ((decimal)CBaseObject.GetObjectProperty(channel, nameof(Gain)) != gain)
					{
						return true;
					}
				}

				return false;
			}
		}


		public string Name
		{
			get
			{
				// In an Adhoc model with one channel the real name is shown; with more channels
				// the combined-name resource is shown.
				switch (ChannelType)
				{
					case EChannelType.StandAlone:
						return SelectedChannel.Name;
					case EChannelType.Adhoc:
						if (Channels.Count > 1)
							return Properties.Resources.CombinedChannelName;
						else
							return SelectedChannel.Name;
					case EChannelType.Group:
						return GroupName;
					case EChannelType.Template:
						return Properties.Resources.TemplateNamePlaceholder;
					default:
						return string.Empty;
				}
			}
			set
			{
				// Renames are sent for StandAlone, to the selected channel, and for Group, as one
				// command addressed to the group's own locations with an empty group name. Adhoc
				// and Template renames send nothing.
				if (ChannelType == EChannelType.StandAlone)
				{
					SetValue(CChannelBase.NamePropertyID, value, false);
				}

				else if (ChannelType == EChannelType.Group)
				{
					ICmd cmd = CommandHelpers.PropertyToSetValueCommand(string.Empty, Group.LocationID, Group.RoomLocationID, CChannelBase.NamePropertyID, value);
					CommandConsumer.SendCommand(cmd);
				}
			}
		}

		/// <summary>
		/// Set in SetDataModelObjects; false for every type but StandAlone.
		/// </summary>
		public bool AllowSpaces { get; private set; }

		public string GroupName
		{
			get
			{
				if (Group != null)
					return Group.Name;
				else
					return string.Empty;
			}
		}

		public CGroup Group { get; protected set; }


		public bool AreMetersAvailable
		{
			get
			{
				return IsConnected;
			}
		}

		public byte PresenceValue
		{
			get
			{
				// The cast requires the selected channel to be a CChannelBase. Any other type
				// throws InvalidCastException, unlike the name-based reads used for Mute and Gain.
				return ((CChannelBase)SelectedChannel).PresenceValue;
			}
		}

		public bool IsAutoSync { get; set; }

		public bool IsAutoSyncVisible
		{
			get
			{
				return Channels.Count > 1 && ChannelType != EChannelType.Group;
			}

		}

		public bool IsSyncAllAvailable
		{
			get
			{
				return Channels.Count > 1
					&& UseContext != EUseContext.MacroRecord
					;
			}
		}


		public ConfigModel Config { get; private set; }

		/// <summary>
		/// More than one channel always counts as grouped. A single channel counts only if a group
		/// whose Type equals the numeric DataType lists its room location as a member.
		/// </summary>
		public bool InGroup
		{
			get
			{
				if (Channels.Count > 1)
				{
					return true;
				}

				foreach (CGroup group in Config.Config.Groups)
				{
					if (group.Type == (uint)DataType)
					{
						if (group.MemberRoomLocationIDs.Any((g) => g.Equals(this.Channels[0].RoomLocationID)))
						{
							return true;
						}
					}
				}
				return false;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Main entry point; call it before binding. Both argument checks run before any state
		/// changes.
		/// </summary>
		public virtual void SetDataModelObjects(List<IChannel> dataModels, ConfigModel config, EUseContext useContext, EChannelType groupType, CGroup group = null)
		{
			if (dataModels == null)
				throw new ArgumentNullException(nameof(dataModels));
			if (groupType == EChannelType.Group && group == null)
				throw new Exception($"When groupType is Group then group shouldn't be null: {groupType}");

			if (Group != null)
			{
				Group.PropertyChanged -= Group_PropertyChanged;
			}

			Config = config ?? throw new ArgumentNullException(nameof(config));
			UseContext = useContext;

			// ChannelType is set before the list is refilled, so the collection handler can still
			// adjust it. A StandAlone request with three channels ends as Adhoc, and an Adhoc
			// request with one channel ends as StandAlone.
			ChannelType = groupType;
			Group = group;
			if (Group != null)
			{
				Group.PropertyChanged += new PropertyChangedEventHandler(Group_PropertyChanged);
			}

			// Removed one at a time, since Clear raises a reset with no old items and the
			// collection handlers (here and in derived models) would detach nothing.
			while (Channels.Count > 0)
			{
				Channels.RemoveAt(Channels.Count - 1);
			}

			foreach (IChannel channel in dataModels)
			{
				Channels.Add(channel);
			}

			// Example: two channels as Adhoc or Group gives true; a single channel gives false
			// whatever the type.
			IsAutoSync = (Channels.Count > 1 && (ChannelType == EChannelType.Group || ChannelType == EChannelType.Adhoc));

			// An empty dataModels list throws out-of-range here, after the old channels have
			// already been removed.
			SelectedChannel = Channels[0];
			DataModelChanged?.Invoke(this, null);

			// Computed after the list is filled, because DataType reads the first channel.
			AllowSpaces = (ChannelType == EChannelType.StandAlone ? this.DataType.AreSpacesAllowedInName(KernelMgr.CurrentDeviceType) : false);

			RaisePropertyChanged(string.Empty);
		}

		public void SyncMute()
		{
			// Passing isSync true makes an Adhoc model send the selected channel's mute to every
			// channel even when IsAutoSync is off.
			SetValue(CChannelBase.MutePropertyID, Mute, true);
		}

		public virtual void SyncGain()
		{
			SetValue(CChannelBase.GainPropertyID, Gain, true);
		}

		/// <summary>
		/// Serializes the selected channel to XML and unwraps the first child element. For each
		/// other channel it builds a copy of that channel, overlays the XML values and sends the
		/// whole object in one set-value command.
		/// </summary>
		public void SyncAll()
		{
			if (Channels.Count > 1)
			{
				XElement xml = new XElement("Channel");
				SelectedChannel.ToXml(ref xml, "", 0);
				xml = xml.Elements().First();

				foreach (var ch in Channels)
				{
					// A channel is skipped if either its room location or its location matches the
					// selected one's, so only channels differing in both are written.
					if (!ch.RoomLocationID.Equals(SelectedChannel.RoomLocationID) && !ch.LocationID.Equals(SelectedChannel.LocationID))
					{
						// Requires every channel type to have a constructor that accepts the
						// channel itself.
						CChannelBase data = (CChannelBase)Activator.CreateInstance(ch.GetType(), (CChannelBase)ch) as CChannelBase;
						data.SetValues((CChannelBase)ch);

						data.FromXml(xml, "", true, true);
						// Runs after FromXml, so whatever it writes from ch into data wins over
						// values taken from the selected channel's XML.
						ch.CopyPropertiesTo(data, data.GetIdentifiers());

						var cmd = new CSetValueObjectCmd()
						{
							ObjectData = data,
							LocationID = new CLocationID(ch.LocationID),
							RoomLocationID = new CLocationID(ch.RoomLocationID),
							PropertyID = (uint)data.DataType
						};

						CommandConsumer.SendCommand(cmd);
					}
				}
			}
		}

		public bool CanSyncAll
		{
			get
			{
				return Channels.Count > 1;
			}
		}


		public bool CanPaste()
		{
			return ChannelHelpers.CanPaste(Channels.ToList());
		}

		public bool CanCopy()
		{
			return Channels.Count > 0;
		}

		[STAThread]
		public void Copy()
		{
			ChannelHelpers.Copy(SelectedChannel);
		}

		public void Paste()
		{
			ChannelHelpers.Paste(Channels.ToList(), CommandConsumer);
		}

		public void Activate()
		{
			// Does nothing while disconnected or already active. Gate presence is switched on only
			// for channels that have a gate.
			if (AreMetersAvailable && !IsActive)
			{
				IsActive = true;

				EnableMeters(true, SelectedChannel);
				EnableAudioPresence(true, SelectedChannel);

				if (SelectedChannel as IHaveGate is IHaveGate gateChannel)
				{
					EnableGatePresence(true, gateChannel);
				}
			}
		}

		public void Deactivate()
		{
			// While disconnected this does nothing, so IsActive keeps its value.
			if (AreMetersAvailable && IsActive)
			{
				IsActive = false;

				EnableMeters(false, SelectedChannel);
				EnableAudioPresence(false, SelectedChannel);

				if (SelectedChannel as IHaveGate is IHaveGate gateChannel)
				{
					EnableGatePresence(false, gateChannel);
				}
			}
		}

		public bool RecordViewChange(string propertyName, object value)
		{
			return BusinessMgr.HistoryManager.RecordAction(
				new ActionBundle(typeof(SetViewAction), this, propertyName, value));
		}

		public bool RecordDialogChange(Func<Window> initDiagLogic, bool isModal = true)
		{
			return BusinessMgr.HistoryManager.RecordAction(
				new ActionBundle(typeof(RecordDialogAction), initDiagLogic, BusinessMgr.HistoryManager, isModal)); 
		}

		public CLocationID GetRoomLocationID()
		{
			if (SelectedChannel == null)
				return new CLocationID();

			return (SelectedChannel as CChannel).RoomLocationID;
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Called only from Activate and Deactivate, always with the selected channel.
		/// </summary>
		protected abstract void EnableMeters(bool enable, IChannel channel);
		protected CLocationID GetParentLocation()
		{
			return KernelMgr.GetParentLocationID((SelectedChannel as CChannel).LocationID, 1);
		}
		
		protected void EnableAudioPresence(bool enable, IChannel channel)
		{
			// A one-element array addressed by the channel's room location; Enable is 1 to start
			// reporting and 0 to stop.
			var ap = new CAudioPresence[]
			{
				new CAudioPresence()
				{
					RoomLocationID = new CLocationID(channel.RoomLocationID)
				}
			};

			var cmd = new CAudioPresenceCmd()
			{
				Enable = (byte)(enable ? 1 : 0),
				AudioPresence = ap
			};

			CommandConsumer.SendCommand(cmd);
		}

		protected void EnableGatePresence(bool enable, IHaveGate gateChannel)
		{
			var ap = new CGatePresence[]
			{
				new CGatePresence()
				{
					// Addressed by the gate's room location, not the channel's.
					RoomLocationID = new CLocationID(gateChannel.Gate.RoomLocationID)
				}
			};

			var cmd = new CGatePresenceCmd()
			{
				Enable = (byte)(enable ? 1 : 0),
				GatePresence = ap
			};

			CommandConsumer.SendCommand(cmd);
		}

		/// <summary>
		/// Routing rule: StandAlone, Group and Template models, or Adhoc models with neither
		/// auto-sync nor a sync request, send one command to the selected channel. Otherwise an
		/// Adhoc model sends one per channel, selection included. With three Adhoc channels and
		/// IsAutoSync off, Mute sends one command and SyncMute sends three.
		/// </summary>
		protected void SetValue(uint propertyID, object value, bool isSync = false)
		{
			if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
			{
				var cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, SelectedChannel.LocationID, SelectedChannel.RoomLocationID, propertyID, value);
				CommandConsumer.SendCommand(cmd);
			}
			else if (ChannelType == EChannelType.Adhoc)
			{
				foreach (IChannel channel in Channels)
				{
					var cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, channel.LocationID, channel.RoomLocationID, propertyID, value);
					CommandConsumer.SendCommand(cmd);
				}
			}
		}

		/// <summary>
		/// Same routing as SetValue, but the single-command case uses the given locations; the
		/// Adhoc fan-out ignores them and uses each channel's own.
		/// </summary>
		protected void SetObjectValue(CLocationID locationID, CLocationID roomLocationID, uint propertyID, object value, bool isSync = false)
		{
			if (ChannelType == EChannelType.StandAlone || ChannelType == EChannelType.Group || ChannelType == EChannelType.Template || (!IsAutoSync && !isSync))
			{
				var cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, locationID, roomLocationID, propertyID, value);
				CommandConsumer.SendCommand(cmd);
			}
			else if (ChannelType == EChannelType.Adhoc)
			{
				foreach (IChannel channel in Channels)
				{
					var cmd = CommandHelpers.PropertyToSetValueCommand(GroupName, channel.LocationID, channel.RoomLocationID, propertyID, value);
					CommandConsumer.SendCommand(cmd);
				}
			}
		}

		/// <summary>
		/// Sent as is with no ChannelType routing, so Adhoc models do not fan this out.
		/// </summary>
		protected void SetValueObjectProperty(CLocationID roomLocationID, string propertyName, object value, uint objectDatalength = 0)
		{
			var cmd = new CSetValueObjectPropertyCmd()
			{
				RoomLocationID = new CLocationID(roomLocationID),
				PropertyName = propertyName,
				SuccessStatus = true,
				ObjectData = value,
				ObjectDataLength = objectDatalength,
			};

			CommandConsumer.SendCommand(cmd);
		}

		protected bool AlreadyAssignedToGatingGroup(IChannel channel)
		{
			// True when any gating group lists the channel's room location among its mic location
			// IDs.
			if (Config.GetAllGatingGroupPropObj().Where(g => g.MicLocationIDs.Any(memberId => memberId.Equals(channel.RoomLocationID))).ToList().Any())
			{
				return true;
			}
			return false;
		}
		#endregion

		#region Private Methods

		private void Group_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the group's name is relayed, because Name is the only model property that reads
			// the group.
			if (e.PropertyName == "Name")
				RaisePropertyChanged("Name");
		}
		#endregion

		#region Typedef
		/// <summary>
		/// StandAlone and Adhoc are switched by channel count in the collection handler; Group
		/// needs a CGroup passed to SetDataModelObjects.
		/// </summary>
		public enum EChannelType { StandAlone, Adhoc, Group, Template }
		#endregion
	}
}
