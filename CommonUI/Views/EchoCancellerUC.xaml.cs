/*
 * Code-behind for an echo canceller view whose constructor only loads the XAML layout; the class
 * adds no members or logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using CommonUI.ViewModels;
using CommonUI.Controls;
using System.Xml.Serialization;
using System.Windows.Interop;
using Common;
using System.Runtime.CompilerServices;
using UndoFramework;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for EchoCancellerUC.xaml
    /// </summary>
    public partial class EchoCancellerUC 
    {
        public EchoCancellerUC()
        {
            InitializeComponent();
        }
    }
}
