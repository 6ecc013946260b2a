using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Input;
using DesktopUI2.ViewModels;

namespace DesktopUI2.Views.Windows.Dialogs
{
  /// <summary>
  /// A view shown by making it the main view model's dialog body rather than opening a window; callers
  /// await ShowDialog until Close is called.
  /// </summary>
  public class DialogUserControl : UserControl, ICloseable
  {
    private object _dialogResult;

    public event EventHandler Closed;

    public Task ShowDialog()
    {
      return ShowDialog<object>();
    }

    public Task<TResult> ShowDialog<TResult>()
    {
      return Show<TResult>(this, () => _dialogResult);
    }

    public void Close(object dialogResult)
    {
      _dialogResult = dialogResult;
      // Closed carries null event args.
      Closed?.Invoke(this, null);
    }

    /// <summary>
    /// Makes the dialog the main view model's dialog body; the task ends with the dialog's result when it closes.
    /// </summary>
    internal static Task<TResult> Show<TResult>(Control dialog, Func<object> dialogResult)
    {
      MainViewModel.Instance.DialogBody = dialog;
      var closeable = (ICloseable)dialog;
      TaskCompletionSource<TResult> result = new TaskCompletionSource<TResult>();
      // Take(1) completes after the first Closed event, so only that close sets the result;
      // without it a second close would call SetResult twice and throw. A null result becomes
      // default(TResult).
      Observable.FromEventPattern<EventHandler, EventArgs>(x => closeable.Closed += x, x => closeable.Closed -= x).Take(1).Subscribe(_ => result.SetResult((TResult)(dialogResult() ?? default(TResult))));
      return result.Task;
    }
  }
}
