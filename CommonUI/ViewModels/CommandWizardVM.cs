#region using

#if USE_STYLECOP
#endif //USE_STYLECOP

using Constants = DmsProtocol_V1.Constants;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows;
using CommonUI.Helpers;
using MacroCommand;
using MacroCommand.Helper;
using SuggestionsHelper = MacroCommand.SuggestionsHelper;
using MacroCommand.CommandComponents;
using MacroCommand.Interfaces;

using CommonUI.BussinessLogic;
using static CommonUI.Enumerations;
using System.Globalization;
using DmsProtocol_V1;
using Common;
using BusinessModels;
using ViewModelSupport;

#endregion

namespace CommonUI.ViewModels
{
    public class CommandWizardVM : ViewModelBase
    {
        #region Private Members

        private ObservableCollectionAdv<ICmdViewModel> mCmds;
        private ICommand okCmd;
        private ICommand cancelCmd;
        private Window mainwindow;
        MacroCmdInfo macroCmd;
        bool isEnableOkButton;
        private KernelManager krnlManager;
        internal string CommandSring { get; set; }
        private Processor processor = new Processor();
        #endregion

        #region Properties
        public IList<IChannel> InputChannels { get; } = new List<IChannel>();
        public IList<IChannel> OutputChannels { get; } = new List<IChannel>();
        #endregion

        #region Constructors

        public CommandWizardVM(Window window)
        {
            krnlManager = BusinessModels.BusinessManager.Manager.KrnlManager;
            macroCmd = new MacroCmdInfo();
            mainwindow = window;
            mCmds = new ObservableCollectionAdv<ICmdViewModel>();

            processor.AllocatedChannels =
                krnlManager.GetAllAllocatedChannels().ToList();
            processor.AllocatedGroups =
                krnlManager.GetAllocatedGroups().ToList();

            var suggestions =
                processor.GenerateSuggestions(SuggestionsHelper
                    .SuggestionGenerator.SplitBySpaceAndComma(string.Empty));
            if (suggestions != null)
            {
                macroCmd = processor.MacroInfo;
                foreach (var item in suggestions)
                {
                    CmdTokens.Add(item);
                    item.PropertyChanged += Data_PropertyChanged;
                }
            }

            PopulateInputOutputChannels();
        }


        public CommandWizardVM(Window window, string cmd)
        {
            macroCmd = new MacroCmdInfo();
            mainwindow = window;
            krnlManager = BusinessModels.BusinessManager.Manager.KrnlManager;
            CommandSring = cmd; 
            mCmds = new ObservableCollectionAdv<ICmdViewModel>();

            processor.AllocatedChannels =
                krnlManager.GetAllAllocatedChannels().ToList();
            processor.AllocatedGroups =
                krnlManager.GetAllocatedGroups().ToList();
            processor.CKernel = krnlManager.GetKernel();
            processor.AvailableMacros = new List<CMacro>();
            foreach (var macro in krnlManager.GetFirstSubroom().Macros)
            {
                processor.AvailableMacros.Add(macro);
            }

            IEnumerable<ICmdViewModel> suggestions;


            suggestions = null;
            if (string.IsNullOrEmpty(cmd))
            {
                suggestions =
                    processor.GenerateSuggestions(SuggestionsHelper
                        .SuggestionGenerator.SplitBySpaceAndComma(string.Empty));
            }
            else
            {
                suggestions =
                    processor.GenerateSuggestions(SuggestionsHelper
                        .SuggestionGenerator.SplitBySpaceAndComma(cmd));
            }
            if (suggestions != null)
            {
                macroCmd = processor.MacroInfo;
                foreach (var item in suggestions)
                {
                    CmdTokens.Add(item);
                    item.PropertyChanged += Data_PropertyChanged;
                }
                
            }

            PopulateInputOutputChannels();
        }

        void PopulateInputOutputChannels()
        {
            foreach (CGroup group in BusinessManager.Manager.KrnlManager.GetAllocatedGroups())
            {
                AddChannel(group);
            }
            foreach (IChannel ch in BusinessManager.Manager.KrnlManager.GetAllAllocatedChannels())
            {
                AddChannel(ch);
            }
        }
        #endregion

        #region Public Prop

