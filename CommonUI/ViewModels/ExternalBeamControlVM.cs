/*
 * Presents a beam-control model to a WPF view. It forwards the model's property notifications,
 * exposes the coverage pattern, coverage size, ceiling height and units, and turns the model's
 * generated resource tables into a list of drawable beam zone shapes. Model changes to units,
 * ceiling height or coverage pattern, and the data-model-objects event, all end in ReDrawBeams. On
 * the UI thread, that method scales the axis dimensions by ceiling height, then sizes the graphic
 * zone, then rebuilds StandardBeamZoneShapes. DimensionX/Y, PixelScaler, MaxLength and
 * RotationScaler are shared state written in that order, so each step reads what the previous one
 * left. Custom-beam work goes to CustomBeamVM, and enable and mute calls convert one-based beam
 * numbers to the model's zero-based indexes.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using DmsProtocol_V1;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace CommonUI.ViewModels
{
   /// <summary>
   /// Implements both the BMA360 config interface and the beam-zone-shape support interface. Some
   /// explicit IBMA360ConfigVM members throw NotSupportedException when reached through the
   /// interface.
   /// </summary>
   public class ExternalBeamControlVM : ExtendedChannelVM, IBMA360ConfigVM, IBeamZoneShapeVMSupport
   {
      #region Fields

      /// <summary>
      /// Raw ceiling-height text, as last set or last formatted. While IsEditCeilingHeightUnitText
      /// is true, the getter returns it untouched.
      /// </summary>
      string _EditCeilingHeight;
      /// <summary>
      /// When true, the ceiling-height text property echoes its raw text and its setter stores the
      /// text without parsing.
      /// </summary>
      bool _IsEditCeilingHeightUnitText;

      /// <summary>
      /// Starts true. The coverage pattern and size setters clear it, and a delayed task sets it
      /// back.
      /// </summary>
      bool _CanChangeCoveragePattern = true;

      /// <summary>
      /// Icon position copied from the center beam shape when the pattern enum is 3, and reset to 0
      /// otherwise.
      /// </summary>
      double _BMAIconX;
      double _BMAIconY;
      string _dimensionValueX;
      string _dimensionValueY;
      /// <summary>
      /// Pixel size of the drawing area, derived from the height-scaled dimensions in
      /// CaculateWidthHeightGraphicZone.
      /// </summary>
      double _graphicZoneWidth;
      double _graphicZoneHeight;

      /// <summary>
      /// Backing list of drawable beam shapes; it is created lazily and cleared and refilled on
      /// every redraw.
      /// </summary>
      ObservableCollection<IBeamVM> _StandardBeamZoneShapes;
      #endregion

      #region Construction/Destruction

      /// <summary>
      /// The model is created and both handlers are attached before CustomBeamVM is built. This way
      /// the cast to ExternalBeamControlModel used throughout the class holds for this instance.
      /// </summary>
      public ExternalBeamControlVM()
      {
         Model = new ExternalBeamControlModel();
         this.Model.PropertyChanged += Model_PropertyChanged;
         ((ExternalBeamControlModel)this.Model).DataModelObjectsChangedEvent += BMA360ConfigVM_DataModelObjectsChangedEvent;

         this.CustomBeamVM = new CustomBeamVM(this);
      }

      /// <summary>
      /// Both handlers are detached before the model is told to stop beam reports and is disposed.
      /// As a result, no model notification reaches this object while it is torn down.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         this.Model.PropertyChanged -= Model_PropertyChanged;
         ((ExternalBeamControlModel)this.Model).DataModelObjectsChangedEvent -= BMA360ConfigVM_DataModelObjectsChangedEvent;

         SendBeamReportCmd(false);
         this.Model.Dispose();
         base.Dispose(disposing);
      }
      #endregion

      #region Event Handlers

      /// <summary>
      /// Every model property name is re-raised on this object first, so bindings to same-named
      /// pass-through properties refresh. The checks below add derived names and redraws.
      /// </summary>
      private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         this.RaisePropertyChanged(e.PropertyName);

         // A units change affects the abbreviation, the ceiling text and the dimension labels, so
         // all of them are raised and the beams are redrawn.
         if (e.PropertyName == "MeasurementUnits")
         {
            this.RaisePropertyChanged("MeasurementUnitsAbbreviation");
            this.RaisePropertyChanged("MeasurementUnits");
            this.RaisePropertyChanged("CeilingHeightUnitText");

            ReDrawBeams();
         }
         if (e.PropertyName == "CeilingHeight")
         {
            this.RaisePropertyChanged("CeilingHeightUnitText");

            ReDrawBeams();
         }
         if (e.PropertyName == "CoveragePattern")
         {
            ReDrawBeams();
         }
         if (e.PropertyName == "Enable")
         {
            // Dispatcher.Invoke runs the loop on the UI thread and blocks this handler until it
            // finishes. ToList iterates a snapshot, and each shape's enable state is re-read from
            // the model and marked determinate.
            Application.Current.Dispatcher.Invoke(() =>
            {
               foreach (BeamZoneShapeVM beam in StandardBeamZoneShapes.ToList())
               {
                  beam.IsEnable = GetZoneEnable((uint)beam.BeamNumber);
                  beam.IsIndeterminate = false;
               }
            });
         }
         if (e.PropertyName == "IsActiveLive")
         {
            // Re-reads each shape's live-active flag on the UI thread, using the beam number as it
            // stands.
            Application.Current.Dispatcher.Invoke(() =>
            {
               foreach (BeamZoneShapeVM beam in StandardBeamZoneShapes.ToList())
               {
                  beam.IsLiveActive = GetZoneIsActiveLive((uint)beam.BeamNumber);
               }
            });
         }
         if (e.PropertyName == "Mute")
         {
            Application.Current.Dispatcher.Invoke(() =>
            {
               // ForAll runs RaiseMutePropertyChanges through PLINQ, so the calls may run in
               // parallel on pool threads rather than only on the dispatcher thread.
               StandardBeamZoneShapes.AsParallel().ForAll(x => x.RaiseMutePropertyChanges());
            });
         }
         if (e.PropertyName == "IsCustomBeams")
         {
            // A transaction is taken from the kernel manager before CustomBeamChange and passed to
            // the stop command after it, which groups the regenerated custom beams into one bulk
            // operation. IsStandardBeams is the inverse flag and is raised by hand.
            UndoFramework.Transaction transaction = BusinessModels.BusinessManager.Manager.KrnlManager.GetNewTransaction();
            this.CustomBeamChange();
            this.Config.SendBulkOpTransactionStopCommand(transaction);
            
            this.RaisePropertyChanged("IsStandardBeams");
         }

         // A pattern change while custom beams are on both redraws, above, and regenerates the
         // custom beams from the new standard pattern.
         if (e.PropertyName == "CoveragePattern" && this.IsCustomBeams == true)
            this.CustomBeamChange();

      }

      /// <summary>
      /// Hands the config, a copy of the channel list and the selection to CustomBeamVM. When
      /// custom beams are on, it rebuilds prints from the already allocated custom beams rather
      /// than from the standard pattern as CustomBeamChange does, then redraws.
      /// </summary>
      void BMA360ConfigVM_DataModelObjectsChangedEvent(object sender, IChannel selectedChannel)
      {
         this.CustomBeamVM.SetDataModelObjects(this.Model.Config, this.Model.Channels.ToList(), this.SelectedChannel, this.Model.UseContext, false, this.Model.ChannelType, "");
         if (this.IsCustomBeams == true)
            this.CustomBeamVM.GenerateBeamPrintsFromAllocatedCustomBeams(
               this.CoveragePatternID, 
               ((ExternalBeamControlModel)this.Model).AllGeneratedResources);

         this.ReDrawBeams();
      }
      #endregion

      #region Public Properties

      public ConfigModel Config
      {
         get
         {
            return this.Model.Config;
         }
      }

      /// <summary>
      /// The setter raises a change notification on every set, even when the value is unchanged.
      /// </summary>
      public bool CanChangeCoveragePattern
      {
         get
         {
            return _CanChangeCoveragePattern;
         }
         set
         {
            _CanChangeCoveragePattern = value;
            this.RaisePropertyChanged("CanChangeCoveragePattern");

         }
      }

      /// <summary>
      /// Pattern ID as stored in the model. Its invariant-culture string is the key used for every
      /// lookup in the generated resource tables.
      /// </summary>
      public UInt16 CoveragePatternID
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).CoveragePattern;
         }
      }

      public UInt16 CoveragePatternIDCopy
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).CoveragePatternCopy;
         }
      }

      public byte CoveragePatternEnum
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).CoveragePatternEnum;
         }
         set
         {
            ((ExternalBeamControlModel)(this.Model)).CoveragePatternEnum = value;
            this.RaisePropertyChanged("CoveragePatternEnum");

            // Shows a wait cursor and blocks further changes for 3 s when connected, or 1 s
            // otherwise. The continuation runs on a pool thread, so restoring the flag and cursor
            // is marshalled back to the UI thread. Each set schedules its own restore, so after
            // quick repeated sets the earliest timer re-enables changes.
            Mouse.OverrideCursor = Cursors.Wait;
            CanChangeCoveragePattern = false;
            System.Threading.Tasks.Task.Delay((IsConnected) ? 3000 : 1000).ContinueWith(t =>
            {
               Application.Current.Dispatcher.Invoke(new System.Action(() =>
               {
                  CanChangeCoveragePattern = true;
                  Mouse.OverrideCursor = null;
               }));
            });
         }
      }

      /// <summary>
      /// Always false; this view model never reports a mixed pattern.
      /// </summary>
      public bool CoveragePatternIndeterminate
      {
         get
         {
            return false;
         }
      }

      public List<string> CoveragePatternEnumList
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).CoveragePatternEnumList;
         }
      }

      public UInt16 CoverageSize
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).CoverageSize;
         }
         // Uses the same wait cursor and delayed re-enable as the coverage pattern setter.
         set
         {
            //Indeterminate is not used here, the coverage size always has values.
            ((ExternalBeamControlModel)(this.Model)).CoverageSize = value;
            this.RaisePropertyChanged("CoverageSize");
            Mouse.OverrideCursor = Cursors.Wait;
            CanChangeCoveragePattern = false;
            System.Threading.Tasks.Task.Delay((IsConnected) ? 3000 : 1000).ContinueWith(t =>
            {
               Application.Current.Dispatcher.Invoke(new System.Action(() =>
               {
                  CanChangeCoveragePattern = true;
                  Mouse.OverrideCursor = null;
               }));
            });
         }
      }

      public bool CoverageSizeIndeterminate
      {
         get
         {
            return false;
         }
      }

      public ObservableCollection<string> CoverageSizeList
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).CoverageSizeList;
         }
      }

      /// <summary>
      /// Held in feet, as the unit text shows. The setter only writes the model, and the model's
      /// CeilingHeight notification drives the text refresh and redraw in Model_PropertyChanged.
      /// </summary>
      public decimal CeilingHeight
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).CeilingHeight;
         }
         set
         {
            ((ExternalBeamControlModel)(this.Model)).CeilingHeight = value;
         }
      }

      public bool CeilingHeightIndeterminate
      {
         get
         {
            return false;
         }
      }

      /// <summary>
      /// The min and max are in feet. CeilingHeightUnitText clamps to them after converting any
      /// meter input.
      /// </summary>
      public decimal CeilingHeightMin
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).CeilingHeightMin;
         }
      }

      public decimal CeilingHeightMax
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).CeilingHeightMax;
         }
      }

      public decimal CeilingHeightIncrement
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).CeilingHeightIncrement;
         }
      }

      /// <summary>
      /// Outside edit mode, the text is rebuilt from CeilingHeight in the current culture, in feet
      /// when the units are 0 and converted to meters otherwise. The result is cached in
      /// _EditCeilingHeight.
      /// </summary>
      public string CeilingHeightUnitText
      {
         get
         {
            if (this.IsEditCeilingHeightUnitText)
            {
               return _EditCeilingHeight;
            }
            //this.MeasurementUnits == 0 uses feet, otherwise meters
            if (this.MeasurementUnits == 0)
            {
               this._EditCeilingHeight = this.CeilingHeight.ToString(CultureInfo.CurrentCulture);
               return _EditCeilingHeight;
            }
            // The meter value is not rounded here, so it shows as many digits as the conversion
            // yields.
            this._EditCeilingHeight = Helpers.Converters.ConvertFeetToMeters(decimal.ToDouble(this.CeilingHeight)).ToString(CultureInfo.CurrentCulture);

            return _EditCeilingHeight;
         }
         set
         {
            // The raw text is stored first so the getter can echo it during editing. Parsing and
            // the model write happen only when edit mode is off.
            this._EditCeilingHeight = value;

            if (_IsEditCeilingHeightUnitText == false)
            {
               try
               {
                  // Parsed with the current culture, matching the getter's formatting.
                  decimal writenValue = decimal.Parse(value, CultureInfo.CurrentCulture);
                  // " this.MeasurementUnits == 1" mean "meter" is Enable.

                  if (this.MeasurementUnits == 0)
                  {
                     // Feet input is clamped as typed. For example, with a maximum of 30, typing
                     // 40 stores 30.
                     if (writenValue > CeilingHeightMax)
                     {
                        writenValue = CeilingHeightMax;
                     }
                     if (writenValue < CeilingHeightMin)
                     {
                        writenValue = CeilingHeightMin;
                     }
                     this.CeilingHeight = writenValue;
                  }
                  else
                  {
                     // Meter input is converted to feet before clamping, because the limits are in
                     // feet, and then rounded to two decimals.
                     decimal tempvalue = (decimal)Helpers.Converters.ConvertMeterToFeet((double)writenValue);

                     if (tempvalue > CeilingHeightMax)
                     {
                        tempvalue = CeilingHeightMax;
                     }
                     if (tempvalue < CeilingHeightMin)
                     {
                        tempvalue = CeilingHeightMin;
                     }
                     this.CeilingHeight = (decimal)Math.Round((double)tempvalue, 2);
                  }
               }
               catch (Exception)
               {
                  // Any parse or conversion failure stores 10 instead of keeping the previous
                  // height.
                  this.CeilingHeight = 10;
               }
            }
         }
      }
      /// <summary>
      /// While true, the text property neither parses nor reformats. Setting this flag does not
      /// raise CeilingHeightUnitText, so typed text reaches the model only on a later text set made
      /// with the flag off.
      /// </summary>
      public bool IsEditCeilingHeightUnitText
      {
         get
         {
            return _IsEditCeilingHeightUnitText;
         }
         set
         {
            _IsEditCeilingHeightUnitText = value;
            this.RaisePropertyChanged("IsEditCeilingHeightUnitText");
         }
      }

      public bool BeamDefinitionFileMissing
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).BeamDefinitionFileMissing;
         }
      }

      /// <summary>
      /// Per the checks in this class, 0 means feet and any other value means meters. The model's
      /// notification drives the redraw.
      /// </summary>
      public byte MeasurementUnits
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).MeasurementUnits;
         }
         set
         {
            ((ExternalBeamControlModel)(this.Model)).MeasurementUnits = value;
         }
      }

      /// <summary>
      /// The setter ignores its value, so the rotation can only change through the model.
      /// </summary>
      public System.Int16 BeamRotation
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).BeamRotation;
         }
         set
         {
         }
      }


      /// <summary>
      /// Setting this only writes the model. The model's notification triggers the
      /// transaction-wrapped regeneration in Model_PropertyChanged.
      /// </summary>
      public bool IsCustomBeams
      {
         get
         {
            return ((ExternalBeamControlModel)(this.Model)).IsCustomBeams;
         }
         set
         {
            ((ExternalBeamControlModel)this.Model).IsCustomBeams = value;
         }
      }

      public CustomBeamVM CustomBeamVM
      {
         get;
      }

      public bool IsStandardBeams
      {
         get
         {
            return !((ExternalBeamControlModel)(this.Model)).IsCustomBeams; ;
         }
      }

      #endregion

      #region IBMA360ConfigVM Interface members

      /// <summary>
      /// The explicit IBMA360ConfigVM members from here on throw whenever they are accessed through
      /// the interface.
      /// </summary>
      bool IBMA360ConfigVM.BeamRotationIndeterminate
      {
         get
         {
            throw new NotSupportedException();
         }
      }

      string IBMA360ConfigVM.BeamRotationText
      {
         get
         {
            throw new NotSupportedException();
         }
         set
         {
            throw new NotSupportedException();
         }
      }

      bool IBMA360ConfigVM.IsEditBeamRotationText
      {
         get
         {
            throw new NotSupportedException();
         }
         set
         {
            throw new NotSupportedException();
         }
      }

      List<string> IBMA360ConfigVM.MeasurementUnitsList
      {
         get
         {
            throw new NotSupportedException();
         }
      }



      public double BMAIconX
      {
         get
         {
            return _BMAIconX;
         }
         set
         {
            _BMAIconX = value;
            this.RaisePropertyChanged("BMAIconX");
         }
      }

      public double BMAIconY
      {
         get
         {
            return _BMAIconY;
         }
         set
         {
            _BMAIconY = value;
            this.RaisePropertyChanged("BMAIconY");
         }
      }

      public string DimensionValueX
      {
         get
         {
            return _dimensionValueX;
         }
         set
         {
            _dimensionValueX = value;
            this.RaisePropertyChanged("DimensionValueX");
         }
      }

      public string DimensionValueY
      {
         get
         {
            return _dimensionValueY;
         }
         set
         {
            _dimensionValueY = value;
            this.RaisePropertyChanged("DimensionValueY");
         }
      }

      /// <summary>
      /// Coverage extent in feet. CalculateAxisXY writes height-scaled values here, and
      /// CalculateDimensionXYToDraw overwrites them with unscaled ones later in the same redraw.
      /// </summary>
      public double DimensionX { get; set; }

      public double DimensionY { get; set; }

      public double DimensionXDefault { get; set; }

      public double DimensionYDefault { get; set; }

      /// <summary>
      /// PixelScaler, MaxLength and RotationScaler are recomputed from DimensionX/Y. PixelScaler
      /// times RotationScaler reduces to MaxPixel divided by the diagonal; for a 30 by 40 extent
      /// that gives 350 / 50 = 7 pixels per foot.
      /// </summary>
      public double PixelScaler { get; set; }

      public double MaxLength { get; set; }

      public double RotationScaler { get; set; }

      /// <summary>
      /// Set by CalculateAxisXY as (ceiling height − reference height + 6) / 6. For example,
      /// ceiling 12 and reference 9 give 1.5, and equal heights give 1.
      /// </summary>
      public double HeightScaler { get; set; }

      /// <summary>
      /// Fixed pixel length that the diagonal of the coverage is fitted to.
      /// </summary>
      public double MaxPixel
      {
         get
         {
            return 350;
         }
      }

      public double GraphicZoneWidth
      {
         get
         {
            return _graphicZoneWidth;
         }
         set
         {

            _graphicZoneWidth = value;
            this.RaisePropertyChanged("GraphicZoneWidth");
            this.RaisePropertyChanged("GraphicZoneWidthWrapper");
            this.RaisePropertyChanged("GraphicZoneWidthOverall");
         }
      }

      public double GraphicZoneHeight
      {
         get
         {
            return _graphicZoneHeight;
         }
         set
         {

            _graphicZoneHeight = value;
            this.RaisePropertyChanged("GraphicZoneHeight");
            this.RaisePropertyChanged("GraphicZoneHeightWrapper");
            this.RaisePropertyChanged("GraphicZoneHeightOverall");
         }
      }

      /// <summary>
      /// Inner size 5 pixels smaller than the zone; for example, 210 gives 205.
      /// </summary>
      public double GraphicZoneWidthWrapper
      {
         get
         {
            return this.GraphicZoneWidth - 5;
         }
      }

      public double GraphicZoneHeightWrapper
      {
         get
         {
            return this.GraphicZoneHeight - 5;
         }
      }

      /// <summary>
      /// The zone plus a 15-pixel margin on each side; for example, 210 gives 240.
      /// </summary>
      public double GraphicZoneWidthOverall
      {
         get
         {
            return this.GraphicZoneWidth + (15 * 2);
         }
      }

      public double GraphicZoneHeightOverall
      {
         get
         {
            return this.GraphicZoneHeight + (15 * 2);
         }
      }

      /// <summary>
      /// Never null to callers, because it is created empty on first read.
      /// </summary>
      public ObservableCollection<IBeamVM> StandardBeamZoneShapes
      {
         get
         {
            if (_StandardBeamZoneShapes == null)
               _StandardBeamZoneShapes = new ObservableCollection<IBeamVM>();
            return _StandardBeamZoneShapes;
         }
         set
         {
            _StandardBeamZoneShapes = value;
            this.RaisePropertyChanged("StandardBeamZoneShapes");
         }
      }

      /// <summary>
      /// Any value other than 0 selects the meter abbreviation.
      /// </summary>
      public string MeasurementUnitsAbbreviation
      {
         get
         {
            if (MeasurementUnits == 0)
               return CommonUI.Properties.Resources.FeetAbbreviation;
            else
               return CommonUI.Properties.Resources.MeterAbbreviation;
         }
      }

      /// <summary>
      /// Beam numbers here are one-based and the model's zone index is zero-based, so beam 1 maps
      /// to index 0. Under the default unchecked arithmetic, a beam number of 0 would wrap to
      /// uint.MaxValue.
      /// </summary>
      public byte GetZoneEnable(uint beamNumber)
      {
         return ((ExternalBeamControlModel)(this.Model)).GetZoneEnable(beamNumber - 1);
      }

      /// <summary>
      /// Always false, so zones never show a mixed mute state.
      /// </summary>
      public bool IsBeamZoneMuteIndeterminate(uint beamNumber)
      {
         return false;
      }

      public byte GetZoneMuted(uint beamNumber)
      {
         return ((ExternalBeamControlModel)(this.Model)).GetZoneMuted(beamNumber - 1);
      }

      public void SetZoneMuted(uint beamNumber, byte muted)
      {
         ((ExternalBeamControlModel)(this.Model)).SetZoneMuted(beamNumber - 1, muted);
      }

      /// <summary>
      /// Unlike the enable and mute calls, this passes the beam number to the model unchanged.
      /// </summary>
      public bool GetZoneIsActiveLive(uint beamNumber)
      {
         return ((ExternalBeamControlModel)(this.Model)).GetZoneIsActiveLive(beamNumber);
      }
      #endregion

      #region BMAIcon

      /// <summary>
      /// Acts only when custom beams are on. It rebuilds the custom beam prints from the current
      /// standard pattern and the model's generated resources.
      /// </summary>
      private void CustomBeamChange()
      {
         if (this.IsCustomBeams == true)
         {
            this.CustomBeamVM.GenerateBeamPrintsFromStandardPattern(this.CoveragePatternID, 
               ((ExternalBeamControlModel)this.Model).AllGeneratedResources);
         }
      }

      /// <summary>
      /// Forwards the start or stop request to the model; Dispose calls it with false.
      /// </summary>
      public void SendBeamReportCmd(bool isStart = false)
      {
         ((ExternalBeamControlModel)(this.Model)).SendBeamReportCmd(isStart);
      }

      /// <summary>
      /// All three steps run synchronously on the UI thread in this order. Axis dimensions come
      /// first, the zone size is built from them, and then the shapes are built, which need both
      /// the zone size and freshly recomputed scalers.
      /// </summary>
      private void ReDrawBeams()
      {         
         Application.Current.Dispatcher.Invoke(() =>
         {
            CalculateAxisXY();
            CaculateWidthHeightGraphicZone();

            GenerateResourcesToDrawShape();
         });
      }      

      /// <summary>
      /// Looks up the current pattern's row, scales its extent by ceiling height into DimensionX/Y,
      /// and formats the dimension labels.
      /// </summary>
      private void CalculateAxisXY()
      {
         double centerX;
         double centerY;
         string pattern;
         int patternID;
         string size;
         int sizeID;
         int beamCount;
         double refHeight;

         GetSizePatternResourcesByReference(CoveragePatternID.ToString(CultureInfo.InvariantCulture), out pattern, out patternID, out size, out sizeID, out beamCount,
            out refHeight, out centerX, out centerY);

         // Worked example: ceiling 12, reference 9 and a center of 20 by 15 give a scaler of 1.5
         // and dimensions of 30 by 22.5.
         HeightScaler = ((double)CeilingHeight - refHeight + 6) / 6;
         //Digital formatting to 2 decimal places
         DimensionX = Math.Round(centerX * HeightScaler, 2);
         DimensionY = Math.Round(centerY * HeightScaler, 2);

         // Units 0 show feet. Units 1 and any other value show meters converted from the rounded
         // feet. Both cases use the invariant culture.
         switch (MeasurementUnits)
         {
            case 0:
               this.DimensionValueX = Math.Round(centerX * HeightScaler, 2).ToString(CultureInfo.InvariantCulture);
               this.DimensionValueY = Math.Round(centerY * HeightScaler, 2).ToString(CultureInfo.InvariantCulture); ;
               break;
            case 1:
            default:
               this.DimensionValueX = Helpers.Converters.ConvertFeetToMeters(Math.Round(centerX * HeightScaler, 2)).ToString(CultureInfo.InvariantCulture);
               this.DimensionValueY = Helpers.Converters.ConvertFeetToMeters(Math.Round(centerY * HeightScaler, 2)).ToString(CultureInfo.InvariantCulture);
               break;
         }
      }

      /// <summary>
      /// Reads one row, selected by the pattern ID string, from the table keyed by allResources[1]
      /// in the model's generated resources. Fields are positional and index 4 is not read. Numbers
      /// are parsed in the invariant culture, so a malformed field throws.
      /// </summary>
      void GetSizePatternResourcesByReference(string reference, out string pattern, out int patternID, out string size, out int sizeID, out int beamCount,
         out double refHeight, out double coverageX, out double coverageY)
      {
         Dictionary<string, List<string>> patternResourcesDic;
         List<string> resourcesByReference;

         if (((ExternalBeamControlModel)(this.Model)).AllGeneratedResources.TryGetValue(ExternalBeamControlModel.allResources[1], out patternResourcesDic))
         {
            if (patternResourcesDic.TryGetValue(reference, out resourcesByReference))
            {
               pattern = resourcesByReference[0];
               patternID = Int32.Parse(resourcesByReference[1], CultureInfo.InvariantCulture);
               size = resourcesByReference[2];
               sizeID = Int32.Parse(resourcesByReference[3], CultureInfo.InvariantCulture);
               beamCount = Int32.Parse(resourcesByReference[5], CultureInfo.InvariantCulture);
               refHeight = Double.Parse(resourcesByReference[6], CultureInfo.InvariantCulture);
               coverageX = Double.Parse(resourcesByReference[7], CultureInfo.InvariantCulture);
               coverageY = Double.Parse(resourcesByReference[8], CultureInfo.InvariantCulture);
               return;
            }
         }
         // When the table or the row is missing, every output falls back to an empty string or
         // zero. The later scalers then divide by zero and yield Infinity or NaN rather than
         // throwing.
         pattern = "";
         size = "";
         patternID = 0;
         sizeID = 0;
         beamCount = 0;
         refHeight = 0;
         coverageX = 0;
         coverageY = 0;
      }


      /// <summary>
      /// Pixel scaler and max length are computed before the rotation scaler, which divides by
      /// MaxLength. Worked example: dimensions 30 by 40 give a pixel scaler of 8.75, a max length
      /// of 50 and a rotation scaler of 0.8, so the zone is 210 by 280 pixels.
      /// </summary>
      private void CaculateWidthHeightGraphicZone()
      {
         CalculatePixelScaler();
         CalculateMaxLength();
         CalculateRotationScaler();

         this.GraphicZoneWidth = DimensionX * PixelScaler * RotationScaler;
         this.GraphicZoneHeight = DimensionY * PixelScaler * RotationScaler; ;
      }

      /// <summary>
      /// Ratio of the longer side to the diagonal, never above 1, which makes the diagonal rather
      /// than the longer side fit MaxPixel.
      /// </summary>
      private void CalculateRotationScaler()
      {
         this.RotationScaler = Math.Max(this.DimensionX, this.DimensionY) / this.MaxLength;
      }

      private void CalculateMaxLength()
      {
         this.MaxLength = Math.Sqrt((double)(this.DimensionX * this.DimensionX + this.DimensionY * this.DimensionY));
      }

      private void CalculatePixelScaler()
      {
         this.PixelScaler = MaxPixel / Math.Max(this.DimensionX, DimensionY);
      }

      /// <summary>
      /// Rebuilds the shape list for the current pattern. It first replaces DimensionX/Y with the
      /// unscaled row extent and recomputes the scalers. As a result, shape geometry uses unscaled
      /// feet, while GraphicZoneWidth/Height keep the height-scaled size set earlier in
      /// ReDrawBeams.
      /// </summary>
      private void GenerateResourcesToDrawShape()
      {
         int beamCount;
         Dictionary<string, List<string>> shapeResourcesDic;

         string pattern;
         int patternID;
         string size;
         int sizeID;

         double refHeight;
         double coverageX;
         double coverageY;

         this.GetSizePatternResourcesByReference(CoveragePatternID.ToString(CultureInfo.InvariantCulture), out pattern, out patternID, out size, out sizeID, out beamCount,
            out refHeight, out coverageX, out coverageY);

         CalculateDimensionXYToDraw(CoveragePatternID.ToString(CultureInfo.InvariantCulture));
         CalculatePixelScaler();
         CalculateMaxLength();
         CalculateRotationScaler();

         // Cleared before the lookup, so the list stays empty if the shape table is missing.
         StandardBeamZoneShapes.Clear();

         if (((ExternalBeamControlModel)(this.Model)).AllGeneratedResources.TryGetValue(ExternalBeamControlModel.allResources[2], out shapeResourcesDic))
         {
            double centerX;
            double centerY;
            GetCenterXYOfReference(CoveragePatternID.ToString(CultureInfo.InvariantCulture), out centerX, out centerY);

            // Carried across loop passes. Beams 2 to 4 set it and beams 6 to 10 read it when the
            // pattern enum is 3 with 12 beams, so the result depends on dictionary enumeration
            // order.
            double innerRadius = 0;
            foreach(KeyValuePair<string, List<string>> item in shapeResourcesDic)
            {
               // A row is used only when its first field equals the current pattern ID and its
               // last field is "1".
               if (item.Value[0].Equals(CoveragePatternID.ToString(CultureInfo.InvariantCulture), StringComparison.InvariantCulture) 
                  && item.Value.Last().Equals("1", StringComparison.InvariantCulture))
               {
                  // Fields 5 to 9 are feet sizes converted to pixels, and a field-5 value of -1
                  // becomes twice the zone width. Fields 10 and 11 become offsets from the
                  // MaxPixel center by subtracting 175. The center point is the zone middle
                  // shifted left and down by the pattern center, and both colors come from the
                  // beam number.
                  BeamZoneShapeVM beamZoneShape = new BeamZoneShapeVM(Model.IsConnected,
                     UInt32.Parse(item.Value[1], CultureInfo.InvariantCulture), Int32.Parse(item.Value[2], CultureInfo.InvariantCulture),
                     Double.Parse(item.Value[3], CultureInfo.InvariantCulture), Double.Parse(item.Value[4], CultureInfo.InvariantCulture),
                     Double.Parse(item.Value[5], CultureInfo.InvariantCulture) == -1
                     ? this.GraphicZoneWidth * 2
                     : ConvertValueFeetToPixel(Double.Parse(item.Value[5], CultureInfo.InvariantCulture)),
                     ConvertValueFeetToPixel(Double.Parse(item.Value[6], CultureInfo.InvariantCulture)),
                     ConvertValueFeetToPixel(Double.Parse(item.Value[7], CultureInfo.InvariantCulture)),
                     ConvertValueFeetToPixel(Double.Parse(item.Value[8], CultureInfo.InvariantCulture)),
                     ConvertValueFeetToPixel(Double.Parse(item.Value[9], CultureInfo.InvariantCulture)),
                     ConvertXFeetToPixel(Double.Parse(item.Value[10], CultureInfo.InvariantCulture)) - (this.MaxPixel / 2),
                     ConvertYFeetToPixel(Double.Parse(item.Value[11], CultureInfo.InvariantCulture)) - (this.MaxPixel / 2),
                     (this.GraphicZoneWidth / 2) - ConvertValueFeetToPixel(centerX), (this.GraphicZoneHeight / 2) + ConvertValueFeetToPixel(centerY),
                     0, PropertyHelpers.BMA360GetCorrespondingColorWithBeamNumber(UInt32.Parse(item.Value[1], CultureInfo.InvariantCulture)),
                     PropertyHelpers.BMA360GetCorrespondingColorWithBeamNumber(UInt32.Parse(item.Value[1], CultureInfo.InvariantCulture)), this);
                  beamZoneShape.IsIndeterminate = false;
                  beamZoneShape.GraphicZoneHeight = this.GraphicZoneHeight;
                  beamZoneShape.GraphicZoneWidth = this.GraphicZoneWidth;

                  // A nonzero value in any of fields 6 to 9 marks the shape as having a rectangle.
                  if (decimal.Parse(item.Value[6], CultureInfo.InvariantCulture) != 0 ||
                     decimal.Parse(item.Value[7], CultureInfo.InvariantCulture) != 0 ||
                     decimal.Parse(item.Value[8], CultureInfo.InvariantCulture) != 0 ||
                     decimal.Parse(item.Value[9], CultureInfo.InvariantCulture) != 0)
                  {
                     beamZoneShape.HaveRect = true;
                  }

                  // The branch below runs only for pattern enum 3. Any other value resets the icon
                  // position to 0 for every shape.
                  if(this.CoveragePatternEnum == 3)
                  {
                     if (beamCount == 12)
                     {
                        if (beamZoneShape.BeamNumber == 6 || beamZoneShape.BeamNumber == 7 || beamZoneShape.BeamNumber == 8 || beamZoneShape.BeamNumber == 9 || beamZoneShape.BeamNumber == 10)
                        {
                           beamZoneShape.InnerRadius = innerRadius;
                        }
                        else if (beamZoneShape.BeamNumber == 2 || beamZoneShape.BeamNumber == 3 || beamZoneShape.BeamNumber == 4)
                        {
                           innerRadius = beamZoneShape.Radius;
                        }
                     }
                     // For 1 to 3 beams, beam 6 sets the inner radius of beams 1 to 5 that are
                     // already in the list. Beams enumerated after it keep their own value.
                     if (beamCount == 1 || beamCount == 2 || beamCount == 3)
                     {
                        if (beamZoneShape.BeamNumber == 6)
                        {
                           foreach (BeamZoneShapeVM item1 in StandardBeamZoneShapes.ToList())
                           {
                              if (item1.BeamNumber == 1 || item1.BeamNumber == 2 || item1.BeamNumber == 3 || item1.BeamNumber == 4 ||
                                 item1.BeamNumber == 5)
                              {
                                 item1.InnerRadius = beamZoneShape.Radius;
                              }
                           }
                        }
                     }

                     // Beam 6 or 11 moves the icon to its number position and becomes the only
                     // shape flagged as the center beam. If both occur, the later one wins.
                     if (beamZoneShape.BeamNumber == 6 || beamZoneShape.BeamNumber == 11)
                     {
                        this.BMAIconX = beamZoneShape.NumX;
                        this.BMAIconY = beamZoneShape.NumY;
                        foreach (IBeamVM item1 in StandardBeamZoneShapes.ToList())
                        {
                           ((BeamZoneShapeVM)item1).IsCenterBeam = false;
                        }
                        beamZoneShape.IsCenterBeam = true;
                     }
                     // Rect size and location are built from the four corner values before
                     // RectX1/RectY1 are replaced below. The width and height therefore reflect
                     // the corners as the shape set them.
                     Size tmpSize = new Size(Math.Abs(beamZoneShape.RectX1 - beamZoneShape.RectX2), Math.Abs(beamZoneShape.RectY1 - beamZoneShape.RectY2));
                     beamZoneShape.RectSize = tmpSize;
                     beamZoneShape.RectLocation = new Point(beamZoneShape.RectX1, beamZoneShape.RectY1);
                     Rect tempRect = new Rect(beamZoneShape.RectLocation, beamZoneShape.RectSize);
                     beamZoneShape.RectWidth = tempRect.Width;
                     beamZoneShape.RectHeight = tempRect.Height;

                     // For shapes with a rectangle, the first corner is then reset from fields 6
                     // and 7, converted to pixels.
                     if (beamZoneShape.HaveRect == true)
                     {
                        beamZoneShape.RectX1 = ConvertValueFeetToPixel(Double.Parse(item.Value[6], CultureInfo.InvariantCulture));
                        beamZoneShape.RectY1 = ConvertValueFeetToPixel(Double.Parse(item.Value[7], CultureInfo.InvariantCulture));
                     }
                  }
                  else
                  {
                     this.BMAIconX = 0;
                     this.BMAIconY = 0;
                  }

                  // Enable comes from the model. Live state starts off and is updated by later
                  // IsActiveLive notifications.
                  beamZoneShape.IsEnable = GetZoneEnable((uint)beamZoneShape.BeamNumber);
                  beamZoneShape.IsLiveActive = false;

                  StandardBeamZoneShapes.Add(beamZoneShape);
               }
            }               
         }        
      }

      /// <summary>
      /// For sizes only: scales and rounds to whole pixels with no offset. For example, 5 feet at 7
      /// pixels per foot gives 35.
      /// </summary>
      private double ConvertValueFeetToPixel(double value)
      {
         return Math.Round(value * this.PixelScaler * this.RotationScaler, 0);
      }

      /// <summary>
      /// Maps X so the pattern center lands at MaxPixel / 2 = 175. For example, center 10 and x 15
      /// at 7 px/ft give 210, and the caller subtracts 175 again to get an offset from the center.
      /// </summary>
      private double ConvertXFeetToPixel(double feetValue)
      {
         double centerX;
         double centerY;

         GetCenterXYOfReference(CoveragePatternID.ToString(CultureInfo.InvariantCulture), out centerX, out centerY);

         return ((this.MaxPixel / 2) + ((feetValue - centerX) * this.RotationScaler * PixelScaler));
      }

      /// <summary>
      /// Y is flipped, so values above the center map to smaller pixel coordinates.
      /// </summary>
      private double ConvertYFeetToPixel(double feetValue)
      {
         double centerX;
         double centerY;
         GetCenterXYOfReference(CoveragePatternID.ToString(CultureInfo.InvariantCulture), out centerX, out centerY);

         return ((this.MaxPixel / 2) - ((feetValue - centerY) * this.RotationScaler * PixelScaler));
      }


      /// <summary>
      /// Writes the row's unscaled extent, rounded to two decimals, over the height-scaled
      /// DimensionX/Y.
      /// </summary>
      private void CalculateDimensionXYToDraw(string reference)
      {
         double centerX;
         double centerY;
         string pattern;
         int patternID;
         string size;
         int sizeID;
         int beamCount;
         double refHeight;

         this.GetSizePatternResourcesByReference(reference, out pattern, out patternID, out size, out sizeID, out beamCount,
            out refHeight, out centerX, out centerY);
         this.DimensionX = Math.Round(centerX, 2);
         this.DimensionY = Math.Round(centerY, 2);
      }

      /// <summary>
      /// Reads fields 9 and 10 of the same row as GetSizePatternResourcesByReference. A missing
      /// table or row gives 0, 0, and the lookup repeats on every coordinate conversion.
      /// </summary>
      private void GetCenterXYOfReference(string reference, out double centerX, out double centerY)
      {
         Dictionary<string, List<string>> patternResourcesDic;
         List<string> resourcesByReference;
         if (((ExternalBeamControlModel)(this.Model)).AllGeneratedResources.TryGetValue(ExternalBeamControlModel.allResources[1], out patternResourcesDic))
         {
            if (patternResourcesDic.TryGetValue(reference, out resourcesByReference))
            {
               centerX = Double.Parse(resourcesByReference[9], CultureInfo.InvariantCulture);
               centerY = Double.Parse(resourcesByReference[10], CultureInfo.InvariantCulture);
               return;
            }
         }
         centerX = 0;
         centerY = 0;
      }
      #endregion

      #region Command

      RelayCommand _BeamZoneClickCommand;

      /// <summary>
      /// Gets the Click Command.
      /// </summary>
      public ICommand BeamZoneClickCommand
      {
         get
         {
            if (_BeamZoneClickCommand == null)
            {
               _BeamZoneClickCommand = new RelayCommand(
               param => this.ExecuteBeamZoneClickCommand(param),
               param => true);
            }
            return _BeamZoneClickCommand;
         }
      }
      /// <summary>
      /// Exceute Click Command.
      /// </summary>
      void ExecuteBeamZoneClickCommand(object e)
      {
         // Parameters that are not shapes are ignored. The model is asked to flip the zone: an
         // enable value of 1 sends 0 and anything else sends 1, with the beam number made
         // zero-based. The shape itself changes only through the model's Enable notification.
         var beamVM = e as BeamZoneShapeVM;
         if (beamVM != null)
         {
            ((ExternalBeamControlModel)(this.Model)).SetZoneEnable((uint)(beamVM.BeamNumber - 1), 
               (byte)((beamVM.IsEnable != 1) ? 1 : 0));
         }
      }
      #endregion
   }
}
