using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using Xunit;

namespace GasKit.Tests.GasKitUI
{
    // WPF does not run here, so the sales screens' pump lists are read from their XAML as WPF picks their templates.
    public class PumpOrderListTests
    {
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly string Views = Path.Combine(Root(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory)), "GasKitUI", "src", "Views");
        private static readonly List<XElement> AppTemplates = Directory.GetFiles(Path.Combine(Views, "Templates"), "*.xaml")
            .SelectMany(F => XDocument.Load(F).Root.Elements()).Where(T => DataType(T) != null).ToList();

        // A pump with waiting orders only sets IsListOpen: the template drawing its button opens the order-commands popup
        // over it, two-way so that a closed list opens again, and the control makes its view model from the order creator.
        [Fact]
        public void APumpsButtonOpensItsWaitingOrdersOverIsListOpen()
        {
            XElement view = XDocument.Load(Path.Combine(Views, "Pos", "Sales", "_srcGasKitUICodeViewsPosSalesSalesView.xaml")).Root;
            XElement popup = Drawing(view, view.Descendants().Single(E => (string)E.Attribute(Xaml + "Name") == "PumpsList"), typeof(FuelOrderCreator))
                .SelectMany(T => T.Descendants()).FirstOrDefault(E => E.Name.LocalName == "GkPopup");
            Assert.NotNull(popup);
            Assert.Equal("{Binding IsListOpen.Value}", (string)popup.Attribute("IsOpen"));
            Assert.Contains(popup.Elements(), E => E.Name.LocalName == "AdditionalOrderCommandsControl" && E.Attribute("DataContext") == null);
        }

        // Each entry the screens put in their lists of order creators (a FuelOrderCreator for each pump, then an
        // EmptyOrderCreator) is drawn by a template; one that shows the entry itself as content needs the app's template for its
        // class (a template of the view for it would draw it again), else it shows the class name.
        [Fact]
        public void EachOrderCreatorOfAListIsDrawnAndNotShownAsItsClassName()
        {
            var problems = new List<string>();
            int lists = 0;
            foreach (string file in Directory.GetFiles(Views, "*.xaml", SearchOption.AllDirectories))
            {
                XElement view = XDocument.Load(file).Root;
                foreach (XElement list in view.Descendants().Where(E => (string)E.Attribute("ItemsSource") == "{Binding OrderCreators}"))
                {
                    lists++;
                    foreach (Type entry in new[] { typeof(FuelOrderCreator), typeof(EmptyOrderCreator) })
                    {
                        List<XElement> templates = Drawing(view, list, entry);
                        bool shownAsContent = templates.SelectMany(T => T.Descendants()).Any(E => (string)E.Attribute("Content") == "{Binding}" && E.Attribute("ContentTemplate") == null);
                        bool drawnByApp = !view.Descendants().Any(T => DataType(T) == entry.FullName) && AppTemplates.Any(T => DataType(T) == entry.FullName);
                        if (templates.Count == 0 || shownAsContent && !drawnByApp)
                            problems.Add(Path.GetFileNameWithoutExtension(file) + ": " + entry.Name);
                    }
                }
            }
            Assert.True(lists >= 2, lists + " lists");
            Assert.Empty(problems);
        }

        // The manager screen opens its selected document from its grid, as the goods-document journal opens its own.
        [Fact]
        public void TheDocumentManagersGridOpensItsSelectedDocument()
        {
            XElement grid = XDocument.Load(Path.Combine(Views, "Pos", "Office", "Documents", "DocumentsManagerView.xaml")).Root.Descendants()
                .Single(E => (string)E.Attribute(Xaml + "Name") == "documentsDataGrid");
            Assert.Contains(grid.Descendants(), E => (string)E.Attribute("Command") == "{Binding OpenDocument}");
        }

        // The templates WPF draws an entry of the class with: the list's item template, else the view's data template for
        // the class, else the app's; and those a ContentPresenter there hands the entry on to.
        private static List<XElement> Drawing(XElement View, XElement List, Type Entry)
        {
            string key = Key((string)List.Attribute("ItemTemplate"));
            XElement template = key != null ? Keyed(View, key) : View.Descendants().Concat(AppTemplates).FirstOrDefault(T => DataType(T) == Entry.FullName);
            var templates = new List<XElement>();
            for (var next = new Queue<XElement>(new[] { template }.Where(T => T != null)); next.Count > 0; )
            {
                templates.Add(next.Peek());
                foreach (XElement presenter in next.Dequeue().Descendants().Where(E => (string)E.Attribute("Content") == "{Binding}"))
                    if (Key((string)presenter.Attribute("ContentTemplate")) != null)
                        next.Enqueue(Keyed(View, Key((string)presenter.Attribute("ContentTemplate"))));
            }
            return templates;
        }

        private static string Key(string Reference)
        {
            Match key = Regex.Match(Reference ?? "", @"^\{StaticResource (\w+)\}$");
            return key.Success ? key.Groups[1].Value : null;
        }

        private static XElement Keyed(XElement View, string Key)
        {
            return View.Descendants().Single(E => (string)E.Attribute(Xaml + "Key") == Key);
        }

        // The full name of the class an unkeyed data template draws, or null.
        private static string DataType(XElement Template)
        {
            Match type = Regex.Match(Template.Name.LocalName == "DataTemplate" ? (string)Template.Attribute("DataType") ?? "" : "", @"^\{x:Type (\w+):(\w+)\}$");
            return type.Success ? Regex.Match(Template.GetNamespaceOfPrefix(type.Groups[1].Value).NamespaceName, @"clr-namespace:([\w.]+)").Groups[1].Value + "." + type.Groups[2].Value : null;
        }

        private static string Root(DirectoryInfo Directory)
        {
            return File.Exists(Path.Combine(Directory.FullName, "GasKit.sln")) ? Directory.FullName : Root(Directory.Parent);
        }
    }
}