        public Processor Processor
        {
            get
            {
                return processor;
            }
        }

        public ObservableCollectionAdv<ICmdViewModel> CmdTokens
        {
            get { return mCmds; }
            set
            {
                mCmds = value;
                RaisePropertyChanged("CmdTokens");
            }
        }
        #endregion


        #region OK button command

        /// <summary>
        /// Handles OK button command
        /// </summary>
        public ICommand OKCmd
        {
            get
            {
                if (okCmd == null)
                {
                    okCmd = new ViewModelSupport.RelayCommand((param) =>
                    {
                        ExecuteOKCommand(param);
                    },
                    (param) =>
                    {
                        return CanExecuteOKCommand(param);
                    });
                }
                return okCmd;
            }
        }

        public KernelManager Manager
        {
            get { return krnlManager; }
        }
        #endregion

        #region Cancel button command

        /// <summary>
        /// Handles Cancel button click command
        /// </summary>
        public ICommand CancelCmd
        {
            get
            {
                if (cancelCmd == null)
                {
                    cancelCmd = new ViewModelSupport.RelayCommand((param) =>
                    {
                        ExecuteCancelCommand(param);
                    },
                    (param) =>
                    {
                        return CanExecuteCancelCommand(param);
                    });
                }
                return cancelCmd;
            }
        }
        #endregion

        #region Private methods

        private void ExecuteOKCommand(object param)
        {
            mainwindow.DialogResult = true;
        }

        /// <summary>
        /// Called when [Cancel] button is clicked 
        /// </summary>
        private void ExecuteCancelCommand(object param)
        {
            mainwindow.DialogResult = false;
        }

        /// <summary>
        /// Test for [OK] button.
        /// Re-evaluated on change of input parameters.
        /// </summary>
        /// <returns>Test result</returns>
        private bool CanExecuteOKCommand(object param)
        {
            if (CmdTokens.Count > 0)
            {
                if (CmdTokens.Last() is ValueLeaf)
                {
                    return true;
                }
                else
                {
                    if (CmdTokens.Last() is CmdMultiSelectData && (CmdTokens.Last() as CmdMultiSelectData).SelectedValue is IdLeaf )
                    {
                        return true;
                    }
                   
                }
            }

            if (!isEnableOkButton)
                return processor.MacroInfo.ValidCommand;
            else
            {
                return true;
            }
        }
        private bool CanExecuteCancelCommand(object param)
        {
            return true;
        }

        #endregion
        public MacroCmdInfo MacroCmdInfo
        {
            get { return macroCmd; }
        }


        private void Data_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (ICmdViewModel item in CmdTokens)
            {
                item.PropertyChanged -= Data_PropertyChanged;
            }
            int indx = CmdTokens.IndexOf(sender as ICmdViewModel);
            if (!(sender is ValueLeaf))
            {
                if (indx != CmdTokens.Count && indx < CmdTokens.Count - 1)
                {
                    List<ICmdViewModel> list = CmdTokens.ToList();

                    list.RemoveRange(indx + 1, CmdTokens.Count - (indx + 1));
                    mCmds = new ObservableCollectionAdv<ICmdViewModel>(list);
                    RaisePropertyChanged("CmdTokens");
                }

            }

            var resultCmdString = CmdEditorHelper.EnumerableICmdViewModelToString(CmdTokens);
           

            this.processor = new Processor();
            processor.AllocatedChannels = krnlManager.GetAllAllocatedChannels().ToList();
            processor.AllocatedGroups = krnlManager.GetAllocatedGroups().ToList();
            processor.CKernel = krnlManager.GetKernel();
            processor.AvailableMacros = new List<CMacro>();
            foreach (var macro in krnlManager.GetFirstSubroom().Macros)
            {
                processor.AvailableMacros.Add(macro);
            }
            try
            {
                var suggestions =
                processor.GenerateSuggestions(SuggestionsHelper
                    .SuggestionGenerator.SplitBySpaceAndComma(resultCmdString));
                if (suggestions != null)
                {
                    macroCmd = processor.MacroInfo;
                    CmdTokens.Clear();

                    if (suggestions != null)
                    {
                        CmdTokens = new ObservableCollectionAdv<ICmdViewModel>(suggestions);
                        processor.MacroInfo.CommandString = CmdEditorHelper.EnumerableICmdViewModelToString(CmdTokens);
                    }
                }
            }
            catch (Exception)
            {
            }

