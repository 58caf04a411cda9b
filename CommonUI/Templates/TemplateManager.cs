using C1Logger;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CommonUI.Helpers;
using DmsProtocol_V1;
using PelreTix;

namespace CommonUI.Templates
{
    /// <summary>
    /// Holds one template library backed by a zipped XML file. Initialize must run before any
    /// member that reads the library, and Dispose saves before releasing it.
    /// </summary>
    public class TemplateManager : IDisposable
    {
        private CTemplateLibrary _TemplateLibrary;
        private readonly string _TemplateLibraryPath;

        public const ushort PacketVersion = 1;

        public TemplateManager()
        {
            // The default location sits under the user's roaming application data folder, which is
            // created here. The path overload creates nothing; Save creates the folder when
            // needed.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ExConstants.TEMPLATE_LIBRARY_PATH);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            _TemplateLibraryPath = Path.Combine(path, ExConstants.TEMPLATE_LIBRARY_FILE);
        }

        public TemplateManager(string templateLibraryPath)
        {
            _TemplateLibraryPath = templateLibraryPath;
        }

        public void Dispose()
        {
            // Saving runs before the library is disposed, so it is serialized while still usable.
            // If Initialize never ran, Save does nothing.
            Save();
            if (_TemplateLibrary != null)
            {
                _TemplateLibrary.Dispose();
            }
        }

        /// <summary>
        /// Initializes the TMGR. This should be called once as soon as the TMGR is created.
        /// </summary>
        public void Initialize()
        {
            // A missing file gives an empty library. A short read, an empty file or content that
            // is not a template library gives null.
            _TemplateLibrary = ImportTemplateLibrary(_TemplateLibraryPath);
        }

        /// <summary>
        /// Exports the requested templates of the TemplateLibrary to a file.
        /// </summary>
        /// <param name="filePath">Path of the file to save to</param>
        /// <param name="templateTupleList">List of TIDs and template names along with the device type to export</param>
        /// <returns></returns>
        public bool ExportTemplateFile(string filePath, List<Tuple<string, TemplateIdentifier>> templateTupleList)
        {
            // Item1 is the template name and Item2 the identifier. Pairs with no matching template
            // are left out without error.
            var exportTemplate = new CTemplateLibrary();
            foreach (var templateTuple in templateTupleList)
            {
                var template = GetTemplate(templateTuple.Item2, templateTuple.Item1);
                if (template != null)
                {
                    exportTemplate.AddTemplate(template);
                }
            }

            // Written into the directory of filePath, using its file name.
            return C1Packet.ObjectToZippedXml(exportTemplate, Path.GetFileName(filePath), Path.GetDirectoryName(filePath));
        }

        /// <summary>
        /// Imports all objects in a TemplateLibrary file into the current TemplateLibrary
        /// </summary>
        /// <param name="filePath">File with TemplateLibrary to import</param>
        /// <param name="templateTupleList">List of TID and template names to import.</param>
        /// <param name="replaceDuplicates">If a template name already exists in the _TemplateLibrary, delete it and replace it with the incoming template.</param>
        /// <param name="skipDuplicates">Don't import any templates that have the same name as a template in _TemplateLibrary</param>
        /// <param name="appendToDuplicates">If a template name already exists in the _TemplateLibrary, append this to the name of the incoming template</param>
        /// <returns>Was the template file successfully imported</returns>
        public bool ImportTemplateFile(string filePath, List<Tuple<string, TemplateIdentifier>> templateTupleList, bool replaceDuplicates, bool skipDuplicates, string appendToDuplicates = "_copy")
        {
            var secondaryTemplates = ImportTemplateLibrary(filePath);
            if (secondaryTemplates == null)
            {
                return false;
            }
            // The result reports whether the file held any templates at all, not how many were
            // imported.
            var countOfNumberOfTemplates = secondaryTemplates.GetAllTemplates();

            foreach (var templateTuple in templateTupleList)
            {
                var template = secondaryTemplates.GetTemplate(templateTuple.Item2, templateTuple.Item1);

                // A duplicate means the same identifier and name already exist in the current
                // library.
                if (_TemplateLibrary.GetTemplate(templateTuple.Item2, templateTuple.Item1) == null)
                {
                    _TemplateLibrary.AddTemplate(template);
                }
                else if (replaceDuplicates)
                {
                    // Deleting first keeps only one template per identifier and name.
                    _TemplateLibrary.DeleteTemplate(templateTuple.Item2, templateTuple.Item1);
                    _TemplateLibrary.AddTemplate(template);
                }
                else if (!skipDuplicates)
                {
                    var name = template.Name;
                    // Long names are cut so the result stays short. A 50-character name with
                    // "_copy" gives 50+5+20=75 > 64, so the result is the first 32 characters,
                    // then "_", then "_copy", 38 in all. "Pump" becomes "Pump_copy".
                    if (name.Length + appendToDuplicates.Length + 20 > 64)
                    {
                        name = name.Substring(0, 32) + "_" + appendToDuplicates;
                    }
                    else
                    {
                        name = name + appendToDuplicates;
                    }

                    bool nameIsValid = false;
                    var counter = 2;
                    // Loops until a free name is found. "Pump_copy" taken leads to "Pump_copy_2",
                    // then "Pump_copy_3", and so on.
                    while (!nameIsValid)
                    {
                        nameIsValid = _TemplateLibrary.GetTemplate(templateTuple.Item2, name) == null;
                        if (nameIsValid)
                        {
                            template.Name = name;
                            _TemplateLibrary.AddTemplate(template);
                        }
                        else
                        {
                            // Numbered candidates are built from the untruncated template name,
                            // not the shortened one.
                            name = template.Name + appendToDuplicates + "_" + counter;
                            counter++;
                        }
                    }
                }
            }

            return countOfNumberOfTemplates.Count > 0;
        }

