// ReSharper disable RedundantStringFormatCall

using System;

using Common;

using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;


// ReSharper disable once CommentTypo

namespace RenroNor
{
    using System.Collections.Generic;
    using System.Globalization;

    using C1Logger;

    using RenroNor;

    public partial class CommandConverter
    {
        private CGetLiveValuesCmd _SavedLiveValuesFile;
        private CGetSystemFileCmd _SavedProjectFile;

        internal PropertyMap PropertyMap { get; }
        internal EPPT2RoomRCommon E2RCommon { get; private set; }
        public CKernel Kernel { get; set; }

        /// <summary>
        /// A fixed en-US culture, so values formatted or parsed with it do not depend on the
        /// machine's current culture settings.
        /// </summary>
        private readonly CultureInfo _CI = new("en-US");
        private readonly Logger _Logger = Logger.Log;
        /// <summary>
        /// Maps a pair of ushort values to a pair of protocol data types. It starts empty and
        /// InitEndpointMapping fills it from the constructor.
        /// </summary>
        internal Dictionary<Tuple<ushort, ushort>, Tuple<Constants.EDataType, Constants.EDataType>> _EndpointMapping = new();

        private readonly List<byte[]> _SavedLiveValuesRawDataList = new();

        internal CommandConverter(EPPT2RoomRCommon common, PropertyMap map)
        {
            E2RCommon = common;
            PropertyMap = map;
            // Runs after the common object and the map are stored, so the endpoint mapping is
            // already filled when the constructor returns.
            InitEndpointMapping();
        }
    }
}
