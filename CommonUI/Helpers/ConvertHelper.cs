/*
 * Converts between the UI's view-model, protocol and view types. A selected item is narrowed to
 * the IFVLazyObject it stands for. A raw unsigned number is matched to a member of any enum,
 * together with that member's position. A protocol data type is turned into the simple name of a
 * matching class, and a clicked Shape is walked up two parent levels to the element that holds its
 * line. The methods share no state and can be called in any order.
 */
using System;
using System.Runtime.CompilerServices;
using CommonUI.Controls;
using CommonUI.Interfaces;
using CommonUI.ViewModels;
using DmsProtocol_V1;
using System.Globalization;

namespace CommonUI.Helpers
{
    public static class ConvertHelper
    {
        /// <summary>
        /// Tests the item against each view-model type in turn and returns the first match. Most
        /// matches return the same instance, typed as IFVLazyObject. A CustomLineVM instead yields
        /// its RootRoute, so selecting a line resolves to the route that owns it. Null or any
        /// unlisted type returns null, so callers must check the result.
        /// </summary>
        public static IFVLazyObject ToIFVLazyObject(this object selectedItem)
        {
            if (selectedItem is FlowRouteVM FVFlow)
            {
                return FVFlow;
            }
            else
            if (selectedItem is CustomLineVM g)
            { return g.RootRoute; }
            else
            if (selectedItem is FVLazyChannelVM dc)
            { return dc; }
            else
            if (selectedItem is FVLazyGroupVM vc)
            { return vc; }
            else
            if (selectedItem is FVLazyGatingGroupVM vcg)
            { return vcg; }
            else
            if (selectedItem is FVLazyBoundaryBoxVM ccs)
            { return ccs; }
            else
            if (selectedItem is FVLazyCustomReferenceVM cCrVM)
            { return cCrVM; }
            else if (selectedItem is FVMixerBlockVM mxbvm)
                return mxbvm;
            else if (selectedItem is FVMixerBlockConnectorVM mxbconvm)
                return mxbconvm;
            else if (selectedItem is FVLazyCameraVM fvcam)
                return fvcam;
            else if (selectedItem is FVLazyTagVM fvTag)
                return fvTag;
            else
                return null;
        }

        /// <summary>
        /// get the enum type and the enum value from the int value
        /// first is the index , second is the enum value
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="intValue"></param>
        /// <returns></returns>
        public static (int, T) GetEnumValue<T>(uint intValue)
        {
            // A non-enum T returns (-1, default), so a negative index marks a wrong type argument
            // rather than an unmatched value.
            if (!typeof(T).IsEnum)
                return (-1, default);
            // Enum.GetValues orders members by their underlying value taken as unsigned, so the
            // index returned below is a position in that order, not the value itself.
            T[] allEnuIndex = (T[])Enum.GetValues(typeof(T));
            for (int i = 0; i < allEnuIndex.Length; i++)
            {
                // Compares each member's underlying numeric value with intValue. When members
                // share a value, the lowest index wins because the loop stops at the first hit.
                if (Convert.ToUInt32(allEnuIndex[i], CultureInfo.CurrentCulture).Equals(intValue))
                {
                    // Example: for an enum { A = 0, B = 5, C = 9 }, intValue 5 returns (1, B).
                    return (i, allEnuIndex[i]);
                }
            }

            // An unmatched value falls back to the first member with index 0, which looks the same
            // as a real match on that member. In the example above, intValue 7 returns (0, A).
            return (0, allEnuIndex[0]);

        }

