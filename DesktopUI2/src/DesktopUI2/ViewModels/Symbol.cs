using ReactiveUI;

namespace DesktopUI2.ViewModels
{
  /// <summary>
  /// A type of a loaded family, as the Import Families dialog lists it.
  /// </summary>
  public class Symbol : ReactiveObject
  {
    private bool _isChecked;

    public Symbol(string familyName, string name, bool isImported)
    {
      FamilyName = familyName;
      Name = name;
      this.isImported = isImported;
    }

    public string FamilyName { get; }

    public string Name { get; }

    public bool isImported { get; }

    public bool isChecked
    {
      get => _isChecked;
      set => this.RaiseAndSetIfChanged(ref _isChecked, value);
    }
  }
}
