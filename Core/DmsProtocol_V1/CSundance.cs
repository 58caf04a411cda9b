/*
 * Models one device with counted microphones and outputs, handing each out with a location path
 * built from the device's ObjectID. SetLocationID rewrites the device's own LocationID on every
 * call, so each accessor also refreshes it before stamping the returned object.
 */
using PelreTix;
namespace DmsProtocol_V1 { 
public class CSundance
{
    public CSundance()
	{
	}

    ~CSundance()
    {
    }

    public CGRDevice GRDevice {
        get
        {
            // Boxed as object because SetLocationID takes a ref object and picks the type at run
            // time.
            object device = _GRDevice;
            SetLocationID(ref device);
            return device as CGRDevice;
        }
        set
        { this._GRDevice = value; }
    }
    
    private CGRDevice _GRDevice = new CGRDevice();

    public uint BasicMicrophoneCount
    {
        get { return _BasicMicrophoneCount; }
        set { _BasicMicrophoneCount = value; }
    }

    private uint _BasicMicrophoneCount;

    public CBasicMicrophone GetBasicMicrophone(ushort index)
    {
        object microphone = null;
        // Verify that given index is valid
        if (index < _BasicMicrophoneCount) {
            microphone = new CBasicMicrophone();
            ((CBasicMicrophone)microphone).ID = index;
            SetLocationID(ref microphone);
        }
        return microphone as CBasicMicrophone;
    }

    public uint OutputGRCount
    {
        get
        {
            return _OutputGRCount;
        }
        set
        {
            _OutputGRCount = value;
        }
    }

    private uint _OutputGRCount;

    public COutputGR GetOutputGR(ushort index)
    {
        object output = null;
        // Verify that given index is valid
        if (index < _OutputGRCount)
        {
            output = new COutputGR();
            ((COutputGR)output).ID = index;
            SetLocationID(ref output);
        }
        return output as COutputGR;
    }

    // Build the location ID node
    protected void SetLocationID(ref object obj)
    {
        CIDNode objid1 = new CIDNode();
        objid1.ObjectID = _GRDevice.ObjectID;
        objid1.Type = 60002u;

        CIDNode[] ids1 = new CIDNode[1] { objid1 };

        // Shared device state is overwritten here on every accessor call, not only when the device
        // itself is read.
        _GRDevice.LocationID.VersionNumber = 1;
        _GRDevice.LocationID.IDNode = ids1;

        C1Packet.SPayload p;
        _GRDevice.LocationID.GetPayloadData(out p);
        // TotalSize must follow the IDNode assignment, since the payload is computed from the new
        // nodes.
        _GRDevice.LocationID.TotalSize = p.Header.PayloadLength;

        // Other types get no nodes, though the device's LocationID is still refreshed.
        if (obj is CGRDevice)
            ((CGRDevice)obj).SetLocationNodes(ids1, true);
        else if (obj is CBasicMicrophone)
            ((CBasicMicrophone)obj).SetLocationNodes(ids1, true);
        else if (obj is COutputGR)
            ((COutputGR)obj).SetLocationNodes(ids1, true);
    }
}
}
