/*
 * Backs a custom-beam editor for one microphone channel: it mirrors the channels into
 * ConfigChannels, relays their and their zones' property changes, and keeps BeamCollection in step
 * with the channel's AllocatedCustomBeams bitmask, where bit n stands for beam n+1. Edits either
 * change BeamPrintVM items directly or build a new bitmask and send it as a set-value command
 * through SetValue or SetObjectValue, which route by channel type. DataModelObjectsChanged must
 * run before anything that reads ActiveChannel, and UpdateStandardData before
 * GenerateBeamPrintsFromStandardPattern. A one-shot dispatcher timer refreshes BMA360MicCopy so
 * AreMicChannelsEqual can compare it with the live channel.
 */
using static CommonUI.Models.ChannelBaseModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

using CommonUI.Helpers;
using CommonUI.ViewModels;

using DmsProtocol_V1;

using System.Threading.Tasks;
using System.Globalization;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace CommonUI.Models
{
	public class CustomBeamModel : ExtendedChannelModel
	{
		#region variables

		/// <summary>
		/// Centre of the square canvas; the two point conversions shift by it, so a centre-origin
		/// point (0,0) becomes canvas point (600,600).
		/// </summary>
		private const double BEAMPRINT_MIDDLE_CANVAS_POINT = 600d;
		/// <summary>
		/// Full side length of the canvas, twice the middle point.
		/// </summary>
		private const double BEAMPRINT_CANVAS_SIZE = 1200d;

		/// <summary>
		/// Mirrors Channels; ConfigChannels_CollectionChanged hooks each added channel and its
		/// zones, so items must implement IBMAZones as well.
		/// </summary>
		public ObservableCollection<IBMA360Config> ConfigChannels { get; private set; } = new();
		/// <summary>
		/// Parent device properties of the selected channel; their change events are re-raised
		/// under the same property names.
		/// </summary>
		private INotifyPropertyChanged DevProps = null;

		/// <summary>
		/// Matched as text against the first field of each BeamConfig row.
		/// </summary>
		private int _BmaReference;

		/// <summary>
		/// Resource name, then row key, then the row's fields; null until UpdateStandardData is
		/// called.
		/// </summary>
		private Dictionary<string, Dictionary<string, List<string>>> _AllGeneratedResources;

		/// <summary>
		/// Only index 2 is read here, to find the beam configuration table.
		/// </summary>
		private readonly string[] allResources = { "VersionInfo", "SizePattern", "BeamConfig" };

		private ObservableCollection<BeamPrintVM> _BeamCollection = new ObservableCollection<BeamPrintVM>();

		//create the timer, priority and dispatcher required
		private DispatcherTimer _UpdateResetBMA360CopyTimer = new DispatcherTimer(DispatcherPriority.Input, System.Windows.Application.Current.Dispatcher);
		/// <summary>
		/// Serialises the timer tick handler.
		/// </summary>
		private readonly object _syncObject = new object();
		#endregion

		#region constructor

		/// <summary>
		/// Constructing needs a running WPF Application, because the timer is bound to
		/// Application.Current.Dispatcher.
		/// </summary>
		public CustomBeamModel()
		{

			ConfigChannels.CollectionChanged += ConfigChannels_CollectionChanged;
			this.BeamCollection.CollectionChanged += this.BeamCollection_CollectionChanged;

			//set the time interval to 1100 milliseconds (1.1 seconds)
			_UpdateResetBMA360CopyTimer.Interval = new TimeSpan(0, 0, 0, 1, 100);
			//when the interval is elapsed
			_UpdateResetBMA360CopyTimer.Tick += UpdateResetBMA360CopyTimer_Tick;

			// The first copy is taken about 1.1 s later on the dispatcher; if ActiveChannel is
			// still null then, the copy stays null.
			ResetBMA360MicCopy();
		}
		#endregion

		#region protected methods

		/// <summary>
		/// Every handler is detached by hand before clearing, because Clear raises a Reset event
		/// with no OldItems, so ConfigChannels_CollectionChanged would unhook nothing.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (DevProps != null)
			{
				DevProps.PropertyChanged -= DevProps_PropertyChanged;
			}
			ConfigChannels.CollectionChanged -= ConfigChannels_CollectionChanged;
			this.BeamCollection.CollectionChanged -= this.BeamCollection_CollectionChanged;
			_UpdateResetBMA360CopyTimer.Tick -= UpdateResetBMA360CopyTimer_Tick;

			foreach (IBMA360Config config in ConfigChannels)
			{
				config.PropertyChanged -= Channel_PropertyChanged;
				foreach (CBFZone zone in ((IBMAZones)config).BFZones)
				{
					zone.PropertyChanged -= Zone_PropertyChanged;
				}
			}
			ConfigChannels.Clear();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Maps a channel's property names onto this model's members; CustomBeam surfaces as
		/// IsCustomBeams, while allocation and zone changes rebuild the beam prints instead of only
		/// notifying.
		/// </summary>
		private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			switch (e.PropertyName)
			{
				case "CustomBeam":
					RaisePropertyChanged("IsCustomBeams");
					break;
				case "MeasurementUnits":
					RaisePropertyChanged("MeasurementUnits");
					break;
				case "CeilingHeight":
					RaisePropertyChanged("CeilingHeight");
					break;
				case "BeamRotation":
					RaisePropertyChanged("BeamRotation");
					break;
				case "AllocatedCustomBeams":
					UpdateCustomBeamsAllocation();
					break;
				case "BFZone":
					RecreateCustomBeams();
					break;
			}
		}

		private void RecreateCustomBeams()
		{
			this.GenerateBeamPrintsFromAllocatedCustomBeams();
		}

		/// <summary>
		/// Rebuilds a bitmask from the beam numbers currently shown and regenerates the prints only
		/// when it differs from the channel's mask, so a change the view already holds does not
		/// redraw. It runs synchronously on the application dispatcher because it reads
		/// BeamCollection and may rebuild it.
		/// </summary>
		private void UpdateCustomBeamsAllocation()
		{
			System.Windows.Application.Current.Dispatcher.Invoke(() =>
			{
				uint channelAllocatedBeams = this.ActiveChannel.AllocatedCustomBeams;
				List<BeamPrintVM> beamCollectionList = BeamCollection.ToList();
				uint beamCollectionAllocatedBeams = 0;
				foreach (BeamPrintVM beam in beamCollectionList)
				{
					// Beam n sets bit n-1; beams 1 and 3 give 1 | 4 = 5.
					beamCollectionAllocatedBeams = (((Convert.ToUInt32(1) << (beam.BeamNumber - 1)) | beamCollectionAllocatedBeams));
				}

				if (channelAllocatedBeams != beamCollectionAllocatedBeams)
				{
					// recreate beams
					RecreateCustomBeams();
				}
			});
		}



		/// <summary>
		/// New items are cast to IBMAZones, so a channel without zones throws here.
		/// </summary>
		private void ConfigChannels_CollectionChanged(object sender,
			NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (IBMAZones newChannel in e.NewItems)
				{
					newChannel.PropertyChanged += Channel_PropertyChanged;
					foreach (CBFZone zone in newChannel.BFZones)
					{
						zone.PropertyChanged += Zone_PropertyChanged;
					}
				}
			}
			if (e.OldItems != null)
			{
				foreach (IBMAZones oldChannel in e.OldItems)
				{
					oldChannel.PropertyChanged -= Channel_PropertyChanged;
					foreach (CBFZone zone in oldChannel.BFZones)
					{
						zone.PropertyChanged -= Zone_PropertyChanged;
					}
				}
			}
		}

		private void BeamCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (var item in e.NewItems)
				{
					var itemAdded = (BeamPrintVM)item;
				}
			}

			if (e.OldItems != null)
			{
				foreach (var item in e.OldItems)
				{
					var itemRemoved = (BeamPrintVM)item;
				}
			}
		}

		/// <summary>
		/// The name is passed on unchanged, so only members of this model with the same name are
		/// refreshed.
		/// </summary>
		private void Zone_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}
		private void DevProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}

		//tick event for timer
		private void UpdateResetBMA360CopyTimer_Tick(object sender, EventArgs e)
		{
			// Stopping first makes each Start a single delayed refresh; InvalidateRequerySuggested
			// makes WPF re-query command CanExecute against the new copy.
			lock (_syncObject)
			{
				if (_UpdateResetBMA360CopyTimer != null)
				{
					_UpdateResetBMA360CopyTimer.Stop();
					//call what needs to be done
					this.BMA360MicCopy = this.ActiveChannel;
					CommandManager.InvalidateRequerySuggested();
				}
			}
		}
		#endregion

		#region protected methods overrides

		/// <summary>
		/// Called when the selected channel changes: resets ActiveChannel and its copy, re-mirrors
		/// Channels with fresh subscriptions, then looks up the parent device properties.
		/// </summary>
		protected override void DataModelObjectsChanged(IChannel selectedChannel)
		{
			this.ActiveChannel = (IBMA360Config)selectedChannel;
			this.BMA360MicCopy = this.ActiveChannel;

			foreach (IBMA360Config config in ConfigChannels)
			{
				config.PropertyChanged -= Channel_PropertyChanged;
				foreach (CBFZone zone in ((IBMAZones)config).BFZones)
				{
					zone.PropertyChanged -= Zone_PropertyChanged;
				}
			}

			// The unhooking above has to come first, because Clear gives the collection handler no
			// OldItems.
			ConfigChannels.Clear();
			foreach (IBMA360Config config in Channels)
			{
				ConfigChannels.Add(config);
			}
			if (DevProps != null)
				DevProps.PropertyChanged -= DevProps_PropertyChanged;
			DevProps = null;
			// Templates skip the parent lookup, so DevProps stays null for them.
			if (ChannelType != EChannelType.Template)
			{
				if (this.KernelMgr.GetParent(this.SelectedChannel.LocationID, out object paramParent, 1) ==
					Common.EErrorCode.NoError)
				{
					// Only these two parent types are tracked; any other parent leaves DevProps
					// null.
					if (paramParent is CZalviroDeviceProps props)
					{
						DevProps = props;
						DevProps.PropertyChanged += DevProps_PropertyChanged;
					}
					if (paramParent is CBMA360DeviceProps props1)
					{
						DevProps = props1;
						DevProps.PropertyChanged += DevProps_PropertyChanged;
					}
				}
			}
		}
		#endregion

		public ObservableCollection<BeamPrintVM> BeamCollection
		{
			get
			{
				return this._BeamCollection;
			}
		}

		public IBMA360Config ActiveChannel
		{
			get
			{
				return this._ActiveChannel;
			}

			set
			{
				this._ActiveChannel = value;
			}
		}

		/// <summary>
		/// Reads SelectedChannel but writes by command only, so the getter shows the old value
		/// until the channel raises CustomBeam.
		/// </summary>
		public bool IsCustomBeams
		{
			get
			{
				return ((IBMA360Config)SelectedChannel).CustomBeam;
			}

			set
			{
				SetValue(CBMA360Microphone.CustomBeamPropertyID, value);
			}
		}


		/// <summary>
		/// The setter pushes the flag to every existing beam; beams created later get it through
		/// their constructor argument.
		/// </summary>
		public bool ShowContourLines
        {
			get { return _ShowContourLines; }
			set
			{
				_ShowContourLines = value;
				foreach (BeamPrintVM beamPrintVM in BeamCollection)
				{
					beamPrintVM.IsDisplayAsContourLines = _ShowContourLines;
				}
				RaisePropertyChanged(nameof(ShowContourLines));
			}
        }
		private bool _ShowContourLines = false;


		/// <summary>
		/// Stores a copy made by the copy constructor of ActiveChannel's concrete type, so the type
		/// check is made on ActiveChannel, not on value; any other type leaves the old copy in
		/// place.
		/// </summary>
		public IBMA360Config BMA360MicCopy
		{
			get { return _BMA360MicCopy; }
			set
			{
				if (this.ActiveChannel is CBMA360Microphone)
				{
					this._BMA360MicCopy = new CBMA360Microphone((CBMA360Microphone)value);
				}
				else if (this.ActiveChannel is CBMA360DanteMicrophone)
				{
					this._BMA360MicCopy = new CBMA360DanteMicrophone((CBMA360DanteMicrophone)value);
				}
			}
		}

		private IBMA360Config _ActiveChannel = null;
		private IBMA360Config _BMA360MicCopy = null;

		public Enumerations.EMeasurementUnits MeasurementUnits
		{
			get
			{
				return (Enumerations.EMeasurementUnits)this.ActiveChannel.MeasurementUnits;
			}
		}

		/// <summary>
		/// The setter only sends a command; the getter keeps returning the old height until the
		/// channel raises CeilingHeight.
		/// </summary>
		public decimal CeilingHeight
		{
			get { return this.ActiveChannel.CeilingHeight; }

			set
			{
				SetValue(CBMA360Microphone.CeilingHeightPropertyID, value);
			}
		}

		public decimal BeamRotation
		{
			get { return this.ActiveChannel.BeamRotation; }

			set
			{
				SetValue(CBMA360Microphone.BeamRotationPropertyID, value);
			}
		}

		/// <summary>
		/// Disposes and drops all prints, then creates one for each set bit: bit i uses zone i and
		/// beam number i+1, with enabled taken from the same bit of EnabledCustomBeams and muted
		/// when the zone's Mute is 1. For mask 9 (binary 1001) beams 1 and 4 are built from zones 0
		/// and 3, so every set bit needs a matching zone.
		/// </summary>
		public void GenerateBeamPrintsFromAllocatedCustomBeams()
		{
			foreach (BeamPrintVM beam in this.BeamCollection)
			{
				beam.Dispose();
			}
			this.BeamCollection.Clear();

			uint beamVal = this.ActiveChannel.AllocatedCustomBeams;
			uint enabledsVal = this.ActiveChannel.EnabledCustomBeams;

			List<CBFZone> bfZones = ((IBMAZones)this.ActiveChannel).BFZones.ToList();
			// The unchecked cast keeps the bit pattern, so bit 31 of a mask above int.MaxValue
			// still reads as set.
			BitArray beams = new BitArray(new int[1] { unchecked((int)beamVal) });
			BitArray enabledbits = new BitArray(new int[1] { unchecked((int)enabledsVal) });

			int i = 0;
			// A BitArray built from one int has 32 bits, so this covers bits 0 to 31.
			while (i < beams.Length || i < 12)
			{
				if (beams[i])
				{
					// Invoke is synchronous, so the lambda reads i before the loop increments it.
					System.Windows.Application.Current.Dispatcher.Invoke(() =>
					{
						var beamPrint =
							new BeamPrintVM((IBMA360Config)this.SelectedChannel,
								bfZones[i], i + 1, (double)bfZones[i].X, (double)bfZones[i].Y,
								bfZones[i].TalkerHeight, (Enumerations.EBeamWidth)bfZones[i].BeamWidth,
								enabledbits[i], bfZones[i].Mute == 1, false, 0.0, 0.0,ShowContourLines);
						this.BeamCollection.Add(beamPrint);
					});
				}

				i++;
			}
		}

		/// <summary>
		/// Sends rotation 0 at once and ceiling height 10 about 200 ms later on the dispatcher; the
		/// method returns before the height is sent.
		/// </summary>
		public void DefaultHeightAndRotation()
		{
			this.BeamRotation = 0m;

			System.Threading.Tasks.Task.Delay((int)TimeSpan.FromMilliseconds(200).TotalMilliseconds).ContinueWith((t) =>
			{
				System.Windows.Application.Current.Dispatcher.Invoke(() =>
				{
					   this.CeilingHeight = 10;
				 });
			});
		}

		/// <summary>
		/// Starts from the current mask and reads only rows whose first field equals _BmaReference.
		/// A row ending in "1" sends talker height 4.0 and its beam width to the zone, adds a
		/// standard print with that row's azimuth and elevation, and sets the bit; a row ending in
		/// "0" clears it; bits with no row are kept. For a row with beam number 3 ending in "1",
		/// zone index 2 is used and bit 2 (value 4) is set.
		/// </summary>
		public void GenerateBeamPrintsFromStandardPattern()
		{
			uint allocationBitMask = this.ActiveChannel.AllocatedCustomBeams;

			foreach (BeamPrintVM beam in this.BeamCollection)
			{
				beam.Dispose();
			}

			System.Windows.Application.Current.Dispatcher.Invoke(() =>
			{
				this.BeamCollection.Clear();
			});

			// Throws if UpdateStandardData has not supplied the resources yet.
			if (_AllGeneratedResources.TryGetValue(allResources[2], out Dictionary<string, List<string>> beamConfigResource))
			{
				foreach (KeyValuePair<string, List<string>> beamConfigItem in beamConfigResource)
				{
					if (beamConfigItem.Value[0].Equals(_BmaReference.ToString()) && beamConfigItem.Value.Last().Equals("1"))
					{
						int beamNumb = int.Parse(beamConfigItem.Value[1]);
						// The en-US culture makes '.' the decimal separator whatever the machine
						// culture is.
						double paramAzimuth = double.Parse(beamConfigItem.Value[12], new CultureInfo("en-US"));
						double paramElevation = double.Parse(beamConfigItem.Value[13], new CultureInfo("en-US"));
						double paramBeamWidth = double.Parse(beamConfigItem.Value[14], new CultureInfo("en-US"));

						SetBeamPrintTalkerHeight(beamNumb - 1, 4.0);
						// The width is cast from double to byte, so only exactly 35, 45 or 55
						// choose a width; anything else becomes Narrow.
						SetBeamPrintBeamWidth(beamNumb - 1, (int)this.BeamWidthToEnum((byte)paramBeamWidth));

						System.Windows.Application.Current.Dispatcher.Invoke(() =>
						{
							List<CBFZone> bfZones = ((IBMAZones)this.ActiveChannel).BFZones.ToList();
							BeamPrintVM beamPrint = new BeamPrintVM((IBMA360Config)this.SelectedChannel, bfZones[beamNumb - 1], beamNumb, 0.0, 0.0,
																				4.0, this.BeamWidthToEnum((byte)paramBeamWidth), true, false,
																				isStandard: true, RootAZ_deg_V: paramAzimuth, EL_deg_V: paramElevation, showContourLines: ShowContourLines );
							this.BeamCollection.Add(beamPrint);
						});

						allocationBitMask = AllocateBeams(allocationBitMask, beamNumb - 1, true);
					}
					else if (beamConfigItem.Value[0].Equals(_BmaReference.ToString()) && beamConfigItem.Value.Last().Equals("0"))
					{
						int beamNumb = int.Parse(beamConfigItem.Value[1]);
						allocationBitMask = AllocateBeams(allocationBitMask, beamNumb - 1, false);
					}
				}
			}

			// The whole mask goes out as one command after all rows are read, then the copy
			// refresh is restarted.
			this.UpdateAllocatedBeams(allocationBitMask);
			this.ResetBMA360MicCopy();
		}

		public void UpdateStandardData(int bmaReference, Dictionary<string, Dictionary<string, List<string>>> allGeneratedResources)
		{
			this._BmaReference = bmaReference;
			this._AllGeneratedResources = allGeneratedResources;
		}

		/// <summary>
		/// Picks the lowest unused beam number; with beams 1, 2 and 4 shown, beam 3 is added, using
		/// zone index 2 and setting bit 2 of the channel's mask.
		/// </summary>
		public void AddBeam()
		{
			// use the lowest beam number that is not in use yet
			int toBeAddedBeamId = 1;
			while (BeamCollection.Any(bp => bp.BeamNumber == toBeAddedBeamId))
			{
				toBeAddedBeamId += 1;
			}

			System.Windows.Application.Current.Dispatcher.Invoke(() =>
			{
				List<CBFZone> bfZones = ((IBMAZones)this.ActiveChannel).BFZones.ToList();
				BeamPrintVM beamPrint = new BeamPrintVM((IBMA360Config)this.SelectedChannel, bfZones[toBeAddedBeamId - 1], toBeAddedBeamId, 0.0, 0.0,
																				4.0, Enumerations.EBeamWidth.Narrow, true, false,
																				isStandard: true, RootAZ_deg_V: 0.0, EL_deg_V: 0.0, showContourLines: ShowContourLines);
				this.BeamCollection.Add(beamPrint);
			});

			this.AllocateBeam(toBeAddedBeamId - 1, true);
		}

		/// <summary>
		/// Clears the bit of every selected beam in one mask, removes those prints, then sends the
		/// mask once; with nothing selected nothing is sent.
		/// </summary>
		public void DeleteBeams()
		{
			if (BeamCollection.Any(bp => bp.IsSelected))
			{
				uint allocation = ActiveChannel.AllocatedCustomBeams;
				foreach (BeamPrintVM beam in BeamCollection.Where(bp => bp.IsSelected).ToList())
				{
					allocation = AllocateBeams(allocation, beam.BeamNumber - 1, false);
				}

				// Removing from the end keeps the indexes of the items still to be checked valid.
				for (int i = BeamCollection.Count - 1; i >= 0; i--)
				{
					if (this.BeamCollection[i].IsSelected == true)
					{
						//remove the item by index
						this.BeamCollection.RemoveAt(i);
					}
				}

				UpdateAllocatedBeams(allocation);
			}
		}

		/// <summary>
		/// PLINQ runs the lambda on worker threads, so the X and Y setters may be called off the UI
		/// thread. The step is the helper's distance to the centre less 5, capped at 5, and skipped
		/// when 0 or less; a beam 8 units out moves 3 and ends 5 from the centre. The result goes
		/// back to centre-origin coordinates, scaled by 1/10 and rounded to two decimals.
		/// </summary>
		public void MoveBeamToward()
		{
			BeamCollection.AsParallel().ForAll(
				bp =>
				{
					if (bp.IsSelected == true)
					{
						var oldPoint = this.ConvertToNormalCanvasPoint(new Point(bp.XPixels, bp.YPixels));
						var centerPoint = new Point(BEAMPRINT_MIDDLE_CANVAS_POINT, BEAMPRINT_MIDDLE_CANVAS_POINT);
						var distance = BeamPrintHelper.GetDistanceBetweenTwoPoints(oldPoint, centerPoint) -
									   5d;
						if (distance > 5d)
						{
							distance = 5d;
						}
						if (distance > 0)
						{
							var newCanvasPoint = BeamPrintHelper.MovePointTowards(oldPoint, centerPoint, distance);
							var oldPointToDisplay = this.ConvertTo00CenterCanvasPoint(newCanvasPoint);
							bp.X = Math.Round(oldPointToDisplay.X / 10, 2);
							bp.Y = Math.Round(oldPointToDisplay.Y / 10, 2);
						}
					}
				});
		}

		/// <summary>
		/// A step of -5 is passed to the helper, and unlike MoveBeamToward there is no limit on how
		/// far out a beam goes.
		/// </summary>
		public void MoveBeamAway()
		{
			BeamCollection.AsParallel().ForAll(
				bp =>
				{
					if (bp.IsSelected == true)
					{
						var newPoint = this.ConvertToNormalCanvasPoint(new Point(bp.XPixels, bp.YPixels));
						var centerPoint = new Point(BEAMPRINT_MIDDLE_CANVAS_POINT, BEAMPRINT_MIDDLE_CANVAS_POINT);
						var newCanvasPoint = BeamPrintHelper.MovePointTowards(newPoint, centerPoint,
																							   5d * -1);
						var newPointToDisplay = this.ConvertTo00CenterCanvasPoint(newCanvasPoint);
						bp.X = Math.Round(newPointToDisplay.X / 10, 2);
						bp.Y = Math.Round(newPointToDisplay.Y / 10, 2);
					}
				});
		}

		/// <summary>
		/// Steps each selected beam one width up; Wide stays Wide.
		/// </summary>
		public void IncreaseBeamWidth()
		{
			BeamCollection.AsParallel().ForAll(
				bp =>
				{
					if (bp.IsSelected == true)
					{
						if (bp.BeamWidth == Enumerations.EBeamWidth.Narrow)
						{
							bp.BeamWidth = Enumerations.EBeamWidth.Medium;
						}
						else if (bp.BeamWidth == Enumerations.EBeamWidth.Medium)
						{
							bp.BeamWidth = Enumerations.EBeamWidth.Wide;
						}
					}
				});
		}

		/// <summary>
		/// Steps each selected beam one width down; Narrow stays Narrow.
		/// </summary>
		public void DecreaseBeamWidth()
		{
			BeamCollection.AsParallel().ForAll(
				bp =>
				{
					if (bp.IsSelected == true)
					{
						if (bp.BeamWidth == Enumerations.EBeamWidth.Wide)
						{
							bp.BeamWidth = Enumerations.EBeamWidth.Medium;
						}
						else if (bp.BeamWidth == Enumerations.EBeamWidth.Medium)
						{
							bp.BeamWidth = Enumerations.EBeamWidth.Narrow;
						}
					}
				});
		}

		/// <summary>
		/// The standard pattern is rebuilt before the delayed ceiling-height command is sent.
		/// </summary>
		public void ResetCustomBeams()
		{
			this.DefaultHeightAndRotation();
			this.GenerateBeamPrintsFromStandardPattern();
		}

		/// <summary>
		/// BMA360MicCopy is null until the first timer tick after a channel is set.
		/// </summary>
		public bool AreMicChannelsEqual()
		{
			return this.BMA360MicCopy.Equals(this.ActiveChannel);
		}
		// starts the timer that refreshes the microphone copy
		public void ResetBMA360MicCopy()
		{
			_UpdateResetBMA360CopyTimer.Start();
		}

		/// <summary>
		/// Turns a centre-origin, y-up point into a canvas point with y down; (100, 50) becomes
		/// (700, 550).
		/// </summary>
		internal Point ConvertToNormalCanvasPoint(Point Center00Point)
		{
			double X = Center00Point.X + BEAMPRINT_MIDDLE_CANVAS_POINT;
			double Y = BEAMPRINT_MIDDLE_CANVAS_POINT - Center00Point.Y;

			return new System.Windows.Point(X, Y);
		}

		/// <summary>
		/// Inverse of ConvertToNormalCanvasPoint; (700, 550) becomes (100, 50).
		/// </summary>
		internal System.Windows.Point ConvertTo00CenterCanvasPoint(Point normalPoint)
		{
			double X = normalPoint.X - BEAMPRINT_MIDDLE_CANVAS_POINT;
			double Y = BEAMPRINT_MIDDLE_CANVAS_POINT - normalPoint.Y;

			return new System.Windows.Point(X, Y);
		}

		/// <summary>
		/// Template, group and standalone channels, or a call without auto-sync or isSync, send one
		/// command to the selected channel. An ad hoc channel with auto-sync gets one command for
		/// each channel in ConfigChannels; any other combination sends nothing.
		/// </summary>
		private void SetValue(uint propertyID, object value, bool isSync = false)
		{
			ICmd propertyCmd;
			//if we're setting a template
			if (ChannelType == EChannelType.Template || ChannelType == EChannelType.Group ||
				(!IsAutoSync && !isSync) ||
				ChannelType == EChannelType.StandAlone)
			{
				// send a simple set value command
				propertyCmd = CommandHelpers.PropertyToSetValueCommand(GroupName,
					SelectedChannel.LocationID, SelectedChannel.RoomLocationID, propertyID, value);
				this.CommandConsumer.SendCommand(propertyCmd);
			}
			else if (ChannelType == EChannelType.Adhoc)
			{
				foreach (IChannel channel in this.ConfigChannels)
				{
					propertyCmd =
						CommandHelpers.PropertyToSetValueCommand(GroupName, channel.LocationID,
							channel.RoomLocationID, propertyID, value);
					this.CommandConsumer.SendCommand(propertyCmd);
				}
			}
		}

		/// <summary>
		/// Routes like SetValue, but for ad hoc channels it walks Channels and merges each
		/// channel's location IDs with the given ones, so the same zone is addressed on every
		/// channel.
		/// </summary>
		private void SetObjectValue(CLocationID locationID, CLocationID roomLocationID,
			uint propertyID, object value, bool isSync = false)
		{
			ICmd propertyCmd;
			//if we're setting a template
			if (ChannelType == EChannelType.Template || ChannelType == EChannelType.Group ||
			   (!IsAutoSync && !isSync) ||
							 ChannelType == EChannelType.StandAlone)
			{
				// send a simple set value command
				propertyCmd = CommandHelpers.PropertyToSetValueCommand(GroupName,
					locationID, roomLocationID, propertyID, value);
				this.CommandConsumer.SendCommand(propertyCmd);
			}
			else if (ChannelType == EChannelType.Adhoc)
			{
				foreach (IChannel channel in this.Channels)
				{
					propertyCmd =
						CommandHelpers.PropertyToSetValueCommand(GroupName, LocationIDHelpers.MergeLocationIDs(channel.LocationID, locationID),
							LocationIDHelpers.MergeLocationIDs(channel.RoomLocationID, roomLocationID), propertyID, value);
					this.CommandConsumer.SendCommand(propertyCmd);
				}
			}
		}

		/// <summary>
		/// Only 35, 45 and 55 are recognised; any other value falls back to Narrow.
		/// </summary>
		private Enumerations.EBeamWidth BeamWidthToEnum(byte beamWidth)
        {
			switch (beamWidth)
			{
				case 35:
					return Enumerations.EBeamWidth.Narrow;
				case 45:
					return Enumerations.EBeamWidth.Medium;
				case 55:
					return Enumerations.EBeamWidth.Wide;
				default:
					return Enumerations.EBeamWidth.Narrow;
			}
		}

		/// <summary>
		/// Sends the changed mask but leaves ActiveChannel's own value unchanged; setting index 2
		/// on mask 1 sends 5.
		/// </summary>
		private void AllocateBeam(int beamNumber, bool allocated)
		{
			uint AllocatedCustomBeams = this.ActiveChannel.AllocatedCustomBeams;
			if (allocated)
			{
				AllocatedCustomBeams = (Convert.ToUInt32(allocated) << beamNumber) | this.ActiveChannel.AllocatedCustomBeams;
			}
			else
			{
				AllocatedCustomBeams = this.ActiveChannel.AllocatedCustomBeams & ~(Convert.ToUInt32(true) << beamNumber);
			}
			SetValue(CBMA360Microphone.AllocatedCustomBeamsPropertyID, AllocatedCustomBeams);
		}

		private void UpdateAllocatedBeams(uint beamBitMask)
		{
			SetValue(CBMA360Microphone.AllocatedCustomBeamsPropertyID, beamBitMask);
		}

		/// <summary>
		/// Pure version of AllocateBeam, so callers can chain several bits and send once; clearing
		/// index 0 on mask 5 returns 4.
		/// </summary>
		private uint AllocateBeams(uint initialBeams, int beamNumber, bool allocated)
		{
			uint AllocateBeam = initialBeams;
			if (allocated) // add to initial beam bitmask
			{
				AllocateBeam = (Convert.ToUInt32(allocated) << beamNumber) | initialBeams;
			}
			else
			{
				AllocateBeam = initialBeams & ~(Convert.ToUInt32(true) << beamNumber);
			}
			return AllocateBeam;
		}

		/// <summary>
		/// Unlike AllocateBeam, this writes the new mask onto ActiveChannel before sending it.
		/// </summary>
		private void SetBeamEnabled(int beamNumber, bool enabled)
		{
			if (enabled)
			{
				this.ActiveChannel.EnabledCustomBeams =
					(Convert.ToUInt32(enabled) << beamNumber) | this.ActiveChannel.EnabledCustomBeams;
			}
			else
			{
				this.ActiveChannel.EnabledCustomBeams = this.ActiveChannel.EnabledCustomBeams &
															   ~(Convert.ToUInt32(true) << beamNumber);
			}
			SetValue(CBMA360Microphone.EnabledCustomBeamsPropertyID, this.ActiveChannel.EnabledCustomBeams);
		}

		/// <summary>
		/// beamNumber is the zero-based zone index, one less than the beam number shown.
		/// </summary>
		private void SetBeamPrintTalkerHeight(int beamNumber, double value)
		{
			SetObjectValue(((IBMAZones)this.ActiveChannel).BFZone[beamNumber].LocationID,
				((IBMAZones)this.ActiveChannel).BFZone[beamNumber].RoomLocationID, CBFZone.TalkerHeightPropertyID, value);
		}

		private void SetBeamPrintBeamWidth(int beamNumber, int value)
		{
			SetObjectValue(((IBMAZones)this.ActiveChannel).BFZone[beamNumber].LocationID,
				((IBMAZones)this.ActiveChannel).BFZone[beamNumber].RoomLocationID, CBFZone.BeamWidthPropertyID, value);
		}
	}
}
