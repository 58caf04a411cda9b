/*
 * Wraps a Routable model for binding, exposing its Type and IsSelected and raising change notices
 * for IsSelected.
 */
using CommonUI.Helpers;
using DmsProtocol_V1;
using System;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class RoutablesVM : ViewModelSupport.ViewModelBase
    {
        public RoutablesVM(Routable routableModel)
        {
            RoutableModel = routableModel;

            // Relays the model's own IsSelected changes, so bound views refresh when the model is
            // changed somewhere other than this wrapper.
            RoutableModel.Register("IsSelected", () =>
            {
                RaisePropertyChanged("IsSelected");
            });
        }

        public Routable RoutableModel { get; }

        public EAllocateResource Type
        {
            get { return RoutableModel.Type; }
        }

        public bool IsSelected
        {
            get { return RoutableModel.IsSelected; }
            set
            {
                RoutableModel.IsSelected = value;

                RaisePropertyChanged("IsSelected");
            }
        }
    }
}