            // The tokens shown now, new suggestions or the ones kept after no suggestion or an
            // error, take edits again.
            foreach (var cmdViewModel in CmdTokens)
            {
                cmdViewModel.PropertyChanged += Data_PropertyChanged;
            }
        }
        #region MacroArgument Sets

        public static object GetValueArrayFromString(string val, byte propertyTypeId)
        {
            val = val.Trim();
            bool isHex = val.StartsWith("0x", StringComparison.InvariantCulture);
            val = val.Replace("0x", "", StringComparison.InvariantCulture);
            object value = null;
            if ((DmsProtocol_V1.Constants.EDataType)propertyTypeId == DmsProtocol_V1.Constants.EDataType.UTF8_String)
            {
                if (!string.IsNullOrEmpty(val))
                    value = val.Trim('\0');
            }
            else
            {
                if (val == "NA" || string.IsNullOrEmpty(val))
                    val = "0";
                switch ((Constants.EDataType)propertyTypeId)
                {
                    case DmsProtocol_V1.Constants.EDataType.UTF8I:
                    case DmsProtocol_V1.Constants.EDataType.UTF8V:
                        break;
                    case Constants.EDataType.UInt_8:
                        value = isHex ? Convert.ToByte(val, 16) : Convert.ToByte(val, new CultureInfo("en-US"));
                        break;
                    case Constants.EDataType.UInt_16:
                        value = isHex ? Convert.ToUInt16(val, 16) : Convert.ToUInt16(val, new CultureInfo("en-US"));
                        break;
                    case Constants.EDataType.UInt_32:
                        value = isHex ? Convert.ToUInt32(val, 16) : Convert.ToUInt32(val, new CultureInfo("en-US"));
                        break;
                    case Constants.EDataType.UInt_64:
                        value = isHex ? Convert.ToUInt64(val, 16) : Convert.ToUInt64(val, new CultureInfo("en-US"));
                        break;
                    case Constants.EDataType.Int_16:
                        value = isHex ? Convert.ToInt16(val, 16) : Convert.ToInt16(val, new CultureInfo("en-US"));
                        break;
                    case Constants.EDataType.Int_32:
                        value = isHex ? Convert.ToInt32(val, 16) : Convert.ToInt32(val, new CultureInfo("en-US"));
                        break;
                    case Constants.EDataType.Int_64:
                        value = isHex ? Convert.ToInt64(val, 16) : Convert.ToInt64(val, new CultureInfo("en-US"));
                        break;
                    case Constants.EDataType.Float:
                        value = Convert.ToSingle(val, new CultureInfo("en-US"));
                        break;
                    default:
                        break;
                }
            }

            return value;
        }

        void SetVMValue<T1>(ICmdViewModel data, T1 numericValue, object parent, string propertyName)
        {
            EnumerationValueLeaf enumarationVal = data as EnumerationValueLeaf;
            ISetPropertyValue setVMValue = data as ISetPropertyValue;
            if (setVMValue is ISetPropertyValue)
            {
                try
                {
                    setVMValue.SetValue(numericValue);
                }
                catch (ArgumentOutOfRangeException)
                {

                }
                catch (InvalidCastException)
                {

                }
            }
            else if (enumarationVal is EnumerationValueLeaf)
            {

                object val = numericValue;
                enumarationVal.SelectedEnum = EnumDescription.ValueOf(typeof(T1), val.ToString());
            }


        }
        #endregion

        internal CmdMultiSelectData GeneratePlatformCrossPointTypes()
        {
            List<ECrosspointType> crossConnects ;
            FVItemInfo.SUPPORTED_CROSSPOINTTYPE_FOR_INPUT_ROUTABLE_TYPE.TryGetValue(EFVObjectType.Microphone, out crossConnects);
            CmdMultiSelectData crossConnectsObj = new CmdMultiSelectData();
            foreach (var item in crossConnects)
            {
                crossConnectsObj.PossibleValues.Add(new RouteTypeLeaf(GetEnumDescription(item)));
                var cnt = crossConnectsObj.PossibleValues.Count;

            }

            return crossConnectsObj;
        }

