/*
 * Presents beam layout controls by delegating nearly every property to the IBMA360ConfigVM taken
 * from the CustomBeamVM passed in. Changes raised by that configuration are re-raised here under
 * the same names, and a MeasurementUnits change also refreshes the ceiling height and internal
 * height text. Two values live only in this VM: an internal height held in feet, converted to
 * meters for display when the unit is not 0, and an internal rotation. Dispose detaches the
 * handler added in the constructor.
 */
using CommonUI.Interfaces;
using CommonUI.Properties;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;

//-----------------------------------------------
# region Classes

namespace CommonUI.ViewModels
{
    public class BeamControlsVM : ViewModelSupport.ViewModelBase
    {
        #region Private Properties

        private CustomBeamVM _CustomBeamVM;
        private IBMA360ConfigVM _BMA360ConfigVM;

        private int _InternalRotate;

        /// <summary>
        /// Held in feet (unit 0) with a default of 7.0; the InternalHeight getter and setter
        /// convert whenever meters are selected.
        /// </summary>
        private double _InternalHeight = 7.0;
        #endregion

        #region Constructor
        /// <summary>
        /// The configuration reference is captured once; this VM keeps listening to that same
        /// instance until Dispose.
        /// </summary>
        public BeamControlsVM(CustomBeamVM customBeamVM)
        {
            _CustomBeamVM = customBeamVM;
            _BMA360ConfigVM = _CustomBeamVM.BMA360ConfigVM;
            _BMA360ConfigVM.PropertyChanged += BMA360ConfigVM_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            _BMA360ConfigVM.PropertyChanged -= BMA360ConfigVM_PropertyChanged;
            base.Dispose(disposing);
        }
        #endregion
        #region Property Change Handlers

        private void BMA360ConfigVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);

            // Both text properties format unit-dependent values, so they are raised alongside the
            // forwarded name.
            if (e.PropertyName == "MeasurementUnits")
            {
                base.RaisePropertyChanged("CeilingHeightText");
                base.RaisePropertyChanged("InternalHeightStr");
            }
        }
        #endregion
        #region Properties

        public string CeilingHeightText
        {
            get
            {
                return _BMA360ConfigVM.CeilingHeight.ToString();
            }
            set
            {
                // decimal.Parse uses the current culture and throws FormatException for empty or
                // non-numeric text.
                _BMA360ConfigVM.CeilingHeight = decimal.Parse(value);
            }
        }

        public string CeilingHeightUnitText
        {
            get
            {
                return _BMA360ConfigVM.CeilingHeightUnitText;
            }
            set
            {
                _BMA360ConfigVM.CeilingHeightUnitText = value;
            }
        }

        public decimal CeilingHeight
        {
            get
            {
                return _BMA360ConfigVM.CeilingHeight;
            }
            set
            {
                _BMA360ConfigVM.CeilingHeight = value;
            }
        }

        /// <summary>
        /// Example: with meters selected, the stored 7.0 feet is shown through ConvertFeetToMeters,
        /// and setting 3 stores ConvertMeterToFeet(3) feet.
        /// </summary>
        public double InternalHeight
        {
            get
            {
                if (_BMA360ConfigVM.MeasurementUnits == 0)
                    return _InternalHeight;

                return BeamPrintVM.ConvertFeetToMeters(_InternalHeight);
            }
            set
            {
                // Hack: Only update when it is not 0
                if (value == 0)
                    return;

                if (_BMA360ConfigVM.MeasurementUnits == 0)
                    _InternalHeight = value;
                else
                    _InternalHeight = Helpers.Converters.ConvertMeterToFeet(value);
                // Only the string form is raised; InternalHeight itself is not.
                base.RaisePropertyChanged("InternalHeightStr");
            }
        }

        public string InternalHeightStr
        {
            get
            {
                return this.InternalHeight.ToString();
            }
        }

        public bool IsEditCeilingHeightUnitText
        {
            get
            {
                return _BMA360ConfigVM.IsEditCeilingHeightUnitText;
            }
            set
            {
                _BMA360ConfigVM.IsEditCeilingHeightUnitText = value;
            }
        }

        public string MeasurementUnitsAbbreviation
        {
            get
            {
                // Unit 0 means feet; any other value shows the meter abbreviation.
                if (this.MeasurementUnits != 0)
                    return Resources.MeterAbbreviation;

                return Resources.FeetAbbreviation;
            }
        }

        public bool RotationIndeterminate
        {
            get
            {
                return _BMA360ConfigVM.BeamRotationIndeterminate;
            }
        }

        public string BeamRotationText
        {
            get
            {
                return _BMA360ConfigVM.BeamRotationText;
            }
            set
            {
                _BMA360ConfigVM.BeamRotationText = value;
            }
        }

        public bool IsEditBeamRotationText
        {
            get
            {
                return _BMA360ConfigVM.IsEditBeamRotationText;
            }
            set
            {
                _BMA360ConfigVM.IsEditBeamRotationText = value;
            }
        }

        public bool IsBeamRotationHeightBeingApplied
        {
            get
            {
                // Relies on the configuration being the concrete BMA360ConfigVM, since this flag
                // is not reached through the interface.
                return (_BMA360ConfigVM as BMA360ConfigVM).IsBeamRotationHeightBeingApplied;
            }
            set
            {
                (_BMA360ConfigVM as BMA360ConfigVM).IsBeamRotationHeightBeingApplied = value;
            }
        }

        public System.Int16 BeamRotation
        {
            get
            {
                return _BMA360ConfigVM.BeamRotation;
            }
            set
            {
                _BMA360ConfigVM.BeamRotation = value;
            }
        }

        /// <summary>
        /// Held only here; a change raises InternalRotateStr and nothing is written to the
        /// configuration.
        /// </summary>
        public int InternalRotate
        {
            get { return _InternalRotate; }
            set
            {
                _InternalRotate = value;
                base.RaisePropertyChanged("InternalRotateStr");
            }
        }

        public string InternalRotateStr
        {
            get
            {
                return this.InternalRotate.ToString();
            }
        }

        /// <summary>
        /// Returns the CustomBeamVM's collection rather than keeping one of its own.
        /// </summary>
        public ObservableCollection<BeamPrintVM> BeamCollection
        {
            get
            {
                return _CustomBeamVM.BeamCollection;
            }
        }

        public List<string> MeasurementUnitsList
        {
            get
            {
                return _BMA360ConfigVM.MeasurementUnitsList;
            }
        }

        public byte MeasurementUnits
        {
            get
            {
                return _BMA360ConfigVM.MeasurementUnits;
            }
            set
            {
                // The configuration's own MeasurementUnits notification is also forwarded by the
                // handler, which in turn refreshes the height text properties.
                _BMA360ConfigVM.MeasurementUnits = value;
                RaisePropertyChanged("MeasurementUnits");
                RaisePropertyChanged("MeasurementUnitsAbbreviation");
            }
        }

        public bool BeamDefinitionFileMissing
        {
            get
            {
                return _BMA360ConfigVM.BeamDefinitionFileMissing;
            }
        }
        #endregion
    }
}
#endregion // Classes
