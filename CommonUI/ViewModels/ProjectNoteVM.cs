/*
 * Read-only wrapper that exposes one CProjectNote's date, author, text and object index for
 * binding. Both constructor arguments are required, and a null one throws ArgumentNullException.
 */
using DmsProtocol_V1;
using CommonUI.Models;
using System;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class ProjectNoteVM : ViewModelBase
    {
        private readonly KernelModel _KernelModel;

        public ProjectNoteVM(KernelModel kernelModel, CProjectNote projectNote)
        {
            _KernelModel = kernelModel ?? throw new ArgumentNullException(nameof(kernelModel));
            ProjectNote = projectNote ?? throw new ArgumentNullException(nameof(projectNote));
        }

        /// <summary>
        /// The wrapped note; KernelVM's delete command passes it to the model to identify the
        /// entry.
        /// </summary>
        public CProjectNote ProjectNote { get; }

        public string Date
        {
            get { return ProjectNote.Date; }
        }

        public string Author
        {
            get { return ProjectNote.Author; }
        }

        public string Note
        {
            get { return ProjectNote.Note; }
        }

        public uint ObjectIndex
        {
            get { return ProjectNote.ObjectIndex; }
        }
    }
}
