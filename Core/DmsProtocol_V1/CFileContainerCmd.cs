namespace DmsProtocol_V1
{
    /// <summary>
    /// Carries a file container to or from a device. As the project file it holds the project's
    /// kernel, the version that wrote it and the kind of device it is for.
    /// </summary>
    public class CFileContainerCmd : CCmdBase
    {
        public CFileContainerCmd()
        {
        }

        /// <summary>A copy of another container; the kernel and version are copied in depth.</summary>
        public CFileContainerCmd(CFileContainerCmd other) : this()
        {
            BinaryBlobData = other.BinaryBlobData == null ? null : (byte[])other.BinaryBlobData.Clone();
            BinaryBlobDataLength = other.BinaryBlobDataLength;
            BinaryFilename = other.BinaryFilename;
            FileType = other.FileType;
            ToDevice = other.ToDevice;
            Kernel = other.Kernel == null ? null : new CKernel(other.Kernel);
            Version = other.Version == null ? null : new CVersion(other.Version);
            DeviceType = other.DeviceType;
        }

        public CKernel Kernel { get; set; } = new CKernel();
        public CVersion Version { get; set; } = new CVersion();
        public ushort DeviceType { get; set; }
        public byte[] BinaryBlobData { get; set; }
        public uint BinaryBlobDataLength { get; set; }
        public string BinaryFilename { get; set; } = "";
        public byte FileType { get; set; }
        public bool ToDevice { get; set; }

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.EFileContainerCmd; }
        }
    }
}
