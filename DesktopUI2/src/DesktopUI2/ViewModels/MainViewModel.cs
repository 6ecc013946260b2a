/*
 * Holds the single dialog that the host window shows, and each new instance replaces the static
 * Instance. When a shown ICloseable closes, its handler is detached and DialogBody is cleared,
 * unless another dialog has replaced it in the meantime.
 */
using System;
using Avalonia.Controls;
using Avalonia.Input;
using ReactiveUI;

namespace DesktopUI2.ViewModels
{
  /// <summary>
  /// The view model of the host's window, which shows DialogBody as a dialog.
  /// </summary>
  public class MainViewModel : ReactiveObject
  {
    private Control _dialogBody;

    public MainViewModel()
    {
      Instance = this;
    }

    public static MainViewModel Instance { get; private set; }

    public Control DialogBody
    {
      get => _dialogBody;
      set
      {
        this.RaiseAndSetIfChanged(ref _dialogBody, value);
        if (value is ICloseable dialog)
          dialog.Closed += DialogClosed;
      }
    }

    private void DialogClosed(object sender, EventArgs e)
    {
      ((ICloseable)sender).Closed -= DialogClosed;
      if (DialogBody == sender)
        DialogBody = null;
    }
  }
}
