/*
 * Resource kinds: C-Link, custom reference, and P-Link up or P-Link down.
 */
using System.Windows;
using DmsProtocol_V1;
using CommonUI.Models;
using CommonUI.Interfaces;
using ViewModelSupport;
using Common;

namespace CommonUI.ViewModels
{
    public enum EResourceType
    {
        CLink,
        CustomReference,
        PLinkUp,
        PLinkDown
    }
}
