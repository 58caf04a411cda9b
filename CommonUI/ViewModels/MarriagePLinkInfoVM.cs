/*
 * Wraps a MarriagePLinkInfoModel on top of PLinkInfoVM, exposing its name and serial lists and a
 * text colour that comes from the owning row through the delegate passed to the constructor.
 * Owners call NotifyStatusChange after their own Status changes, so bindings re-read that colour.
 */
using System.Windows.Media;
using CommonUI.Models;
using System;
using System.Collections.Generic;

namespace CommonUI.ViewModels
{
    public class MarriagePLinkInfoVM : PLinkInfoVM
    {
        public MarriagePLinkInfoVM(MarriagePLinkInfoModel model, Func<Brush> brushInvoker)
            : base(model)
        {
            MarriagePLinkModel = Model as MarriagePLinkInfoModel;
            BrushInvoker = brushInvoker;
        }

        public MarriagePLinkInfoModel MarriagePLinkModel { get; }
        public System.DateTime SerialNumberChangedAt => MarriagePLinkModel.SerialNumberChangedAt;

        public IEnumerable<string> DeviceNameList => MarriagePLinkModel.DeviceNameList;
        public IEnumerable<string> SerialNumberList => MarriagePLinkModel.SerialNumberList;

        Func<Brush> BrushInvoker { get; set; }

        public Brush StatusDisplayTextColor
        {
            // A null delegate yields a null brush.
            get { return BrushInvoker?.Invoke(); }
        }

        internal void NotifyStatusChange()
        {
            RaisePropertyChanged(nameof(StatusDisplayTextColor));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
