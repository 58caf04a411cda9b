/*
 * Wraps a checklist item's audit indicator model for binding. Its read-only properties pass
 * straight through to the model, and every model PropertyChanged is re-raised here under the same
 * name so bindings refresh. The issue command opens the audit issue dialog through the owning
 * checklist. Dispose removes the model subscription made in the constructor.
 */
using System.ComponentModel;
using System.Windows.Input;
using CommonUI.Models;
using CommonUI.Helpers;
using static CommonUI.Enumerations;
using CommonUI.Views;
using ViewModelSupport;
using System.Windows;

namespace CommonUI.ViewModels;

public class AuditIndicatorVM : ViewModelBase
{
    public AuditIndicatorVM(CheckListItemVM checkListItemVM)
    {
        CheckListItemVM = checkListItemVM;
        Model = checkListItemVM.CheckListItemModel.AuditIndicatorModel;
        Model.PropertyChanged += Model_PropertyChanged;
    }

    ICommand? issueCommand;
    public ICommand IssueCommand
    {
        get
        {
            issueCommand ??= new RelayCommand((param) => ExecuteIssueCommand(param),
                                              (param) => CanExecuteIssueCommand(param));
            return issueCommand;
        }
    }
    bool CanExecuteIssueCommand(object param)
    {
        return true;
    }
    void ExecuteIssueCommand(object param)
    {
        // With zero issues nothing opens; otherwise this item's own issue list goes to the shared
        // checklist dialog loader.
        if (NoOfIssues > 0)
        {
            CheckListItemVM.CheckListVM.LoadAuditDiag(Model.AuditIssues);
        }
    }


    public CheckListItemVM CheckListItemVM { get; }
    public AuditIndicatorModel Model { get; }

    public bool IsAuditVisible => Model.IsAuditVisible;

    public bool IsErrorTextVisible => Model.IsErrorTextVisible;

    public int NoOfIssues => Model.NoOfIssues;

    public EAuditResult AuditResult => Model.AuditResult;

    public int NoOfWarnings => Model.NoOfWarnings;

    public int NoOfErrors => Model.NoOfErrors;


    /// <summary>
    /// Forwarding by name means a model change to, for example, NoOfIssues refreshes the
    /// identically named property here.
    /// </summary>
    void Model_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        RaisePropertyChanged(e.PropertyName);
    }
    protected override void Dispose(bool disposing)
    {
        Model.PropertyChanged -= Model_PropertyChanged;
        base.Dispose(disposing);
    }
}
