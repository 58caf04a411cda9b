/*
 * Keeps a set of channel templates in two forms: a flat array that is read from and written to a
 * binary payload of type 1160 and XML, and a lookup built by ExtInitializer that groups templates
 * by routable type and then by name. The payload, byte and copy constructors fill the array first
 * and then call ExtInitializer, so the lookup reflects the array at that moment. The default
 * constructor, SetPayloadData and FromXml do not rebuild the lookup. AddChannelTemplate and
 * DeleteChannelTemplate change only the lookup, and getRoomRObject copies the lookup back into the
 * array before the library is serialized again. A PropertyChanged handler on each template in the
 * lookup moves it to a new key when its Name changes.
 */
using PelreTix;
namespace DmsProtocol_V1
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.ComponentModel;
  using System.Xml.Linq;

  public class CChannelTemplateLibrary : IRRoomRObj, IDisposable
  {
    /// <summary>
    /// Holds the templates in payload and XML order; GetPayloadData, ToXml, Equals and
    /// SetSendNotification read this array, not the lookup.
    /// </summary>
    private CChannelTemplate[] _ChannelTemplate;
    /// <summary>
    /// The ChannelTemplate setter and SetPayloadData keep this equal to the array length, and
    /// FromXml sets it from the XML attribute before sizing the array; it is the count written to
    /// the payload and the XML.
    /// </summary>
    private uint _ChannelTemplateCount;

    /// <summary>
    /// Holds child elements and attributes that FromXml did not recognize; ToXml writes them back
    /// so they survive a round trip.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Stays null until ExtInitializer runs, so every dictionary-based method other than Dispose
    /// needs ExtInitializer first; the default constructor alone does not call it.
    /// </summary>
    private Dictionary<ERoutableType, Dictionary<string, CChannelTemplate>> channelTemplates;

    /// <summary>
    /// Starts with an empty array; SetDefaultValues also leaves it empty, because its fill loop
    /// runs zero times.
    /// </summary>
    public CChannelTemplateLibrary()
    {
      this._ChannelTemplateCount = 0;
      this._ChannelTemplate = new CChannelTemplate[_ChannelTemplateCount];
      this.SetDefaultValues();
    }

    /// <summary>
    /// Fills the array from the source library's array and then builds this instance's own lookup
    /// from it; the source's lookup is not read, so templates added there but not yet moved into
    /// its array by getRoomRObject are not carried over.
    /// </summary>
    public CChannelTemplateLibrary(CChannelTemplateLibrary channeltemplatelibrary)
      : this()
    {
      this.SetValues(channeltemplatelibrary);
      this.ExtInitializer();
    }

    /// <summary>
    /// The result of SetPayloadData is ignored, so a payload of another type leaves the empty array
    /// and ExtInitializer then builds an empty lookup.
    /// </summary>
    public CChannelTemplateLibrary(C1Packet.SPayload payload)
      : this()
    {
      this.SetPayloadData(payload);
      this.ExtInitializer();
    }

    /// <summary>
    /// Parses one outer payload from offset 0 of data, then loads it the same way as the payload
    /// constructor.
    /// </summary>
    public CChannelTemplateLibrary(byte[] data)
      : this()
    {
      UInt32 index = 0;
      C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
      this.SetPayloadData(payload);
      this.ExtInitializer();
    }

    ~CChannelTemplateLibrary()
    {
    }

    #region    Properties
    /// <summary>
    /// Setting this replaces the array reference and updates the count; the lookup is not touched.
    /// </summary>
    public CChannelTemplate[] ChannelTemplate
    {
      get { return this._ChannelTemplate; }
      set
      {
        this._ChannelTemplate = value;
        this._ChannelTemplateCount = (UInt32)value.Length;
      }
    }
    #endregion

    #region    Methods
    public virtual void SetDefaultValues()
    {
      this._ChannelTemplateCount = 0;
      this.ChannelTemplate = new CChannelTemplate[this._ChannelTemplateCount];
      for (int index = 0; index < this._ChannelTemplate.Length; index++)
      {
        this.ChannelTemplate[index] = new CChannelTemplate();
      }
    }

    /// <summary>
    /// Builds a new array of the same length, with each entry constructed from the matching source
    /// entry; the count follows through the setter, and the lookup is not touched.
    /// </summary>
    public void SetValues(CChannelTemplateLibrary channeltemplatelibrary)
    {
      this.ChannelTemplate = new CChannelTemplate[channeltemplatelibrary.ChannelTemplate.Length];
      for (int index = 0; index < this.ChannelTemplate.Length; index++)
      {
        this.ChannelTemplate[index] = new CChannelTemplate(channeltemplatelibrary.ChannelTemplate[index]);
      }
    }
    /// <summary>
    /// Two libraries are equal when their arrays have the same length and their entries are equal
    /// pairwise in order; the lookups and the unknown XML content are not compared.
    /// </summary>
    public override bool Equals(object other)
    {
      return other != null &&
        other is CChannelTemplateLibrary &&
        this.ChannelTemplateEquals(((CChannelTemplateLibrary)other)._ChannelTemplate);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Performs no checks and reports every library as valid.
    /// </summary>
    public virtual bool IsValid()
    {
      return true;
    }

    /// <summary>
    /// Layout: a 4-byte count in BitConverter's byte order, then each template's own payload, one
    /// after another. For two templates with payload lengths 30 and 40, the buffer is 74 bytes: the
    /// count at 0–3, the first template at 4 and the second at 34. Any exception makes the method
    /// return false.
    /// </summary>
    public virtual bool GetPayloadData(out C1Packet.SPayload payload)
    {
      bool returnValue = true;
      C1Packet.InitPayload(out payload, 1160, 10);

      try
      {
        UInt32 packetLength = 0;
        // A first pass serializes each template and sums the lengths, so the buffer can be sized
        // exactly before copying.
        C1Packet.SPayload[] channeltemplatePayloads = new C1Packet.SPayload[this._ChannelTemplate.Length];
        for (int index = 0; index < this._ChannelTemplate.Length; index++)
        {
          this._ChannelTemplate[index].GetPayloadData(out channeltemplatePayloads[index]);
          packetLength += channeltemplatePayloads[index].Header.PayloadLength;
        }

        UInt32 position = 0;
        UInt32 totalLength = 4 + packetLength;
        payload.Payload = new byte[totalLength];

        // Writes the count field, not the array length; the setter and the loaders keep the two
        // equal.
        BitConverter.GetBytes(this._ChannelTemplateCount).CopyTo(payload.Payload, position);
        position += 4;

        for (int index = 0; index < channeltemplatePayloads.Length; index++)
        {
          C1Packet.PayloadToByteArray(channeltemplatePayloads[index]).CopyTo(payload.Payload, position);
          position += channeltemplatePayloads[index].Header.PayloadLength;
        }

        C1Packet.CalculatePayloadLength(ref payload);
      }
      catch
      {
        returnValue = false;
      }
      return returnValue;
    }

    /// <summary>
    /// Rejects any payload not of type 1160 without changing state. On success the array is
    /// replaced by freshly parsed templates. The lookup is not rebuilt here, so callers other than
    /// the constructors must call ExtInitializer afterwards before the lookup shows the new
    /// content.
    /// </summary>
    public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
    {
      bool returnValue = true;
      if (payload.Header.PayloadType == 1160)
      {
        try
        {
          UInt32 position = 0;
          UInt32 channelTemplateCount = BitConverter.ToUInt32(payload.Payload, (int)position); position += 4;
          // Rejects a count larger than the bytes left after it, before anything is allocated. For
          // a 10-byte payload, 6 bytes remain, so a count of 100 returns false and the old array
          // is kept.
          if (channelTemplateCount > payload.Payload.Length - position)
          {
            return false;
          }
          this._ChannelTemplateCount = channelTemplateCount;
          this._ChannelTemplate = new CChannelTemplate[this._ChannelTemplateCount];
          for (int index = 0; index < this._ChannelTemplateCount; index++)
          {
            // ByteArrayToPayload advances position past each nested payload, so the templates are
            // read one after another in order.
            C1Packet.SPayload channeltemplatePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref position);
            this.ChannelTemplate[index] = new CChannelTemplate();
            // The first failing entry ends the loop with false; the array keeps its full length,
            // and the slots after it stay null.
            if (!this.ChannelTemplate[index].SetPayloadData(channeltemplatePayload, isCopy, sendNotifications))
            {
              returnValue = false;
              break;
            }
          }
        }
        catch
        {
          // Exceptions, for example from a truncated buffer, make the method return false; the new
          // array may then be only partly filled.
          returnValue = false;
        }
      }
      else
      {
        returnValue = false;
      }
      return returnValue;
    }

    /// <summary>
    /// Appends one element to rootNode, named ChannelTemplateLibrary or name plus
    /// "_ChannelTemplateLibrary". The templates go inside a single ChannelTemplate wrapper, each
    /// written by its own ToXml with its position as XmlArrayIndex. If a template fails, the method
    /// returns false before the element is added, so rootNode is left unchanged.
    /// </summary>
    public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
    {
      bool returnValue = true;
      try
      {
        XElement xmlChannelTemplateLibraryNode = new XElement(name == "" ? "ChannelTemplateLibrary" : name + "_ChannelTemplateLibrary");
        xmlChannelTemplateLibraryNode.SetAttributeValue("XmlArrayIndex", index);

        foreach (var unknownAttribute in this._UnknownAttributes)
        {
          xmlChannelTemplateLibraryNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
        }

        xmlChannelTemplateLibraryNode.SetAttributeValue("_ChannelTemplateCount", this._ChannelTemplateCount);
        XElement xmlChannelTemplateNode = new XElement("ChannelTemplate");
        for (UInt32 index2 = 0; index2 < this._ChannelTemplateCount; index2++)
        {
          returnValue = this.ChannelTemplate[index2].ToXml(ref xmlChannelTemplateNode, "ChannelTemplate", index2);
          if (!returnValue)
          {
            return returnValue;
          }
        }
        xmlChannelTemplateLibraryNode.Add(xmlChannelTemplateNode);

        foreach (var unknownNode in this._UnknownNodes)
        {
          xmlChannelTemplateLibraryNode.Add(unknownNode);
        }

        rootNode.Add(xmlChannelTemplateLibraryNode);
      }
      catch
      {
        returnValue = false;
      }
      return returnValue;
    }

    /// <summary>
    /// Reads the attributes before the child elements, so the count is known when the array is
    /// sized. Each child template is placed at its own XmlArrayIndex, which must be below the
    /// count. The lookup is not rebuilt here, so ExtInitializer must run before the lookup methods
    /// see the loaded templates.
    /// </summary>
    public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
    {
      bool returnValue = true;
      UInt32 index = 0;
      this._UnknownAttributes.Clear();
      this._UnknownNodes.Clear();
      foreach (XAttribute attribute in rootNode.Attributes())
      {
        switch (attribute.Name.LocalName)
        {
          case "_ChannelTemplateCount":
            this._ChannelTemplateCount = Convert.ToUInt32(attribute.Value);
            break;
          case "XmlArrayIndex":
            index = Convert.ToUInt32(attribute.Value);
            break;
          default:
            _UnknownAttributes.Add(attribute); break;
        }
      }
      foreach (XElement node in rootNode.Nodes())
      {
        switch (node.Name.LocalName)
        {
          case "ChannelTemplate":
          case "ChannelTemplate_ChannelTemplate":
            // The array is reallocated only when its length differs from the count; otherwise
            // entries are loaded in place. With count 3 and an array of length 3, XML that names
            // only indexes 0 and 2 leaves entry 1 as it was.
            if (this.ChannelTemplate.Length != this._ChannelTemplateCount)
            {
              this.ChannelTemplate = new CChannelTemplate[this._ChannelTemplateCount];
            }
            foreach (XElement subnode in node.Nodes())
            {
              switch (subnode.Name.LocalName)
              {
                case "ChannelTemplate":
                case "ChannelTemplate_ChannelTemplate":
                  // The slot comes from the child's XmlArrayIndex attribute, not from its position
                  // in the XML.
                  index = Convert.ToUInt32(subnode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                  // After a reallocation every slot is null, so a template is created the first
                  // time its slot is used.
                  if (this.ChannelTemplate[index] == null)
                  {
                    this.ChannelTemplate[index] = new CChannelTemplate();
                  }
                  returnValue = this.ChannelTemplate[index].FromXml(subnode, "", isCopy, sendNotifications);;
                  if (!returnValue)
                  {
                    return returnValue;
                  }
                  break;
                default:
                  this._UnknownNodes.Add(node);
                  break;
              }
            }
            break;
          default:
            this._UnknownNodes.Add(node);
            break;
        }
      }
      return returnValue;
    }

    /// <summary>
    /// Drops the stored unknown XML content, so the next ToXml writes only known data.
    /// </summary>
    public virtual void ClearExtraNodes()
    {
      this._UnknownNodes.Clear();
      this._UnknownAttributes.Clear();
    }
    /// <summary>
    /// Passes the flag to each template in the array, up to the count. Templates created by
    /// ExtInitializer or AddChannelTemplate are separate objects and are not reached until
    /// getRoomRObject puts them in the array.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      for (int index = 0; index < this._ChannelTemplateCount; index++)
      {
        this._ChannelTemplate[index].SetSendNotification(send);
      }
    }
    #endregion

    #region    Custom Sections
    /// <summary>
    /// Rebuilds the array at the current count and fills each slot with a default template.
    /// </summary>
    private void SetChannelTemplateArray()
    {
      this._ChannelTemplate = new CChannelTemplate[this._ChannelTemplateCount];
      for (int index = 0; index < this._ChannelTemplateCount; index++)
      {
        this._ChannelTemplate[index] = new CChannelTemplate();
      }
    }

    /// <summary>
    /// Compares the lengths first, then the entries in order with CChannelTemplate.Equals, stopping
    /// at the first mismatch; two empty arrays are equal.
    /// </summary>
    public bool ChannelTemplateEquals(CChannelTemplate[] other)
    {
      bool equal = true;
      if (this._ChannelTemplate.Length != other.Length)
      {
        return false;
      }
      for (int index = 0; index < other.Length; index++)
      {
        equal = this._ChannelTemplate[index].Equals(other[index]);
        if (!equal)
        {
          break;
        }
      }
      return equal;
    }

    /// <summary>
    /// Replaces the whole lookup. A new template object is constructed from each array entry, filed
    /// under its RoutableType cast to ERoutableType and under its Name, and subscribed to rename
    /// handling. The lookup holds these new objects, not the array entries. Two entries with the
    /// same type and name make Dictionary.Add throw ArgumentException.
    /// </summary>
    public void ExtInitializer()
    {
      this.channelTemplates = new Dictionary<ERoutableType, Dictionary<string, CChannelTemplate>>();
      foreach (var channelTemp in this.ChannelTemplate)
      {
        var template = new CChannelTemplate(channelTemp);
        if (!this.channelTemplates.ContainsKey((ERoutableType)template.RoutableType))
        {
          this.channelTemplates.Add((ERoutableType)template.RoutableType, new Dictionary<string, CChannelTemplate>());
        }
        template.PropertyChanged += NewChanTemp_PropertyChanged;
        this.channelTemplates[(ERoutableType)template.RoutableType].Add(template.Name, template);
      }
    }

    /// <summary>
    /// Only changes to Name are handled; other property changes are ignored.
    /// </summary>
    private void NewChanTemp_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Name")
      {
        // Looks for an entry whose value already carries the new name. The entry is then moved to
        // the new key; if the old and new keys are the same, the entry is simply removed and added
        // back.
        // The entry sits under the type it was added with, which for a channel's template can
        // differ from the template's own RoutableType.
        var templates = this.channelTemplates.Values.First(dict => dict.ContainsValue((CChannelTemplate)sender));
        // The key still holds the old name at this point. When a template keyed "A" is renamed to
        // "B", the pair whose value now has Name "B" has key "A", so the entry is removed under
        // "A" and added again under "B".
        var name = templates
                              .Where(pair => pair.Value.Name == ((CChannelTemplate)sender).Name)
                              .Select(pair => pair.Key).FirstOrDefault();
        if (!string.IsNullOrEmpty(name))
        {
          var newTemplate = templates[name];
          templates.Remove(name);
          templates.Add(newTemplate.Name, newTemplate);
        }
      }
    }

    /// <summary>
    /// Returns null, rather than throwing, when the type bucket or the name is missing.
    /// </summary>
    public CChannelTemplate GetChannelTemplate(ERoutableType type, string templateName)
    {
      if (!TemplateExists(type, templateName))
      {
        return null;
      }
      return this.channelTemplates[type][templateName];
    }

    /// <summary>
    /// Returns false if the name is already used within the channel's routable type. Otherwise it
    /// creates the type bucket if needed, builds a template from the channel, and subscribes it to
    /// rename handling before filing it.
    /// </summary>
    public bool AddChannelTemplate(IWPropertyChannel propChannel, string templateName, string description)
    {
      if (TemplateExists(propChannel.RoutableType, templateName))
      {
        return false;
      }
      if (!channelTemplates.ContainsKey(propChannel.RoutableType))
      {
        this.channelTemplates.Add(propChannel.RoutableType, new Dictionary<string, CChannelTemplate>());
      }
      var newTemplate = new CChannelTemplate(propChannel, templateName, description);
      newTemplate.PropertyChanged += NewChanTemp_PropertyChanged;
      this.channelTemplates[propChannel.RoutableType].Add(templateName, newTemplate);
      return true;
    }
    /// <summary>
    /// Files the given object itself under its RoutableType and Name. An existing entry with that
    /// name is removed first, so this replaces rather than fails and always returns true. Removing
    /// the handler before adding it keeps it attached only once, even if this template was added
    /// before.
    /// </summary>
    public bool AddChannelTemplate(CChannelTemplate channelTemplate)
    {
      if (!channelTemplates.ContainsKey((ERoutableType)channelTemplate.RoutableType))
      {
        this.channelTemplates.Add((ERoutableType)channelTemplate.RoutableType, new Dictionary<string, CChannelTemplate>());
      }
      if (TemplateExists((ERoutableType)channelTemplate.RoutableType, channelTemplate.Name))
      {
        DeleteChannelTemplate((ERoutableType)channelTemplate.RoutableType, channelTemplate.Name);
      }
      channelTemplate.PropertyChanged -= NewChanTemp_PropertyChanged;
      channelTemplate.PropertyChanged += NewChanTemp_PropertyChanged;
      this.channelTemplates[(ERoutableType)channelTemplate.RoutableType].Add(channelTemplate.Name, channelTemplate);
      return true;
    }

    /// <summary>
    /// Does nothing when the type or the name is absent.
    /// </summary>
    public void DeleteChannelTemplate(ERoutableType type, string channelTemplateName)
    {
      if (this.channelTemplates.ContainsKey(type) && this.channelTemplates[type].ContainsKey(channelTemplateName))
      {
        this.channelTemplates[type].Remove(channelTemplateName);
      }
    }

    /// <summary>
    /// Returns null, not an empty list, for a type with no bucket; otherwise returns a new list of
    /// that bucket's templates.
    /// </summary>
    public List<CChannelTemplate> GetTemplatesByType(ERoutableType eDataType)
    {
      if (this.channelTemplates.ContainsKey(eDataType))
      {
        return this.channelTemplates[eDataType].Values.ToList();
      }
      return null;
    }

    public bool TemplateExists(ERoutableType type, string channelTemplateName)
    {
      return this.channelTemplates.ContainsKey(type) && this.channelTemplates[type].ContainsKey(channelTemplateName);
    }

    /// <summary>
    /// Collects every bucket's templates into a new list, in the dictionaries' enumeration order;
    /// the list is empty when the lookup is empty.
    /// </summary>
    public List<CChannelTemplate> GetAllTemplates()
    {
      var returnList = new List<CChannelTemplate>();
      foreach (var type in this.channelTemplates.Keys)
      {
        returnList.AddRange(this.channelTemplates[type].Values);
      }
      return returnList;
    }

    /// <summary>
    /// Copies the lookup's template objects into a new array, with the count updated by the setter,
    /// and returns this same instance. The next GetPayloadData or ToXml then writes the lookup's
    /// current content.
    /// </summary>
    public CChannelTemplateLibrary getRoomRObject()
    {
      var templates = GetAllTemplates();
      // An empty lookup clears the array, so removing every template also removes it from the
      // array.
      this.ChannelTemplate = new CChannelTemplate[templates.Count];
      var index = 0;
      foreach (var template in templates)
      {
        this.ChannelTemplate[index++] = template;
      }
      return this;
    }
    #endregion

    /// <summary>
    /// Only detaches the rename handler from the templates in the lookup, and returns early if
    /// ExtInitializer never ran; the array and the lookup stay in place.
    /// </summary>
    public void Dispose()
    {
      if (this.channelTemplates == null)
      {
        return;
      }
      foreach (var type in this.channelTemplates.Keys)
      {
        foreach (var template in this.channelTemplates[type].Values)
        {
          template.PropertyChanged -= NewChanTemp_PropertyChanged;
        }
      }
    }
  }
}