        public string GetEnumDescription(Enum value)
        {
            var descriptionAttributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
            if (descriptionAttributes != null)
            {
                return descriptionAttributes.Any() ? descriptionAttributes.First().Description : value.ToString();
            }
            else
            {
                return value.ToString();
            }
        }


        void AddChannel(IChannel channel)
        {
            bool isKnownType, isInput, isOutput;
            isKnownType = isInput = isOutput = false;
            EAllocateResource type;
            CGroup grp;
            if (null != (grp = channel as CGroup))
            {
                if (grp.MemberRoomLocationIDs.Any())
                {
                    type = ((Constants.EDataType)(int)grp.Type).DataTypeToAllocateType();
                }
                else
                {
                    type = (EAllocateResource)int.MaxValue;
                }

            }
            else
            {
                type = channel.DataType.DataTypeToAllocateType();
            }


            switch (type)
            {

                case EAllocateResource.A_AUDIO_INPUT:
                    isKnownType = true;
                    isInput = true;
                    break;
                case EAllocateResource.A_SIGNAL_UNBAL_LINE_LVL_IN:
                    isKnownType = true;
                    isInput = true;
                    break;
                case EAllocateResource.A_SIGNAL_UNBAL_MIC_IN:
                    isKnownType = true;
                    isInput = true;
                    break;
                case EAllocateResource.A_SIGNAL_BALANCED_LINE_LVL_IN:
                    isKnownType = true;
                    isInput = true;
                    break;
                case EAllocateResource.A_SIGNAL_LINE_IN:
                    isKnownType = true;
                    isInput = true;
                    break;
                case EAllocateResource.A_SIGNAL:
                    isKnownType = true;
                    isInput = true;
                    break;
                case EAllocateResource.AA_IN:
                    isKnownType = true;
                    isInput = true;
                    break;
                case EAllocateResource.A_AUDIO_OUTPUT:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.A_SIGNAL_UNBAL_LINE_LVL_OUT:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.A_SIGNAL_BALANCED_LINE_LVL_OUT:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.A_SIGNAL_LINE_OUT:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.AA_OUT:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;

                case EAllocateResource.A_DIGITAL:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.D_DUAL_NET:
                case EAllocateResource.D_QUAD_NET:
                case EAllocateResource.D_DUAL_NET_96:
                case EAllocateResource.D_DANTE_NET:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.D_SIGNAL:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.DD_OUT:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.D_OUTPUT_96:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.D_DIO_OUTPUT:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.D_SIGNAL_LINE_OUT:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.D_MADI:
                    isKnownType = true;
                    isInput = true;
                    isOutput = true;
                    break;
                case EAllocateResource.D_ADAT:
                    isKnownType = true;
                    isInput = true;
                    isOutput = true;
                    break;

                case EAllocateResource.D_AES:
                case EAllocateResource.D_AVB:
                case EAllocateResource.D_USB:
                case EAllocateResource.D_MOBILE:
                    isKnownType = true;
                    isInput = true;
                    isOutput = false;
                    break;
                case EAllocateResource.D_AES_OUT:
                case EAllocateResource.D_AVB_OUT:
                case EAllocateResource.D_USB_OUT:
                case EAllocateResource.D_MOBILE_OUT:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.D_DIO_96:
                    isKnownType = true;
                    isInput = true;
                    isOutput = true;
                    break;
                case EAllocateResource.D:
                    if (channel is CAnalogIO analogIO)
                    {
                        isKnownType = true;
                        isInput = analogIO.IsInput;
                        isOutput = !analogIO.IsInput;
                    }
                    break;

                case EAllocateResource.D_DIO:
                    isKnownType = true;
                    isInput = true;
                    isOutput = false;
                    break;
                case EAllocateResource.D_SDI_OUT:
                    isKnownType = true;
                    isInput = false;
                    isOutput = true;
                    break;
                case EAllocateResource.D_VIDEO_DIO:
                    isKnownType = true;
                    isInput = true;
                    isOutput = false;
                    break;
            }
            if (isKnownType)
            {
                if (isInput)
                {
                    InputChannels.Add(channel);
                }

                if (isOutput)
                {
                    OutputChannels.Add(channel);
                }
            }
        }

    }


}
