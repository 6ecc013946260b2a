/*
 * Holds the title, summary, bounds and busy flags that views bind to while a send or receive runs,
 * and each setter raises change notification. Cancelling only flags the token; the worker must
 * check it, as Program.Send does before each item.
 */
using System.Reactive;
using System.Threading;
using ReactiveUI;

namespace DesktopUI2.ViewModels
{
  /// <summary>
  /// The progress of a send or receive, as the views show it; CancelCommand cancels the token the operation watches.
  /// </summary>
  public class ProgressViewModel : ReactiveObject
  {
    private string _progressTitle;
    private string _progressSummary;
    private bool _isProgressing;
    private bool _isIndeterminate;
    private double _max;
    private double _value;

    public ProgressViewModel()
    {
      // Each instance owns a single token source that is never reset, so after a cancel every
      // later check sees cancellation. Calling Cancel again does nothing more.
      CancelCommand = ReactiveCommand.Create(() => CancellationTokenSource.Cancel());
    }

    public string ProgressTitle
    {
      get => _progressTitle;
      set => this.RaiseAndSetIfChanged(ref _progressTitle, value);
    }

    public string ProgressSummary
    {
      get => _progressSummary;
      set => this.RaiseAndSetIfChanged(ref _progressSummary, value);
    }

    public bool IsProgressing
    {
      get => _isProgressing;
      set => this.RaiseAndSetIfChanged(ref _isProgressing, value);
    }

    public bool IsIndeterminate
    {
      get => _isIndeterminate;
      set => this.RaiseAndSetIfChanged(ref _isIndeterminate, value);
    }

    /// <summary>
    /// Value is expected to lie within 0..Max, but nothing here enforces it. For example, Program
    /// sets Max to 3 and then Value to 1, 2 and 3.
    /// </summary>
    public double Max
    {
      get => _max;
      set => this.RaiseAndSetIfChanged(ref _max, value);
    }

    public double Value
    {
      get => _value;
      set => this.RaiseAndSetIfChanged(ref _value, value);
    }

    public CancellationTokenSource CancellationTokenSource { get; } = new CancellationTokenSource();

    public ReactiveCommand<Unit, Unit> CancelCommand { get; }
  }
}
