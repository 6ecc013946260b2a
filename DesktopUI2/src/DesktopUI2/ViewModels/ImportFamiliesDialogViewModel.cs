/*
 * Builds the checkable lists of a family-types dialog. Each Symbol's isChecked adds it to or
 * removes it from selectedFamilySymbols, and any change of SelectedFamily or SearchQuery rebuilds
 * FamilyTypes from the dictionary. Import closes the dialog with a copy of the checked symbols,
 * and close ends it with null. All subscriptions are made once, in the constructor, so symbols put
 * into the dictionary later are not tracked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using DesktopUI2.Views.Windows.Dialogs;
using ReactiveUI;

namespace DesktopUI2.ViewModels
{
  /// <summary>
  /// Lists the host's loaded families with their types; the dialog ends with the checked types.
  /// </summary>
  public class ImportFamiliesDialogViewModel : ReactiveObject
  {
    private readonly Dictionary<string, List<Symbol>> _familyTypes;
    private string _selectedFamily;
    private string _searchQuery;
    private List<Symbol> _shownTypes = new List<Symbol>();
    private bool _isTopBoxChecked;
    private bool _isExpanded;

    public ImportFamiliesDialogViewModel(Dictionary<string, List<Symbol>> familyTypes)
    {
      _familyTypes = familyTypes;
      LoadedFamilies = familyTypes.Keys.ToList();
      // WhenAnyValue emits the current value at once, so a symbol that is already checked is added
      // here and an unchecked one calls Remove, which does nothing.
      foreach (var symbol in familyTypes.Values.SelectMany(types => types))
        symbol.WhenAnyValue(x => x.isChecked).Subscribe(isChecked =>
        {
          if (isChecked)
            selectedFamilySymbols.Add(symbol);
          else
            selectedFamilySymbols.Remove(symbol);
        });

      // This runs at construction with both values null, which gives an empty list. Later, family
      // "Doors" with query "sin" keeps "Single-Flush" but drops "Double", ignoring case. An empty
      // query keeps every type, and a family name that is not in the dictionary throws
      // KeyNotFoundException.
      this.WhenAnyValue(x => x.SelectedFamily, x => x.SearchQuery).Subscribe(_ => FamilyTypes =
        SelectedFamily == null
          ? new List<Symbol>()
          : _familyTypes[SelectedFamily].Where(type => string.IsNullOrEmpty(SearchQuery) || type.Name.IndexOf(SearchQuery, StringComparison.OrdinalIgnoreCase) >= 0).ToList());

      ClearSearchCommand = ReactiveCommand.Create(() => { SearchQuery = string.Empty; });
      CloseDialogCommand = ReactiveCommand.Create(() => ImportFamiliesDialog.Instance.Close(null));
      ImportSymbolsCommand = ReactiveCommand.Create(() => ImportFamiliesDialog.Instance.Close(selectedFamilySymbols.ToList()));
    }

    public List<string> LoadedFamilies { get; }

    public string SelectedFamily
    {
      get => _selectedFamily;
      set => this.RaiseAndSetIfChanged(ref _selectedFamily, value);
    }

    public string SearchQuery
    {
      get => _searchQuery;
      set => this.RaiseAndSetIfChanged(ref _searchQuery, value);
    }

    /// <summary>
    /// The selected family's types whose names hold the search query.
    /// </summary>
    public List<Symbol> FamilyTypes
    {
      get => _shownTypes;
      private set => this.RaiseAndSetIfChanged(ref _shownTypes, value);
    }

    /// <summary>
    /// Checks or unchecks every shown type that is not imported yet.
    /// </summary>
    public bool IsTopBoxChecked
    {
      get => _isTopBoxChecked;
      set
      {
        this.RaiseAndSetIfChanged(ref _isTopBoxChecked, value);
        // Only the filtered types change, and imported ones are skipped. Each change reaches
        // selectedFamilySymbols through the constructor's subscriptions.
        foreach (var type in FamilyTypes.Where(type => !type.isImported))
          type.isChecked = value;
      }
    }

    /// <summary>
    /// Items keep the order in which they were checked. A type stays here while checked, even when
    /// the family or the search hides it.
    /// </summary>
    public ObservableCollection<Symbol> selectedFamilySymbols { get; } = new ObservableCollection<Symbol>();

    public bool IsExpanded
    {
      get => _isExpanded;
      set => this.RaiseAndSetIfChanged(ref _isExpanded, value);
    }

    public ReactiveCommand<Unit, Unit> ClearSearchCommand { get; }

    public ReactiveCommand<Unit, Unit> CloseDialogCommand { get; }

    public ReactiveCommand<Unit, Unit> ImportSymbolsCommand { get; }
  }
}
