/*
 * Holds one gating group's entry in the setup inclusion list. RoomLocationID, NOM and MaxMics are
 * read once at construction, so the values from before setup can be sent back afterwards. Name is
 * read live from the group, and Included is set by the user and raises a change.
 */
using DmsProtocol_V1;
using System;
using ViewModelSupport;

namespace CommonUI.Models
{
  public class FeedbackIncludedGatingGroup : ViewModelBase
  {
    private readonly CGatingGroup GatingGroup;

    public FeedbackIncludedGatingGroup(CGatingGroup gateGroup)
    {
      GatingGroup = gateGroup ?? throw new ArgumentNullException("gateGroup");

      RoomLocationID = new CLocationID(gateGroup.RoomLocationID);

      NOM = gateGroup.NOM;
      MaxMics = gateGroup.MaxMics;
    }

    private bool _Included;
    public bool Included
    {
      get
      {
        return _Included;
      }
      set
      {
        _Included = value;
        RaisePropertyChanged(nameof(Included));
      }
    }

    public string Name
    {
      get
      {
        return GatingGroup.Name;
      }
    }

    public CLocationID RoomLocationID { get; private set; }

    public bool NOM { get; private set; }

    public byte MaxMics { get; private set; }
  }
}
