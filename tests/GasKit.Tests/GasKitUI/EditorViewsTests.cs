using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace GasKit.Tests.GasKitUI
{
    /// <summary>
    /// WPF does not run here, so the views are read as the program joins them to their view models.
    /// </summary>
    public class EditorViewsTests
    {
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        private static readonly string[] GridViews =
        {
            "GoodsCatalogView", "CountriesCatalogView", "MeasureUnitsCatalogView", "DepartmentsCatalogView",
            "StoresCatalogView", "WarehousesCatalogView", "SuppliersCatalogView",
            "SupplyDocumentView", "WriteOffDocumentView", "ReturnDocumentView", "MoveDocumentView",
            "RePriceDocumentView", "InventoryDocumentView", "CountersEditorView",
        };

        // The goods catalogs, goods documents and fuel counters are edited in their grids: a row's view model makes
        // its editors when a cell begins editing (GkDataGrid.IsEditingChanged), and the grid starts, commits and
        // falls back through the one grid editor it finds in the current cell. The view model's data template names the view.
        [Fact]
        public void EachRowEditorSitsInAnEditableCellOverTheViewModelsEditor()
        {
            string ui = Path.Combine(SolutionFolder(), "009_GasKitUI", "src");
            var views = Directory.GetFiles(ui, "*.xaml", SearchOption.AllDirectories)
                .Select(F => XDocument.Load(F))
                .Where(D => D.Root.Attribute(Xaml + "Class") != null)
                .ToDictionary(D => D.Root.Attribute(Xaml + "Class").Value);
            var templates = XDocument.Load(Path.Combine(ui, "Views", "Templates", "PosViewModelTemplates.xaml"));
            var problems = new List<string>();

            foreach (string view in GridViews)
            {
                XElement template = templates.Root.Elements().Single(T => T.Elements().Any(V => V.Name.LocalName == view));
                Type viewModel = ResolveType(template, template.Attribute("DataType").Value);
                XDocument document = views[template.Elements().Single().Name.NamespaceName.Replace("clr-namespace:", "") + "." + view];

                var editingCells = document.Descendants().Where(E => E.Name.LocalName == "DataGridTemplateColumn.CellEditingTemplate").ToList();
                if (editingCells.Count == 0)
                    problems.Add(view + ": no cell can enter editing");
                var cellEditors = new HashSet<string>();
                foreach (XElement cell in editingCells)
                {
                    if ((string)cell.Parent.Attribute("IsReadOnly") == "True")
                        problems.Add(view + ": a read-only column holds an editor");
                    var editors = cell.Descendants().Where(E => E.Attribute("ValueEditor") != null || E.Attribute("ItemsCollectionView") != null).ToList();
                    if (editors.Count != 1 || !editors[0].Name.LocalName.StartsWith("Grid"))
                        problems.Add(view + ": an editing cell holds " + string.Join(", ", editors.Select(E => E.Name.LocalName)));
                    foreach (XElement editor in editors)
                    {
                        string binding = (editor.Attribute("ValueEditor") ?? editor.Attribute("ItemsCollectionView")).Value;
                        Match path = Regex.Match(binding, @"\{Binding DataContext\.(\w+), RelativeSource=\{RelativeSource AncestorType=DataGrid\}\}");
                        if (!path.Success || viewModel.GetProperty(path.Groups[1].Value) == null)
                            problems.Add(view + ": " + binding + " is not an editor of " + viewModel.Name);
                        else
                            cellEditors.Add(path.Groups[1].Value);
                    }
                }

                // An editor outside the grid is cleared as soon as the grid loses the focus.
                foreach (XAttribute outside in document.Descendants().Attributes())
                    if (cellEditors.Any(E => outside.Value.StartsWith("{Binding " + E + "}") || outside.Value.StartsWith("{Binding " + E + ",")))
                        problems.Add(view + ": " + outside.Value + " outside the grid");
            }

            Assert.Empty(problems);
        }

        // The configurator's choices reach their view models: the card processing of three pay modes, the report-form
        // elements and forms that Add, Remove and Move act on, and the pump or scanner a unit-controller row stands for.
        [Fact]
        public void ConfiguratorChoicesAreBoundToTheirViewModels()
        {
            const string vm = "ObraLix.ViewModels.Configuration.";
            var choices = new[]
            {
                new[] { "PayMode/Params/FuelBusinessSberbankParamsControl", vm + "PayMode.Params.FuelBusinessSberbankParamsViewModel", "FuelBusinessSberbankProcessings", "ItemsCollectionView" },
                new[] { "PayMode/Params/LitreFundTerminalParamsControl", vm + "PayMode.Params.LitreFundTerminalParamsViewModel", "LitreFundTerminalProcessings", "ItemsCollectionView" },
                new[] { "PayMode/Params/PetrolPlusParamsControl", vm + "PayMode.Params.PetrolPlusParamsViewModel", "PetrolPlusProcessings", "ItemsCollectionView" },
                new[] { "ReportForm/ReportFormEditorView", vm + "ReportForm.ReportFormEditorViewModel", "ListBox", "SelectedIndex" },
                new[] { "ReportForm/ReportFormSortingView", vm + "ReportForm.ReportFormSortingViewModel", "ListBox", "SelectedIndex" },
                new[] { "UnitController/Params/TsTerminalFuelPumpBindingListItemControl", vm + "UnitController.Params.TsTerminalFuelPumpBindingItemViewModel", "NameState", "Content" },
                new[] { "UnitController/Params/SimplePumpHandlerScannerBindingListItemControl", vm + "UnitController.Params.SimplePumpHandlerScannerBindingItemViewModel", "NameState", "Text" },
            };
            var problems = new List<string>();

            foreach (string[] choice in choices)
            {
                XDocument view = XDocument.Load(Path.Combine(SolutionFolder(), "009_GasKitUI", "src", "Views", "Configuration", choice[0] + ".xaml"));
                Type viewModel = Type.GetType(choice[1] + ", ObraLix", true);
                var elements = view.Descendants().Where(E => (string)E.Attribute(Xaml + "Name") == choice[2] || E.Name.LocalName == choice[2]).ToList();
                if (elements.Count == 0)
                    problems.Add(choice[0] + ": no " + choice[2]);
                foreach (XElement element in elements)
                {
                    var bindings = element.DescendantsAndSelf().Select(E => E.Attribute(choice[3])).Where(A => A != null).ToList();
                    if (bindings.Count == 0)
                        problems.Add(choice[0] + ": " + choice[2] + " has no " + choice[3]);
                    foreach (XAttribute binding in bindings)
                        if (Property(viewModel, BindingPath(binding.Value)) == null)
                            problems.Add(choice[0] + ": " + binding.Value + " is not on " + viewModel.Name);

                    XAttribute items = element.Attribute("ItemsSource"), shown = element.Attribute("DisplayMemberPath");
                    if (items != null && (shown == null || Property(Property(viewModel, BindingPath(items.Value)).PropertyType.GetGenericArguments()[0], shown.Value) == null))
                        problems.Add(choice[0] + ": the rows of " + items.Value + " show no member of theirs");
                }
            }

            Assert.Empty(problems);
        }

        private static string BindingPath(string Binding)
        {
            return Regex.Match(Binding, @"^\{Binding (?:Path=)?([\w.]+)").Groups[1].Value;
        }

        // The property a binding path reaches, through the members of a type's interfaces too.
        private static System.Reflection.PropertyInfo Property(Type Type, string Path)
        {
            System.Reflection.PropertyInfo property = null;
            foreach (string name in Path.Split('.'))
            {
                property = new[] { Type }.Concat(Type.GetInterfaces()).Select(T => T.GetProperty(name)).FirstOrDefault(P => P != null);
                if (property == null)
                    return null;
                Type = property.PropertyType;
            }
            return property;
        }

        private static Type ResolveType(XElement Scope, string Reference)
        {
            string[] parts = Reference.Trim('{', '}').Split(' ')[1].Split(':');
            string clr = Scope.GetNamespaceOfPrefix(parts[0]).NamespaceName;
            string[] namespaceAndAssembly = clr.Replace("clr-namespace:", "").Split(new[] { ";assembly=" }, StringSplitOptions.None);
            return Type.GetType(namespaceAndAssembly[0] + "." + parts[1] + ", " + namespaceAndAssembly[1], true);
        }

        private static string SolutionFolder()
        {
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "GasKit.sln")))
                folder = folder.Parent;
            return folder.FullName;
        }
    }
}
