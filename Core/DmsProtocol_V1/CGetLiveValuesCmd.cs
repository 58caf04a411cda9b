/*
 * Holds a live-values command: a name, a version, a binary blob with its stated length, a filename
 * and text contents, and it reports the GetLiveValues payload type through the CCmdBase override.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// Reads the values a device runs with.
    /// </summary>
    public class CGetLiveValuesCmd : CCmdBase
    {
        public CGetLiveValuesCmd()
        {
        }

        /// <summary>A copy of another live-values command: its status and the file it carries.</summary>
        public CGetLiveValuesCmd(CGetLiveValuesCmd other) : this()
        {
            SuccessStatus = other.SuccessStatus;
            Message = other.Message;
            Boomeranged = other.Boomeranged;
            Name = other.Name;
            Version = other.Version;
            // The blob is cloned, so the copy and the source never share one array; a null blob
            // stays null.
            BinaryBlobData = other.BinaryBlobData == null ? null : (byte[])other.BinaryBlobData.Clone();
            // The length is copied as stated, not recomputed from the cloned array.
            BinaryBlobDataLength = other.BinaryBlobDataLength;
            BinaryFilename = other.BinaryFilename;
            FileContents = other.FileContents;
        }

        public string Name { get; set; } = "";
        public string Version { get; set; } = "";
        public byte[] BinaryBlobData { get; set; }
        public uint BinaryBlobDataLength { get; set; }
        public string BinaryFilename { get; set; } = "";
        public string FileContents { get; set; } = "";

        public override Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.GetLiveValues; }
        }
    }
}
