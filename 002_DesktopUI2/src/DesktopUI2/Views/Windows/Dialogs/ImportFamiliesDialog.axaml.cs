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
  
  /// <summary>
  /// Shown by making it the main view model's dialog body rather than opening a window; callers
  /// await ShowDialog until Close is called.
  /// </summary>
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
      MainViewModel.Instance.DialogBody = this;
      ImportFamiliesDialog.Instance = this;
      TaskCompletionSource<TResult> result = new TaskCompletionSource<TResult>();
      // Take(1) completes after the first Closed event, so only that close sets the result;
      // without it a second close would call SetResult twice and throw. A null result becomes
      // default(TResult).
      Observable.FromEventPattern<EventHandler, EventArgs>((Action<EventHandler>) (x => this.Closed += x), (Action<EventHandler>) (x => this.Closed -= x)).Take<System.Reactive.EventPattern<EventArgs>>(1).Subscribe<System.Reactive.EventPattern<EventArgs>>((Action<System.Reactive.EventPattern<EventArgs>>) (_ => result.SetResult((TResult) (this._dialogResult ?? (object) default (TResult)))));
      return result.Task;
    }

    public void Close(object dialogResult)
    {
      _dialogResult = dialogResult;
      // Closed carries null event args.
      Closed?.Invoke(this, null);
    }
  }
}
