using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using Xunit;

namespace GasKit.Tests.UiLibs
{
    // GkPopupContentControl's DefaultStyleKey is its own type, so WPF takes its style (and template) from the generic theme dictionary
    // of LibCsBaseControls. WPF does not run here: the built assembly is read, its attribute through metadata and its BAML by records.
    public class PopupThemeTests
    {
        // WPF's ids (negated in BAML) of the known types and the property the check follows.
        private static readonly Dictionary<short, string> KnownTypes = new Dictionary<short, string>
        {
            { -620, "Style" }, { -556, "Setter" }, { -108, "ControlTemplate" }, { -102, "ContentPresenter" },
        };
        private const short DependencyPropertyConverter = 137, ControlTemplateProperty = -37;

        // Sizes after the type byte of the fixed-size BAML records a resource dictionary of styles holds. A variable-sized record
        // gives its size, which counts the size bytes, in 7-bit groups after its type byte.
        private static readonly Dictionary<byte, int> FixedSizes = new Dictionary<byte, int>
        {
            { 0x01, 6 }, { 0x02, 0 }, { 0x03, 3 }, { 0x04, 0 }, { 0x07, 2 }, { 0x08, 0 }, { 0x22, 4 }, { 0x23, 6 },
            { 0x25, 4 }, { 0x27, 9 }, { 0x2E, 2 }, { 0x35, 8 }, { 0x36, 4 },
        };
        private static readonly byte[] VariableSized = { 0x05, 0x06, 0x10, 0x11, 0x14, 0x1B, 0x1C, 0x1D, 0x1E, 0x1F, 0x20, 0x24, 0x26 };

        [Fact]
        public void TheLibrarysGenericThemeGivesGkPopupContentControlATemplateThatPresentsItsContent()
        {
            Assembly library = Assembly.Load("LibCsBaseControls");

            // [assembly: ThemeInfo(..., SourceAssembly)]: its blob is the prolog and the two locations.
            using (var image = new PEReader(File.OpenRead(library.Location)))
            {
                MetadataReader reader = image.GetMetadataReader();
                var locations = reader.GetAssemblyDefinition().GetCustomAttributes().Select(reader.GetCustomAttribute)
                    .Where(A => A.Constructor.Kind == HandleKind.MemberReference)
                    .Where(A => reader.GetMemberReference((MemberReferenceHandle)A.Constructor).Parent.Kind == HandleKind.TypeReference)
                    .Where(A =>
                    {
                        TypeReference type = reader.GetTypeReference((TypeReferenceHandle)reader.GetMemberReference((MemberReferenceHandle)A.Constructor).Parent);
                        return reader.GetString(type.Namespace) == "System.Windows" && reader.GetString(type.Name) == "ThemeInfoAttribute";
                    })
                    .Select(A => reader.GetBlobReader(A.Value)).Select(B => new[] { B.ReadUInt16(), B.ReadInt32(), B.ReadInt32() }).ToList();
                Assert.Single(locations);
                Assert.Equal(new[] { 1, (int)ResourceDictionaryLocation.None, (int)ResourceDictionaryLocation.SourceAssembly }, locations[0]);
            }

            Dictionary<string, object> resources;
            using (Stream stream = library.GetManifestResourceStream("LibCsBaseControls.g.resources"))
            {
                Assert.NotNull(stream);
                resources = new ResourceReader(stream).Cast<DictionaryEntry>().ToDictionary(E => (string)E.Key, E => E.Value);
            }
            object baml;
            Assert.True(resources.TryGetValue("themes/generic.baml", out baml), string.Join(", ", resources.Keys));

            // The types the dictionary's entries are keyed by, and the chain of open elements at each ContentPresenter:
            // a Style names its TargetType, a Setter the property it sets.
            var keys = new List<string>();
            var presenters = new List<string>();
            var open = new List<string>();
            var types = new Dictionary<short, string>(KnownTypes);
            using (var records = new BinaryReader((Stream)baml))
            {
                Assert.Equal("MSBAML", Encoding.Unicode.GetString(records.ReadBytes(records.ReadInt32())));
                records.ReadBytes(12); // reader, updater and writer versions
                while (records.BaseStream.Position < records.BaseStream.Length)
                {
                    byte kind = records.ReadByte();
                    int size;
                    if (!FixedSizes.TryGetValue(kind, out size))
                    {
                        Assert.True(VariableSized.Contains(kind), "BAML record type " + kind);
                        int read = 0, shift = 0, part;
                        do { part = records.ReadByte(); size |= (part & 0x7F) << shift; shift += 7; read++; } while (part >= 0x80);
                        size -= read;
                    }
                    var record = new BinaryReader(new MemoryStream(records.ReadBytes(size)));
                    if (kind == 0x1D) // TypeInfo: type id, assembly id, full name
                    {
                        short type = record.ReadInt16();
                        record.ReadInt16();
                        types[type] = record.ReadString();
                    }
                    else if (kind == 0x03) // ElementStart: type id, flags
                    {
                        short type = record.ReadInt16();
                        open.Add(types.ContainsKey(type) ? types[type] : type.ToString());
                        if (open.Last() == "ContentPresenter")
                            presenters.Add(string.Join("/", open));
                    }
                    else if (kind == 0x27) // DefAttributeKeyType: type id, flags, value position, shared flags
                    {
                        short type = record.ReadInt16();
                        keys.Add(types.ContainsKey(type) ? types[type] : type.ToString());
                    }
                    else if (kind == 0x04) // ElementEnd
                        open.RemoveAt(open.Count - 1);
                    else if (kind == 0x22 && open.Last() == "Style") // PropertyTypeReference (TargetType): attribute id, type id
                    {
                        record.ReadInt16();
                        short type = record.ReadInt16();
                        open[open.Count - 1] = "Style " + (types.ContainsKey(type) ? types[type] : type.ToString());
                    }
                    else if (kind == 0x06 && open.Last() == "Setter") // PropertyCustom: attribute id, serializer type id, value
                    {
                        record.ReadInt16();
                        if ((record.ReadInt16() & 0x3FFF) == DependencyPropertyConverter && record.ReadInt16() == ControlTemplateProperty)
                            open[open.Count - 1] = "Setter Template";
                    }
                }
            }

            Assert.Contains("LibCsBaseControls.Common.GkPopupContentControl", keys);
            Assert.Contains(presenters, P => Regex.IsMatch(P, "(^|/)Style LibCsBaseControls.Common.GkPopupContentControl/Setter Template/ControlTemplate/(.+/)?ContentPresenter$"));
        }
    }
}
