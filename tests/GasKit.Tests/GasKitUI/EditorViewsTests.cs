using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using CoreCs.BaseTypes;
using CoreCs.Values.common.ValueEditor;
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

        private static readonly Dictionary<string, string> LeftUnderTheGrid = new Dictionary<string, string>
        {
            { "DepartmentsCatalogView", "CurrentTaxesEditor" }, { "RePriceDocumentView", "CurrentGoodEditor" }, { "InventoryDocumentView", "CurrentGoodEditor" },
        };

        // The goods catalogs, goods documents and fuel counters are edited in their grids: a row's view model makes
        // its editors when a cell begins editing (GkDataGrid.IsEditingChanged), and the grid starts, commits and
        // falls back through the one grid editor it finds in the current cell. The view model's data template names the view.
        [Fact]
        public void EachRowEditorSitsInAnEditableCellOverTheViewModelsEditor()
        {
            string ui = Path.Combine(SolutionFolder(), "GasKitUI", "src");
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

                // Every row editor the view model makes has its cell, but the taxes editor that the departments' view model only
                // clears and the goods choice of the reprice and inventory rows, which the first commit leaves under their grids.
                var rowEditors = viewModel.GetProperties().Select(P => P.Name).Where(N => N.StartsWith("Current") && N.EndsWith("Editor"))
                    .Where(N => !(LeftUnderTheGrid.TryGetValue(view, out string left) && left == N));
                foreach (string editor in rowEditors.Except(cellEditors).Concat(cellEditors.Except(rowEditors)))
                    problems.Add(view + ": " + editor + " is not one cell's row editor");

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
                new[] { "ReportForm/ReportFormSortingView", vm + "ReportForm.ReportFormSortingViewModel", "ListBox", "SelectedIndex SelectedItem" },
                new[] { "UnitController/Params/TsTerminalFuelPumpBindingListItemControl", vm + "UnitController.Params.TsTerminalFuelPumpBindingItemViewModel", "NameState", "Content" },
                new[] { "UnitController/Params/SimplePumpHandlerScannerBindingListItemControl", vm + "UnitController.Params.SimplePumpHandlerScannerBindingItemViewModel", "NameState", "Text" },
            };
            var problems = new List<string>();

            foreach (string[] choice in choices)
            {
                XDocument view = XDocument.Load(Path.Combine(SolutionFolder(), "GasKitUI", "src", "Views", "Configuration", choice[0] + ".xaml"));
                Type viewModel = Type.GetType(choice[1] + ", ObraLix", true);
                var elements = view.Descendants().Where(E => (string)E.Attribute(Xaml + "Name") == choice[2] || E.Name.LocalName == choice[2]).ToList();
                if (elements.Count == 0)
                    problems.Add(choice[0] + ": no " + choice[2]);
                foreach (XElement element in elements)
                {
                    foreach (string member in choice[3].Split(' '))
                    {
                        var bindings = element.DescendantsAndSelf().Select(E => E.Attribute(member)).Where(A => A != null).ToList();
                        if (bindings.Count == 0)
                            problems.Add(choice[0] + ": " + choice[2] + " has no " + member);
                        foreach (XAttribute binding in bindings)
                            if (Property(viewModel, BindingPath(binding.Value)) == null)
                                problems.Add(choice[0] + ": " + binding.Value + " is not on " + viewModel.Name);
                    }

                    XAttribute items = element.Attribute("ItemsSource"), shown = element.Attribute("DisplayMemberPath");
                    if (items != null && (shown == null || Property(Property(viewModel, BindingPath(items.Value)).PropertyType.GetGenericArguments()[0], shown.Value) == null))
                        problems.Add(choice[0] + ": the rows of " + items.Value + " show no member of theirs");
                }
            }

            Assert.Empty(problems);
        }

        // Num<T> and Id<T> have no TypeConverter: a number typed into a text box over their editors reaches the editor only through
        // a converter that App.xaml declares for every view, whose ConvertBack makes the value from the parsed int or uint.
        [Fact]
        public void TypedNumbersAndIdsReachTheirEditorsThroughTheirConverters()
        {
            string ui = Path.Combine(SolutionFolder(), "GasKitUI", "src");
            var converters = XDocument.Load(Path.Combine(ui, "App.xaml")).Descendants().Where(E => E.Attribute(Xaml + "Key") != null)
                .ToDictionary(E => "{StaticResource " + E.Attribute(Xaml + "Key").Value + "}", E => E.Name.LocalName);
            var makes = new Dictionary<string, Type[]>
            {
                { "NumToStringConverter", new[] { typeof(Num<>), typeof(int) } },
                { "IdToStringConverter", new[] { typeof(Id<>), typeof(uint) } },
            };
            var problems = new List<string>();
            int checkedBoxes = 0;

            foreach (string file in Directory.GetFiles(ui, "*.xaml", SearchOption.AllDirectories))
            {
                Type viewModel = ViewModelOf(file);
                if (viewModel == null)
                    continue;
                foreach (XElement box in XDocument.Load(file).Descendants().Where(E => E.Name.LocalName.EndsWith("TextBox") && E.Attribute("ValueEditor") != null))
                {
                    Match path = Regex.Match(box.Attribute("ValueEditor").Value, @"^\{Binding (?:DataContext\.(\w+), RelativeSource=\{RelativeSource AncestorType=DataGrid\}|([\w.]+))\}$");
                    if (!path.Success || (path.Groups[2].Success && box.Ancestors().Any(A => A.Name.LocalName == "DataTemplate")))
                        continue;
                    Type editor = ItemDisplayTests.PathType(viewModel, path.Groups[1].Success ? path.Groups[1].Value : path.Groups[2].Value);
                    if (editor == null)
                        problems.Add(Path.GetFileName(file) + ": " + box.Attribute("ValueEditor").Value + " is no editor of " + viewModel.Name);
                    Type value = editor == null ? null : new[] { editor }.Concat(editor.GetInterfaces())
                        .Where(T => T.IsGenericType && T.GetGenericTypeDefinition() == typeof(IValueEditor<>))
                        .Select(T => T.GetGenericArguments()[0]).FirstOrDefault();
                    if (value == null || !value.IsGenericType || !makes.Values.Any(M => M[0] == value.GetGenericTypeDefinition()))
                        continue;
                    checkedBoxes++;
                    string converter = (string)box.Attribute("ValueEditorConverter");
                    Type[] made = converter != null && converters.TryGetValue(converter, out string name) && makes.TryGetValue(name, out Type[] m) ? m : null;
                    if (made == null || made[0] != value.GetGenericTypeDefinition() || value.GetConstructor(new[] { made[1] }) == null)
                        problems.Add(Path.GetFileName(file) + ": " + box.Attribute("ValueEditor").Value + " (" + value.Name + ") through " + (converter ?? "no converter"));
                }
            }

            Assert.Empty(problems);
            Assert.True(checkedBoxes >= 25, checkedBoxes + " boxes over numbers and ids");
        }

        // The view model a view's code-behind names in [ViewModelType], found through the code-behind's using lines.
        private static Type ViewModelOf(string View)
        {
            if (!File.Exists(View + ".cs"))
                return null;
            string code = File.ReadAllText(View + ".cs");
            Match named = Regex.Match(code, @"\[(?:\w+\.)?ViewModelType\(typeof ?\(([\w.]+)\)\)\]");
            if (!named.Success)
                return null;
            System.Reflection.Assembly viewModels = System.Reflection.Assembly.Load("ObraLix");
            return Regex.Matches(code, @"^\s*using ([\w.]+);", RegexOptions.Multiline).Cast<Match>().Select(U => U.Groups[1].Value + ".").Concat(new[] { "" })
                .Select(N => viewModels.GetType(N + named.Groups[1].Value)).FirstOrDefault(T => T != null);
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
