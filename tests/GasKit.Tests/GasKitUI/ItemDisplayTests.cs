using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace GasKit.Tests.GasKitUI
{
    // WPF does not run here, so the views are read as the program joins them to their view models.
    public class ItemDisplayTests
    {
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        // The public getters each class declares, by assembly file, class name and property name (see Getters).
        private static readonly Dictionary<string, Dictionary<string, ILookup<string, int>>> Declared = new Dictionary<string, Dictionary<string, ILookup<string, int>>>();

        // A picker or list over model objects shows each item's ToString, the class name, unless it names a public member of
        // every runtime class of its items (binding reflects that class, not the interface it lists them by) or draws them
        // through a template; grids show their items in columns. Null objects, stand-ins for no item, are left out, and so are
        // the event journal's views (Pos/Json): no screen lists journal events yet.
        [Fact]
        public void ListsOverModelObjectsNameAPublicMemberOfTheirItemsOrDrawThemThroughATemplate()
        {
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "GasKit.sln")))
                root = root.Parent;
            string views = Path.Combine(root.FullName, "GasKitUI", "src", "Views");
            Type[] obraLix = Types(Assembly.Load("ObraLix")).ToArray();
            ILookup<Type, Type> runtime = new[] { "ObraLixImplModels", "ObraLix", "CoreCs" }.SelectMany(A => Types(Assembly.Load(A)))
                .Where(C => C.IsClass && !C.IsAbstract && !C.Name.StartsWith("Null")).SelectMany(C => Supertypes(C).Select(T => new { T, C })).ToLookup(P => P.T, P => P.C);
            // The app's unkeyed data templates, by the model type they draw (the views' own types are not loaded).
            var templates = Directory.GetFiles(Path.Combine(views, "Templates"), "*.xaml").SelectMany(F => XDocument.Load(F).Root.Elements())
                .Where(E => E.Name.LocalName == "DataTemplate" && E.Attribute(Xaml + "Key") == null).Select(E => new { E, Name = E.Attribute("DataType").Value.Trim('{', '}').Split(' ', ':') })
                .Select(T => new { T.Name, Clr = T.E.GetNamespaceOfPrefix(T.Name[2]).NamespaceName.Replace("clr-namespace:", "").Split(new[] { ";assembly=" }, StringSplitOptions.None) })
                .Where(T => T.Clr.Length == 2).Select(T => Type.GetType(T.Clr[0] + "." + T.Name[3] + ", " + T.Clr[1], true)).ToList();

            // Each view class's [ViewModelType]: the ObraLix type of that full name, or of that name the file's usings reach, else any.
            var viewModels = new Dictionary<string, Type>();
            foreach (string source in Directory.GetFiles(views, "*.cs", SearchOption.AllDirectories).Select(File.ReadAllText))
                foreach (Match view in Regex.Matches(source, @"\[ViewModelType(?:Attribute)?\(typeof\(([\w.]+)\)\)\][^{]*?\bclass (\w+)"))
                    viewModels[Regex.Match(source, @"namespace ([\w.]+)").Groups[1].Value + "." + view.Groups[2].Value] = obraLix
                        .Where(T => T.Name == view.Groups[1].Value || T.FullName == view.Groups[1].Value).OrderBy(T => source.Contains("using " + T.Namespace + ";") ? 0 : 1).FirstOrDefault();

            var problems = new List<string>();
            int checkedLists = 0;
            foreach (string file in Directory.GetFiles(views, "*.xaml", SearchOption.AllDirectories).Where(F => !F.Contains(Path.Combine("Pos", "Json"))))
            {
                XDocument document = XDocument.Load(file);
                Type viewModel; // none for views made for a base view model (LibCsMvvm's, a dummy or GasKitUI's own)
                if (!viewModels.TryGetValue((string)document.Root.Attribute(Xaml + "Class") ?? "", out viewModel) || viewModel == null)
                    continue;
                foreach (XElement element in document.Root.Descendants())
                {
                    XAttribute items = element.Attribute("ItemsCollectionView") ?? element.Attribute("ItemsSource");
                    if (items == null || element.AncestorsAndSelf().Any(A => Regex.IsMatch(A.Name.LocalName, @"(Template|^Style|\.Resources)$")))
                        continue;
                    // The binding path from the view model, through the DataContext bindings of the element and its ancestors.
                    var paths = new[] { items.Value }.Concat(element.AncestorsAndSelf().Select(E => (string)E.Attribute("DataContext")).Where(B => B != null))
                        .Select(B => Regex.Match(B, @"^\{Binding (?:Path=)?([\w.]+)\}$")).ToList();
                    Type item = ItemType(paths.All(P => P.Success) ? PathType(viewModel, string.Join(".", paths.Select(P => P.Groups[1].Value).Reverse())) : null);
                    if (item == null || item == typeof(object) || item == typeof(string) || item.IsValueType)
                        continue;
                    checkedLists++;
                    // An item template, data templates of the list's own resources, or a grid with its columns named.
                    if (element.Attributes().Select(A => A.Name.LocalName).Concat(element.Elements().Select(E => E.Name.LocalName)).Any(N => Regex.IsMatch(N, @"(^|\.)ItemTemplate(Selector)?$"))
                        || element.Elements().Any(E => E.Name.LocalName.EndsWith(".Resources") && E.Elements().Any(T => T.Name.LocalName == "DataTemplate"))
                        || element.Name.LocalName.EndsWith("Grid") && (string)element.Attribute("AutoGenerateColumns") == "False")
                        continue;
                    string shown = (string)element.Attribute("DisplayMemberPath");
                    var failing = runtime[item].DefaultIfEmpty(item).Where(C => shown != null ? !PublicPath(C, item, shown, runtime) : !Supertypes(C).Intersect(templates).Any()).ToList();
                    if (failing.Count > 0)
                        problems.Add(Path.GetFileNameWithoutExtension(file) + ": " + ((string)element.Attribute(Xaml + "Name") ?? items.Value) + ": "
                            + (shown != null ? shown + " is no public member of " : "shows the class name of ") + string.Join(", ", failing.Select(C => C.Name)));
                }
            }

            Assert.True(checkedLists > 200, checkedLists + " lists checked");
            Assert.Empty(problems);
        }

        // The T of IItemsCollectionView<T> or else of IEnumerable<T> among the type and its interfaces.
        private static Type ItemType(Type Type)
        {
            var types = Type == null ? new List<Type>() : new[] { Type }.Concat(Type.GetInterfaces()).ToList();
            Type found = types.FirstOrDefault(T => T.Name == "IItemsCollectionView`1") ?? types.FirstOrDefault(T => T.Name == "IEnumerable`1");
            return found == null ? null : found.GetGenericArguments()[0];
        }

        // Each member of the path is a public property of every runtime class the value before it may have.
        private static bool PublicPath(Type Class, Type Listed, string Path, ILookup<Type, Type> Runtime)
        {
            string[] names = Path.Split(new[] { '.' }, 2);
            if (!Supertypes(Class).Any(T => (Class.IsInterface || !T.IsInterface) && Getters(T, names[0]).Any()))
                return false;
            Type next = PathType(Listed, names[0]) ?? PathType(Class, names[0]);
            return names.Length == 1 || next != null && Runtime[next].DefaultIfEmpty(next).All(C => PublicPath(C, next, names[1], Runtime));
        }

        // The tokens of the public getters a class or interface itself declares, read from metadata: Mono lists no members of a class
        // holding a WPF type (a fuel kind's Color) once it has tried to lay it out. A property only an interface names (explicit) is not public.
        private static IEnumerable<int> Getters(Type Type, string Property)
        {
            string file = Type.Assembly.Location;
            if (!Declared.ContainsKey(file))
                using (var image = new PEReader(File.OpenRead(file)))
                {
                    MetadataReader reader = image.GetMetadataReader();
                    Declared[file] = reader.TypeDefinitions.Select(reader.GetTypeDefinition)
                        .GroupBy(D => (D.GetDeclaringType().IsNil ? reader.GetString(D.Namespace) : reader.GetString(reader.GetTypeDefinition(D.GetDeclaringType()).Name)) + "." + reader.GetString(D.Name))
                        .ToDictionary(G => G.Key, G => G.SelectMany(D => D.GetProperties()).Select(reader.GetPropertyDefinition)
                            .Where(P => !P.GetAccessors().Getter.IsNil && (reader.GetMethodDefinition(P.GetAccessors().Getter).Attributes & MethodAttributes.MemberAccessMask) == MethodAttributes.Public)
                            .ToLookup(P => reader.GetString(P.Name), P => MetadataTokens.GetToken(P.GetAccessors().Getter)));
                }
            ILookup<string, int> getters;
            return Declared[file].TryGetValue((Type.IsNested ? Type.DeclaringType.Name : Type.Namespace) + "." + Type.Name, out getters) ? getters[Property] : Enumerable.Empty<int>();
        }

        // The type a binding path reaches through the public getters of the types, their base types and interfaces (some getters return WPF types).
        internal static Type PathType(Type Type, string Path)
        {
            foreach (string name in (Path ?? "").Split('.'))
                Type = Type == null ? null : Supertypes(Type).SelectMany(T => Getters(T, name).Select(G =>
                {
                    try { return ((MethodInfo)MethodBase.GetMethodFromHandle(T.Module.ResolveMethod(G).MethodHandle, T.TypeHandle)).ReturnType; }
                    catch (Exception e) when (e is TypeLoadException || e is FileNotFoundException) { return null; }
                })).FirstOrDefault(T => T != null);
            return Type;
        }

        // The class, its base classes and its interfaces, without IsAssignableFrom, which lays out the class.
        private static IEnumerable<Type> Supertypes(Type Class)
        {
            return Class == null ? Type.EmptyTypes : new[] { Class }.Concat(Supertypes(Class.BaseType)).Concat(Class.GetInterfaces()).Distinct();
        }

        // The types that load without WPF (the null models derive from a class holding WPF colours).
        private static IEnumerable<Type> Types(Assembly Assembly)
        {
            try { return Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(T => T != null); }
        }
    }
}
