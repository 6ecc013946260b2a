/*
 * Avalonia control shown as a dialog: ShowDialog hands it to DialogUserControl.Show with a
 * callback that reads the stored result, and Close stores that result and then raises Closed.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;
using Avalonia.ReactiveUI;  
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DesktopUI2.ViewModels;



namespace DesktopUI2.Views.Windows.Dialogs
{
  
  public class ImportFamiliesDialog : ReactiveUserControl<ImportFamiliesDialogViewModel>, ICloseable
  {
    private object _dialogResult;

    public ImportFamiliesDialog()
    {
      this.InitializeComponent();
    }

    public static ImportFamiliesDialog Instance { get; private set; }

    private void InitializeComponent()
    {
        AvaloniaXamlLoader.Load(this);
    }


    public event EventHandler Closed;

    public Task ShowDialog()
    {
      return ShowDialog<object>();
    }

    public Task<TResult> ShowDialog<TResult>()
    {
      // Instance keeps the latest shown dialog and is not cleared by Close.
      ImportFamiliesDialog.Instance = this;
      return DialogUserControl.Show<TResult>(this, () => _dialogResult);
    }

    public void Close(object dialogResult)
    {
      // Stored before raising Closed so the result callback reads this value rather than null.
      _dialogResult = dialogResult;
      Closed?.Invoke(this, null);
    }
  }
}