        /// <summary>
        /// Get the template associated with the TID and Template Name
        /// </summary>
        /// <param name="tid">the TemplateIdentifier for the template</param>
        /// <param name="templateName">The name of the template to apply</param>
        /// <returns>The requested template</returns>
        public CC1Template GetTemplate(TemplateIdentifier tid, string templateName)
        {
            return _TemplateLibrary.GetTemplate(tid, templateName);
        }

        /// <summary>
        /// Save the TemplateLibrary to the .tld file
        /// </summary>
        public bool Save()
        {
            bool result = false;

            // Returns false when no library has been loaded.
            if (_TemplateLibrary != null)
            {
                if (!Directory.Exists(Path.GetDirectoryName(_TemplateLibraryPath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(_TemplateLibraryPath));
                }

                result = C1Packet.ObjectToZippedXml(_TemplateLibrary, Path.GetFileName(_TemplateLibraryPath), Path.GetDirectoryName(_TemplateLibraryPath));
            }

            return result;
        }

        /// <summary>
        /// Add a CBaseObject of the templateType to the an existing CTemplateLibrary.
        /// The templatePath should be in the form: "PD4MDevice.InputRMSSetup.3.DeviceName", "PD4MDevice.InputRMSSetup.*.AlarmFlowRateH", etc.
        /// 
        /// Templates are stored in the <ProductName>/<DataObjectName>/<InstanceNumber>/<VariableName. InstanceNumber can be * for all
        /// templates are single-instance objects such as PowerConditioningSetup.
        /// </summary>
        /// <param name="templateObject">The object to have its value applied to the template.</param>
        /// <param name="tid">The TemplateIdentifier to apply the template value to. If the templateObject is not an array, the InstanceNumber should be *</param>
        /// <param name="templateName">The name of the template</param>
        /// <param name="description">Description of the template.</param>
        public bool AddTemplate(IChannel templateObject, TemplateIdentifier tid, string templateName, string description)
        {
            // An existing template with the same identifier and name is replaced, not kept
            // alongside.
            if (_TemplateLibrary.TemplateExists(tid, templateName))
            {
                _TemplateLibrary.DeleteTemplate(tid, templateName);
            }
            // The type must have a constructor taking an instance of itself. The library then
            // stores a new object, not the caller's instance.
            var newObject = (IChannel)Activator.CreateInstance(templateObject.GetType(), templateObject);
            newObject.SetValues(templateObject as CBaseObject);

            // The orphan location ID and name are set on the new object before it is added.
            BusinessModels.Helpers.OrphanHelper.SetTemplateOrphanLocationID(newObject);
            BusinessModels.Helpers.OrphanHelper.SetOrphanName(newObject, ModelConstants.TEMPLATE_NAME);

            // Templates are stored under the identifier's device types.
            return _TemplateLibrary.AddTemplate(newObject, tid.DeviceTypes, templateName, description);
        }

        /// <summary>
        /// Create a new template by TID and name. This creates and adds a TD configured for each TID.Name
        /// </summary>
        /// <param name="tid">The TID to create the template for.</param>
        /// <param name="templateName">The name of the template.</param>
        /// <param name="description">The description of the template.</param>
        /// <returns> TRUE if successful, FALSE otherwise</returns>
        public bool CreateTemplate(TemplateIdentifier tid, string templateName, string description)
        {
            if (_TemplateLibrary.TemplateExists(tid, templateName))
            {
                _TemplateLibrary.DeleteTemplate(tid, templateName);
            }

            // add the template to the library
            if (_TemplateLibrary.CreateTemplate(tid, templateName, description))
            {
                // force the location id of the orpahn since going to save it and the location id is what we are tracking in the template library
                var template = _TemplateLibrary.C1Template.Where(x => x.TemplateType == tid.DataType && x.DeviceTypes == (uint)tid.DeviceTypes && x.Name.Equals(templateName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                // Device types are compared as uint and names case-insensitively, matching how the
                // library stored the template.
                if (template != null)
                {
                    BusinessModels.Helpers.OrphanHelper.SetTemplateOrphanLocationID(template.BaseObject);
                    return true;
                }
            }

            // Also reached when creation succeeded but the lookup found no matching template.
            return false;
        }

        /// <summary>
        /// Deletes a template from the Template Library
        /// </summary>
        /// <param name="tid">The TID of the template.</param>
        /// <param name="templateName">The name of the template.</param>
        public void DeleteTemplate(TemplateIdentifier tid, string templateName)
        {
            _TemplateLibrary.DeleteTemplate(tid, templateName);
        }

        /// <summary>
        /// Get a value from the TemplateLibrary and apply it to the Asset object
        /// </summary>
        /// <param name="templateObject">The object to have its value applied to the template.</param>
        /// <param name="tid">The TemplateIdentifier to apply the template value to. If the templateObject is not an array, the InstanceNumber should be *</param>
        /// <param name="templateName">The name of the template</param>
        /// <returns>Always false</returns>
        public bool ApplyTemplate(CBaseObject templateObject, TemplateIdentifier tid, string templateName)
        {
            bool result = false;
            CC1Template template = GetTemplate(tid, templateName);
            // An unknown identifier or name leaves the object unchanged.
            template?.ApplyTemplate(templateObject);

            return result;
        }

        /// <summary>
        /// Apply a template to a list of objects
        /// </summary>
        /// <param name="templateObjects"></param>
        /// <param name="tid"></param>
        /// <param name="templateName"></param>
        /// <returns>Always false</returns>
        public bool ApplyTemplateMultiple(List<CBaseObject> templateObjects, TemplateIdentifier tid, string templateName)
        {
            bool result = false;
            CC1Template template = GetTemplate(tid, templateName);
            // Nothing is applied when the template is not found. An empty list also does nothing.
            if (template != null)
            {
                foreach (CBaseObject to in templateObjects)
                {
                    template.ApplyTemplate(to);
                }
            }
            return result;
        }

        /// <summary>
        /// Get all templates from the templates library
        /// </summary>
        /// <returns>A list of templates</returns>
        public List<CC1Template> GetAllTemplates()
        {
            return _TemplateLibrary.GetAllTemplates();
        }

        public CTemplateLibrary GetTemplateLibraryFromFile(string path)
        {
            return ImportTemplateLibrary(path);
        }

        /// <summary>
        /// Get all Templates that are applicable to the TID.
        /// </summary>
        /// <param name="tid"></param>
        /// <returns>List of templates</returns>
        public List<CC1Template> GetTemplatesByIdentifier(TemplateIdentifier tid)
        {
            return _TemplateLibrary.GetTemplatesByIdentifier(tid);
        }

        /// <summary>
        /// Delete the TemplateLibrary file and reinitialize the TMGR.
        /// </summary>
        public void DeleteTemplateFile()
        {
            // The file is deleted first, so Initialize then starts from an empty library. Unsaved
            // in-memory templates are discarded.
            if (!String.IsNullOrEmpty(_TemplateLibraryPath) && File.Exists(_TemplateLibraryPath))
            {
                File.Delete(_TemplateLibraryPath);
            }

            Initialize();
        }

        private CTemplateLibrary ImportTemplateLibrary(string filePath)
        {
            FileStream fs = null;
            CTemplateLibrary newTemplates = null;

            UIServices.SetBusyState();
            try
            {
                if (File.Exists(filePath))
                {
                    // FileMode.Open requires the file to exist, which the check above ensures.
                    fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    byte[] fileBytes = new byte[fs.Length];
                    var filesReadCount = fs.Read(fileBytes, 0, (int)fs.Length);

                    // A single Read must return the whole file. A short read or an empty file is
                    // logged and yields null.
                    if (filesReadCount != fs.Length || filesReadCount == 0)
                    {
                        C1Logger.Logger.Log.LogIt(C1Logger.ELogLevels.Error, "Unable to open template library file");
                        return null;
                    }

                    object obj;
                    int bytesRead;
                    C1Packet.ZippedXmlToObject(fileBytes, out obj, out bytesRead);

                    if (obj == null)
                    {
                        C1Logger.Logger.Log.LogIt(C1Logger.ELogLevels.Error, "Failed to open a resource template library");
                        return null;
                    }

                    CTemplateLibrary templateLibrary = obj as CTemplateLibrary;
                    if (templateLibrary == null)
                    {
                        C1Logger.Logger.Log.LogIt(C1Logger.ELogLevels.Error, "Failed to convert to TemplateLibrary");
                        return null;
                    }
                    // The loaded library is wrapped in a new instance before being returned.
                    newTemplates = new CTemplateLibrary(templateLibrary);
                }
                else
                {
                    newTemplates = new CTemplateLibrary();
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and yields null, like the other failed reads.
                C1Logger.Logger.Log.LogIt(C1Logger.ELogLevels.Error, "Something failed: " + e.ToString());
                return null;
            }
            finally
            {
                if (fs != null)
                {
                    // Also runs on the early null returns, so the stream is always closed.
                    fs.Close();
                }
            }

            // Reached only on paths that did not return null, for both loaded and empty libraries.
            newTemplates.RebuildDictionary();

            return newTemplates;
        }

        /// <summary>
        /// Get all templates
        /// </summary>
        public List<CC1Template> GetTemplateList()
        {
            return _TemplateLibrary.GetAllTemplates();
        }
    }
}
