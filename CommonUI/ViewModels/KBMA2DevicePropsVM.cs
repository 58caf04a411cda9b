/*
 * Binds a KBMA2 device's property settings to the view. Each property passes a byte straight to or
 * from a KBMA2DevicePropsModel, and the string properties translate those bytes to and from enum
 * descriptions for selection lists. Model_PropertyChanged re-raises every model change and adds
 * the derived names that depend on it, so a BFMode change also refreshes SelectedBFMode and
 * IsZone6Visible. Each Sync command only calls the model's matching Sync method for one setting.
 * The constructor attaches the handler, and Dispose must run to detach it.
 */
using MacroCommand.CommandComponents;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using Common;
using Common.Helpers;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class KBMA2DevicePropsVM : ExtendedChannelVM
    {
        public KBMA2DevicePropsVM()
        {
            // Model is set once here. Every property casts it to KBMA2DevicePropsModel on each
            // access, so swapping in another model type would make them throw
            // InvalidCastException.
            Model = new KBMA2DevicePropsModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(this.Model_PropertyChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // A new delegate removes the handler because delegates compare equal by target and
            // method.
            Model.PropertyChanged -= new PropertyChangedEventHandler(this.Model_PropertyChanged);
            base.Dispose(disposing);
        }

        #region Public Properties
        /// <summary>
        /// Holds no value of its own. Reads and writes go to the model, and any notification for
        /// BFMode comes back only through Model_PropertyChanged.
        /// </summary>
        public byte BFMode
        {
            get
            {
                return ((KBMA2DevicePropsModel)Model).BFMode;
            }
            set
            {
                ((KBMA2DevicePropsModel)Model).BFMode = value;
            }
        }
        /// <summary>
        /// Because it is static and expression-bodied, the list is rebuilt from the EBFMMountStyle
        /// enum by PropertyHelpers on every get.
        /// </summary>
        public static List<String> BFModeList => PropertyHelpers.EnumToResourceStringList( typeof(EBFMMountStyle) );

        public bool BFModeIndeterminate => ((KBMA2DevicePropsModel)Model).BFModeIndeterminate;

        /// <summary>
        /// Bridges the stored byte and the displayed text. The getter casts BFMode to
        /// EBFMMountStyle and returns its description; the setter looks up the enum value for a
        /// description and stores it as a byte.
        /// </summary>
        public System.String SelectedBFMode
        {
            get => ((EBFMMountStyle)BFMode).GetDescription();

            // The setter assigns through BFMode and raises nothing itself. The view sees the
            // change only after the model raises "BFMode", which the handler turns into a
            // SelectedBFMode notification.
            set => BFMode = (byte)CommonMethods.GetValueFromDescription<EBFMMountStyle>(value);
        }

        public byte LedBlinkMode
        {
            get
            {
                return ((KBMA2DevicePropsModel)Model).LedBlinkMode;
            }
            set
            {
                ((KBMA2DevicePropsModel)Model).LedBlinkMode = value;
            }
        }
        public bool LedBlinkModeIndeterminate => ((KBMA2DevicePropsModel)Model).LedBlinkModeIndeterminate;
    
        /// <summary>
        /// Rebuilt on every get, like BFModeList, from the EBFMMuteLEDMode enum.
        /// </summary>
        public static List<String> LedBlinkModeList => PropertyHelpers.EnumToResourceStringList( typeof(EBFMMuteLEDMode) );

        /// <summary>
        /// Uses the same mapping as SelectedBFMode, for EBFMMuteLEDMode: choosing a description
        /// stores that enum member's numeric value in LedBlinkMode.
        /// </summary>
        public System.String SelectedLedBlinkMode
        {
            get => ((EBFMMuteLEDMode)LedBlinkMode).GetDescription();

            set => LedBlinkMode = (byte)CommonMethods.GetValueFromDescription<EBFMMuteLEDMode>(value);
        }

        /// <summary>
        /// The six zone properties are plain pass-throughs. The handler adds nothing for them, so
        /// each one refreshes only when the model raises a change under the same name.
        /// </summary>
        public byte Zone1Enable
        {
            get
            {
                return ((KBMA2DevicePropsModel)Model).Zone1Enable;
            }
            set
            {
                ((KBMA2DevicePropsModel)Model).Zone1Enable = value;
            }
        }
        public byte Zone2Enable
        {
            get
            {
                return ((KBMA2DevicePropsModel)Model).Zone2Enable;
            }
            set
            {
                ((KBMA2DevicePropsModel)Model).Zone2Enable = value;
            }
        }
        public byte Zone3Enable
        {
            get
            {
                return ((KBMA2DevicePropsModel)Model).Zone3Enable;
            }
            set
            {
                ((KBMA2DevicePropsModel)Model).Zone3Enable = value;
            }
        }
        public byte Zone4Enable
        {
            get
            {
                return ((KBMA2DevicePropsModel)Model).Zone4Enable;
            }
            set
            {
                ((KBMA2DevicePropsModel)Model).Zone4Enable = value;
            }
        }
        public byte Zone5Enable
        {
            get
            {
                return ((KBMA2DevicePropsModel)Model).Zone5Enable;
            }
            set
            {
                ((KBMA2DevicePropsModel)Model).Zone5Enable = value;
            }
        }
        public byte Zone6Enable
        {
            get
            {
                return ((KBMA2DevicePropsModel)Model).Zone6Enable;
            }
            set
            {
                ((KBMA2DevicePropsModel)Model).Zone6Enable = value;
            }
        }

        /// <summary>
        /// Reads the model's BFMode directly and is true when it is 1 or 2, so BFMode 0 or 3 hides
        /// zone 6. No model property carries this name, so it must be raised by hand in the handler
        /// below.
        /// </summary>
        public bool IsZone6Visible => ((KBMA2DevicePropsModel)Model).BFMode == 1 || ((KBMA2DevicePropsModel)Model).BFMode == 2;

        #endregion   // Public Properties

        /// <summary>
        /// handle model property changes
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The change is forwarded first so bindings to the same-named pass-through property
            // update. The switch then adds the names derived from it.
            RaisePropertyChanged(e.PropertyName);
            switch (e.PropertyName)
            {
                // A BFMode change alters two computed properties. Any new property computed from
                // BFMode needs its name added here, or its binding goes stale.
                case "BFMode":
                    RaisePropertyChanged("SelectedBFMode");
                    RaisePropertyChanged("IsZone6Visible");
                    break;

                // Only SelectedLedBlinkMode depends on LedBlinkMode. Other property names need
                // nothing extra and fall through the switch.
                case "LedBlinkMode":
                    RaisePropertyChanged("SelectedLedBlinkMode");
                    break;
            }
        }


        #region Commands
        private RelayCommand _SyncBFModeCommand;
        public ICommand SyncBFModeCommand
        {
            get
            {
                // Built on first get and kept in the field, so the view always binds to one
                // instance. CanExecute returns true, so syncing is never disabled.
                if (_SyncBFModeCommand == null)
                {
                    _SyncBFModeCommand = new RelayCommand(
                        (param) =>
                        {
                            ((KBMA2DevicePropsModel)Model).SyncBFMode();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncBFModeCommand;
            }
        }

        private RelayCommand _SyncLedBlinkModeCommand;
        public ICommand SyncLedBlinkModeCommand
        {
            get
            {
                if (_SyncLedBlinkModeCommand == null)
                {
                    _SyncLedBlinkModeCommand = new RelayCommand(
                        (param) =>
                        {
                            ((KBMA2DevicePropsModel)Model).SyncLedBlinkMode();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncLedBlinkModeCommand;
            }
        }

        /// <summary>
        /// Each zone sync command repeats this pattern and calls only its own zone's Sync method on
        /// the model.
        /// </summary>
        private RelayCommand _SyncZone1EnableCommand;
        public ICommand SyncZone1EnableCommand
        {
            get
            {
                if (_SyncZone1EnableCommand == null)
                {
                    _SyncZone1EnableCommand = new RelayCommand(
                        (param) =>
                        {
                            ((KBMA2DevicePropsModel)Model).SyncZone1Enable();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncZone1EnableCommand;
            }
        }

        private RelayCommand _SyncZone2EnableCommand;
        public ICommand SyncZone2EnableCommand
        {
            get
            {
                if (_SyncZone2EnableCommand == null)
                {
                    _SyncZone2EnableCommand = new RelayCommand(
                        (param) =>
                        {
                            ((KBMA2DevicePropsModel)Model).SyncZone2Enable();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncZone2EnableCommand;
            }
        }

        private RelayCommand _SyncZone3EnableCommand;
        public ICommand SyncZone3EnableCommand
        {
            get
            {
                if (_SyncZone3EnableCommand == null)
                {
                    _SyncZone3EnableCommand = new RelayCommand(
                        (param) =>
                        {
                            ((KBMA2DevicePropsModel)Model).SyncZone3Enable();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncZone3EnableCommand;
            }
        }

        private RelayCommand _SyncZone4EnableCommand;
        public ICommand SyncZone4EnableCommand
        {
            get
            {
                if (_SyncZone4EnableCommand == null)
                {
                    _SyncZone4EnableCommand = new RelayCommand(
                        (param) =>
                        {
                            ((KBMA2DevicePropsModel)Model).SyncZone4Enable();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncZone4EnableCommand;
            }
        }

        private RelayCommand _SyncZone5EnableCommand;
        public ICommand SyncZone5EnableCommand
        {
            get
            {
                if (_SyncZone5EnableCommand == null)
                {
                    _SyncZone5EnableCommand = new RelayCommand(
                        (param) =>
                        {
                            ((KBMA2DevicePropsModel)Model).SyncZone5Enable();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncZone5EnableCommand;
            }
        }

        /// <summary>
        /// Its CanExecute does not check BFMode, so zone 6 can be synced even while IsZone6Visible
        /// is false.
        /// </summary>
        private RelayCommand _SyncZone6EnableCommand;
        public ICommand SyncZone6EnableCommand
        {
            get
            {
                if (_SyncZone6EnableCommand == null)
                {
                    _SyncZone6EnableCommand = new RelayCommand(
                        (param) =>
                        {
                            ((KBMA2DevicePropsModel)Model).SyncZone6Enable();
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _SyncZone6EnableCommand;
            }
        }

        #endregion
    }
}
