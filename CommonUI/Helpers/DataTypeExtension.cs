/*
 * Extension methods on EFVObjectType that report which visual parts and roles a type supports.
 * Most checks test membership in collections held by FVItemInfo. The pair and Rx/Tx checks instead
 * compare against fixed enum values or the three lists declared here. IsSupported dispatches a
 * visual component kind to one of these checks, and HasLeftContent and HasRightContent combine
 * them. No method changes state, so each result depends only on what the collections hold at the
 * time of the call.
 */
using CommonUI.BussinessLogic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CommonUI.Helpers
{
    /// <summary>
    /// Stateless apart from the three public lists below, so the methods can be called from any
    /// view code without setup.
    /// </summary>
    public static class DataTypeExtension
    {
        /// <summary>
        /// Maps each visual component kind to its matching check; any kind not listed in the switch
        /// leaves result at false. For example, LeftContent for a type in the gating-group
        /// collection returns true through HasLeftContent.
        /// </summary>
        public static bool IsSupported(this EFVObjectType dataType, Enumerations.EVisualComponentType vcType)
        {
            bool result = false;
            switch (vcType)
            {
                case Enumerations.EVisualComponentType.GatingGroup:
                    result = dataType.IsGatingGroupSupported();
                    break;
                case Enumerations.EVisualComponentType.InputConnector:
                    result = dataType.HasInputConnector();
                    break;
                case Enumerations.EVisualComponentType.LeftContent:
                    result = dataType.HasLeftContent();
                    break;
                case Enumerations.EVisualComponentType.MicReferenceTag:
                    result = dataType.IsMicReferenceTagSupported();
                    break;
                case Enumerations.EVisualComponentType.OutputConnector:
                    result = dataType.HasOutputConnector();
                    break;
                case Enumerations.EVisualComponentType.RightContent:
                    result = dataType.HasRightContent();
                    break;
            }

            return result;
        }
        /// <summary>
        /// True only when the type appears in FVItemInfo's gating-group collection; IsSupported and
        /// HasLeftContent both rely on this.
        /// </summary>
        public static bool IsGatingGroupSupported( this EFVObjectType routableType)
        {
            return FVItemInfo.INPUT_CHANNEL_SUPPORT_ASSIGNING_TO_GATING_GROUP.Contains(routableType);
        }

        /// <summary>
        /// Tests only the keys of PROPERTIES_SUPPORTED_TYPE; the value stored for the key is not
        /// read.
        /// </summary>
        public static bool IsPropertiesSupported(this EFVObjectType dataType)
        {
            return FVItemInfo.PROPERTIES_SUPPORTED_TYPE.ContainsKey(dataType);
        }

        public static bool IsMicReferenceTagSupported(this EFVObjectType dataType)
        {
            return FVItemInfo.INPUT_CHANNEL_SUPPORT_REFERENCE.Contains(dataType);
        }

        public static bool IsGroupNotSupported(this EFVObjectType type)
        {
            return FVItemInfo.NOT_SUPPORT_GROUP.Contains(type);
        }

        public static bool IsOutputReferenceTagSupported(this EFVObjectType routableType)
        {
            return FVItemInfo.OUTPUT_CHANNEL_SUPPORT_REFERENCE.Contains(routableType);
        }

        public static bool IsOutputCustomReferenceSupported(this EFVObjectType routableType)
        {
            return FVItemInfo.OUTPUT_CHANNEL_SUPPORT_CUSTOM_REFERENCE.Contains(routableType);
        }

        /// <summary>
        /// A type gets an input connector when it is in either the output-channel or the in-out
        /// collection. A type in the in-out collection therefore also passes HasOutputConnector and
        /// shows both connectors.
        /// </summary>
        public static bool HasInputConnector(this EFVObjectType routableType)
        {
            return FVItemInfo.OUTPUT_CHANNEL_ROUTABLETYPES.Contains(routableType) || FVItemInfo.INOUT_CHANNEL_ROUTABLETYPES.Contains(routableType);
        }

        /// <summary>
        /// Mirror of HasInputConnector: an output connector for input-channel or in-out types.
        /// </summary>
        public static bool HasOutputConnector(this EFVObjectType routableType)
        {
            return FVItemInfo.INPUT_CHANNEL_ROUTABLETYPES.Contains(routableType) || FVItemInfo.INOUT_CHANNEL_ROUTABLETYPES.Contains(routableType);
        }

        /// <summary>
        /// Left content is shown when either the gating group or the mic reference tag applies, so
        /// a type needs to be in only one of those two collections.
        /// </summary>
        public static bool HasLeftContent(this EFVObjectType routableType)
        {
            return routableType.IsGatingGroupSupported() || routableType.IsMicReferenceTagSupported();
        }

        /// <summary>
        /// Right content depends only on the output reference tag; the custom-reference collection
        /// is not consulted.
        /// </summary>
        public static bool HasRightContent(this EFVObjectType routableType)
        {
            return routableType.IsOutputReferenceTagSupported();
        }

        /// <summary>
        /// These three test one collection each. A type found only in the in-out collection returns
        /// false from IsMatchedInputType and IsMatchedOutputType.
        /// </summary>
        public static bool IsMatchedInputType(this EFVObjectType routableType)
        {
            return FVItemInfo.INPUT_CHANNEL_ROUTABLETYPES.Contains(routableType);
        }

        public static bool IsMatchedOutputType(this EFVObjectType routableType)
        {
            return FVItemInfo.OUTPUT_CHANNEL_ROUTABLETYPES.Contains(routableType);
        }

        public static bool IsMatchedInOutType(this EFVObjectType routableType)
        {
            return FVItemInfo.INOUT_CHANNEL_ROUTABLETYPES.Contains(routableType);
        }

        /// <summary>
        /// Each pair check is true for exactly two enum values and does not read FVItemInfo.
        /// </summary>
        public static bool IsUSBPair(this EFVObjectType type)
        {
            return type == EFVObjectType.UsbReceive || type == EFVObjectType.UsbTransmit;
        }

        public static bool IsVOIPPair(this EFVObjectType type)
        {
            return type == EFVObjectType.VoipReceive || type == EFVObjectType.VoipTransmit;
        }

        public static bool IsTelcoPair(this EFVObjectType type)
        {
            return type == EFVObjectType.TelcoReceive || type == EFVObjectType.TelcoTransmit;
        }

        public static bool IsxUSBPair(this EFVObjectType type)
        {
            return type == EFVObjectType.UsbReceiveExp || type == EFVObjectType.UsbTransmitExp;
        }

        public static bool IsBluetoothPair(this EFVObjectType type)
        {
            return type == EFVObjectType.BluetoothReceive || type == EFVObjectType.BluetoothTransmit;
        }

        /// <summary>
        /// RxTxDataType repeats the members of TxDataType and RxDataType rather than being built
        /// from them. A type added to either of those lists must also be added here, or
        /// IsMatchedRxTxType will disagree with IsMatchedRxType and IsMatchedTxType.
        /// </summary>
        public static List<EFVObjectType> RxTxDataType = new List<EFVObjectType>() { EFVObjectType.TelcoReceive, EFVObjectType.UsbReceive, EFVObjectType.VoipReceive, EFVObjectType.UsbReceiveExp, EFVObjectType.BluetoothReceive, EFVObjectType.TelcoTransmit, EFVObjectType.UsbTransmit, EFVObjectType.VoipTransmit, EFVObjectType.UsbTransmitExp, EFVObjectType.BluetoothTransmit };
        public static List<EFVObjectType> TxDataType = new List<EFVObjectType>() { EFVObjectType.TelcoTransmit, EFVObjectType.UsbTransmit, EFVObjectType.VoipTransmit, EFVObjectType.UsbTransmitExp, EFVObjectType.BluetoothTransmit };
        public static List<EFVObjectType> RxDataType = new List<EFVObjectType>() { EFVObjectType.TelcoReceive, EFVObjectType.UsbReceive, EFVObjectType.VoipReceive, EFVObjectType.UsbReceiveExp, EFVObjectType.BluetoothReceive };
        /// <summary>
        /// Check if the type is one of the rx or tx types
        /// </summary>
        public static bool IsMatchedRxTxType(this EFVObjectType eDataType)
        {
            // A linear search of a ten-item list, so the order of the entries does not affect the
            // result.
            return RxTxDataType.Contains(eDataType);
        }

        /// <summary>
        /// Check if the type is one of the rx types
        /// </summary>
        public static bool IsMatchedRxType(this EFVObjectType eDataType)
        {
            return RxDataType.Contains(eDataType);
        }

        /// <summary>
        /// Check if the type is one of the tx types
        /// </summary>
        public static bool IsMatchedTxType(this EFVObjectType eDataType)
        {
            return TxDataType.Contains(eDataType);
        }
    }

}