        /// <summary>
        /// Maps a protocol data type to a class name. nameof yields only the final identifier, so
        /// no result carries a namespace: Models.GatingGroupPropertiesModel gives
        /// GatingGroupPropertiesModel. Any type not listed returns string.Empty, which callers must
        /// treat as no match.
        /// </summary>
        public static string ToTypeModel(DmsProtocol_V1.Constants.EDataType dataType)
        {
            return dataType switch
            {
                DmsProtocol_V1.Constants.EDataType.CKBluetoothReceive => nameof(CKBluetoothReceive),
                DmsProtocol_V1.Constants.EDataType.CKBluetoothTransmit => nameof(CKBluetoothTransmit),
                DmsProtocol_V1.Constants.EDataType.CKUsbReceive => nameof(CKUsbReceive),
                DmsProtocol_V1.Constants.EDataType.CKUsbTransmit => nameof(CKUsbTransmit),
                DmsProtocol_V1.Constants.EDataType.CCTKBeamFormingMicrophone => nameof(CCTKBeamFormingMicrophone),
                DmsProtocol_V1.Constants.EDataType.CCTKSpeakerOutput => nameof(CCTKSpeakerOutput),
                DmsProtocol_V1.Constants.EDataType.CAuxReceive => nameof(CAuxReceive),
                DmsProtocol_V1.Constants.EDataType.CAuxTransmit => nameof(CAuxTransmit),
                DmsProtocol_V1.Constants.EDataType.CBluetoothReceive => nameof(CBluetoothReceive),
                DmsProtocol_V1.Constants.EDataType.CBluetoothTransmit => nameof(CBluetoothTransmit),
                DmsProtocol_V1.Constants.EDataType.CBMA2Microphone => nameof(CBMA2Microphone),
                DmsProtocol_V1.Constants.EDataType.CBMA360Microphone => nameof(CBMA360Microphone),
                DmsProtocol_V1.Constants.EDataType.CBMA360SpeakerOutput => nameof(CBMA360SpeakerOutput),
                DmsProtocol_V1.Constants.EDataType.CBMACTHMicrophone => nameof(CBMACTHMicrophone),
                DmsProtocol_V1.Constants.EDataType.CBMACTHSpeakerOutput => nameof(CBMACTHSpeakerOutput),
                DmsProtocol_V1.Constants.EDataType.CBMACTMicrophone => nameof(CBMACTMicrophone),
                DmsProtocol_V1.Constants.EDataType.CBMACTSpeakerOutput => nameof(CBMACTSpeakerOutput),
                DmsProtocol_V1.Constants.EDataType.CD20Microphone => nameof(CD20Microphone),
                DmsProtocol_V1.Constants.EDataType.CFader => nameof(CFader),
                DmsProtocol_V1.Constants.EDataType.CHuddleLineInput => nameof(CHuddleLineInput),
                DmsProtocol_V1.Constants.EDataType.CHuddleMicrophone => nameof(CHuddleMicrophone),
                DmsProtocol_V1.Constants.EDataType.CHuddleOutput => nameof(CHuddleOutput),
                DmsProtocol_V1.Constants.EDataType.CHuddleProcBlock => nameof(CHuddleProcBlock),
                DmsProtocol_V1.Constants.EDataType.CHuddleSpeakerOutput => nameof(CHuddleSpeakerOutput),
                DmsProtocol_V1.Constants.EDataType.CMicrophone => nameof(CMicrophone),
                DmsProtocol_V1.Constants.EDataType.COutput => nameof(COutput),
                DmsProtocol_V1.Constants.EDataType.CProcBlock => nameof(CProcBlock),
                DmsProtocol_V1.Constants.EDataType.CSpeakerOutput => nameof(CSpeakerOutput),
                DmsProtocol_V1.Constants.EDataType.CStandardMicrophone => nameof(CStandardMicrophone),
                DmsProtocol_V1.Constants.EDataType.CTelcoReceive => nameof(CTelcoReceive),
                DmsProtocol_V1.Constants.EDataType.CTelcoTransmit => nameof(CTelcoTransmit),
                DmsProtocol_V1.Constants.EDataType.CUsbReceive => nameof(CUsbReceive),
                DmsProtocol_V1.Constants.EDataType.CUsbReceiveExp => nameof(CUsbReceiveExp),
                DmsProtocol_V1.Constants.EDataType.CUsbTransmit => nameof(CUsbTransmit),
                DmsProtocol_V1.Constants.EDataType.CUsbTransmitExp => nameof(CUsbTransmitExp),
                DmsProtocol_V1.Constants.EDataType.CVoipReceive => nameof(CVoipReceive),
                DmsProtocol_V1.Constants.EDataType.CVoipTransmit => nameof(CVoipTransmit),
                DmsProtocol_V1.Constants.EDataType.GatingGroupPropertiesModel => nameof(Models.GatingGroupPropertiesModel),
                DmsProtocol_V1.Constants.EDataType.CVoiceLift => nameof(CVoiceLift),
                DmsProtocol_V1.Constants.EDataType.CAnalogIO => nameof(CAnalogIO),
                DmsProtocol_V1.Constants.EDataType.CHDMIInput => nameof(CHDMIInput),
                DmsProtocol_V1.Constants.EDataType.CHDMIOutput => nameof(CHDMIOutput),
                _ => string.Empty,
            };
        }

        /// <summary>
        /// Finds the element that contains a clicked line shape. Null throws ArgumentNullException,
        /// and any argument that is not a Shape returns null.
        /// </summary>
        public static object GetCustomCanvasFromController(object controler)
        {
            if (controler == null)
                throw new ArgumentNullException(nameof(controler));
            switch (controler)
            {
                case System.Windows.Shapes.Shape shape:
                    // A Shape is accepted only when its logical Parent is a CustomLineView or a
                    // FlowLine. The method then returns that view's own Parent, two levels above
                    // the shape. A Shape with any other parent, or none, gives null.
                    switch (shape.Parent)
                    {
                        case CustomLineView customLineView:
                            return customLineView.Parent;
                        case FlowLine flowLine:
                            return flowLine.Parent;
                        default:
                            return null;
                    }
                default:
                    return null;
            }
        }
    }
}
