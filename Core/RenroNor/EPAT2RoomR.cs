using System;
using System.Collections.Generic;
using System.Globalization;
using DmsProtocol_V1;
using Common;
using RenroNor;

namespace RenroNor
{
    /// <summary>
    /// Facade that forwards packet conversion to CommandConverter and file/CSV translation to
    /// RoomRConverter, and re-raises their progress events.
    /// </summary>
    public class EPAT2RoomR
    {
        private readonly CommandConverter _CommandConverter;
        private readonly RoomRConverter _RoomrConverter;
        public event ProgressEventHandler Progress;

        #region Private fields

        private DmsProtocol_V1.CKernel _Kernel;           // EPA internal modules
        private readonly EPPT2RoomRCommon _Common = new EPPT2RoomRCommon();
        public enum EUploadDownloadFileType
        {
            Application = 1, 
            Config = 2, 
            Syslog = 3, 
            Live = 4, 
            Kernel = 5, 
            Software = 6, 
            FirmwareBundle = 7, 
            TFTP = 8, 
            VBOX = 9, 
            LABELS = 10,
            BFMFirmwareBundle = 11, 
            DIALOG20EXPFirmwareBundle = 12,
            USBEXPFirmwareBundle = 13,
            GPIOEXPFirmwareBundle = 14,
            VCert = 15,
            CTBFMFirmwareBundle = 16,
            CTDBFMFirmwareBundle = 17,
            BTFirmwareBundle = 18,
            CTHBFMFirmwareBundle = 19,
            CT2BFMFirmwareBundle = 20
        }

        #endregion
        public EPAT2RoomR()
        {
            // The property map is filled before the converters below receive the same instance,
            // so they never see it before InitPropertyMapDictionary has finished.
            InitPropertyMap();
            _CommandConverter = new CommandConverter(_Common, _PropertyMap);
            _RoomrConverter = new RoomRConverter(_Common, _CommandConverter, _PropertyMap);
            // Progress is relayed through RoomrConverter_Progress so subscribers attach to this
            // class rather than to the inner converter.
            _RoomrConverter.Progress += RoomrConverter_Progress;

        }

        #region Methods

        // Return a COPY of the EPA internal modules
        public DmsProtocol_V1.CKernel Kernel
        {
            get
            {
                if (_Kernel == null)
                    return null;

                // Callers get a new CKernel each time, so changes to the returned object do not
                // reach the converters.
                return new CKernel(_Kernel);
            }
            set
            {
                // The setter stores its own copy and passes that copy to both converters, so they
                // share one kernel instance that the caller cannot change afterwards.
                _Kernel = (value == null) ? value : new CKernel(value);
                _CommandConverter.Kernel = _Kernel;
                _RoomrConverter.Kernel   = _Kernel;
            }
        }//Kernel

        // Return a COPY of the EPA internal modules
        public DmsProtocol_V1.CVTable VTable
        {
            get
            {
                if (_RoomrConverter.VTable == null)
                    return null;

                // Only the getter copies; the setter hands the caller's object straight to
                // RoomRConverter.
                return new CVTable(_RoomrConverter.VTable);
            }
            set
            {
                _RoomrConverter.VTable = value;
            }
        }//VTable

        public bool ConvertFromEpa(CVTable vtable, byte[] epaPacket, out ICmd irobj, out bool commandNotSupported)
        {
            // A unit's text carries a point whatever culture the thread runs under; the thread's
            // own culture is put back afterwards.
            CultureInfo currentCulture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                return _CommandConverter!.ConvertFromEpa(vtable, epaPacket, out irobj, out commandNotSupported);
            }
            finally
            {
                CultureInfo.CurrentCulture = currentCulture;
            }
        }//ConvertFromEpa

        public bool ConvertToEPA(ICmd irobj, out List<byte[]> epaPacket, CVTable vtable, out bool commandNotSupported)
        {
            // The trailing false is always passed here; callers of this class cannot choose it.
            // What goes to a unit carries a point whatever culture the thread runs under; the
            // thread's own culture is put back afterwards.
            CultureInfo currentCulture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                return (_CommandConverter!.ConvertToEPA(irobj, out epaPacket, vtable, out commandNotSupported, false));
            }
            finally
            {
                CultureInfo.CurrentCulture = currentCulture;
            }
        }//ConvertToEPA

        public bool TranslateVboxData(string fileContents)
        {
            return (_RoomrConverter!.TranslateVboxData(fileContents));
        }//TranslateVboxData

        public bool TranslateNetworkInfoData(string devName, string fileContents)
        {
            return (_RoomrConverter!.TranslateNetworkInfoData(devName, fileContents));
        }//TranslateNetworkInfoData

        public bool TranslatePlinkInfoData(string devName, string fileContents)
        {
            return (_RoomrConverter!.TranslatePlinkInfoData(devName, fileContents));
        }//TranslatePlinkInfoData

        public bool TranslateLiveValues(string folder)
        {
            return (_RoomrConverter!.TranslateLiveValues(folder));
        }//TranslateLiveValues

        public bool CreateCSVFiles(string folder)
        {
            return (_RoomrConverter!.ConvertToCSV(folder));
        }//CreateCSVFiles

        #endregion

        private readonly PropertyMap _PropertyMap = new PropertyMap();
        private void InitPropertyMap()
        {
            _PropertyMap.InitPropertyMapDictionary();
            var map = _PropertyMap;
            // The map is published to the shared common object only after its dictionary is
            // initialised.
            _Common.PropertyMap = map;
        }
        private void RoomrConverter_Progress(object sender, ProgressEventArgs e)
        {
            // The original sender is forwarded unchanged, so handlers see the inner converter as
            // sender.
            Progress?.Invoke(sender, e);
        }
    }//end EPAT2RoomR class
}
