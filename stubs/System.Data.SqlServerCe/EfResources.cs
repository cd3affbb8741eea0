// Part of the SQL Server Compact stand-in: serves Entity Framework 4 (Mono's System.Data.Entity,
// which ships without its embedded resources) the XSD schemas it needs to read csdl/ssdl/msl and
// the SqlClient provider manifest, taken from the EntityFramework 6.4.4 package's assemblies,
// which carry them under the same names.
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace System.Data.SqlServerCe
{
    internal static class EfResources
    {
        internal const string ManifestName = "System.Data.Resources.SqlClient.SqlProviderServices.ProviderManifest.xml";

        /// <summary>Store function added to the SqlClient manifest: string concatenation ('||').</summary>
        internal const string ConcatFunction = "SQLITE_CONCAT";

        private static readonly object sync = new object();
        private static bool installed;
        private static Assembly[] carriers;
        private static ManifestCarrier manifestCarrier;

        internal static void Install()
        {
            lock (sync)
            {
                if (installed)
                    return;
                installed = true;
                AppDomain.CurrentDomain.ResourceResolve += Resolve;
            }
        }

        private static Assembly Resolve(object sender, ResolveEventArgs args)
        {
            string name = args.Name;
            if (name == null || !name.StartsWith("System.Data.Resources.", StringComparison.Ordinal))
                return null;
            lock (sync)
            {
                if (name == ManifestName)
                {
                    if (manifestCarrier == null)
                        manifestCarrier = new ManifestCarrier(PatchedManifest());
                    return manifestCarrier;
                }
                return Carriers().FirstOrDefault(a => a.GetManifestResourceInfo(name) != null);
            }
        }

        private static Assembly[] Carriers()
        {
            if (carriers == null)
            {
                string folder = Path.GetDirectoryName(typeof(EfResources).Assembly.Location);
                carriers = new[] { "EntityFramework.dll", "EntityFramework.SqlServer.dll" }
                    .Select(f => Path.Combine(folder, f))
                    .Where(File.Exists)
                    .Select(Assembly.LoadFrom)
                    .ToArray();
            }
            return carriers;
        }

        /// <summary>
        /// EF6's SqlClient manifest without the kinds EF4 does not know (HierarchyId, Geography,
        /// Geometry), plus SQLITE_CONCAT.
        /// </summary>
        private static byte[] PatchedManifest()
        {
            Assembly carrier = Carriers().FirstOrDefault(a => a.GetManifestResourceInfo(ManifestName) != null);
            if (carrier == null)
                throw new FileNotFoundException("EntityFramework.SqlServer.dll (the carrier of the SqlClient provider manifest) is missing next to System.Data.SqlServerCe.dll.");
            XDocument document;
            using (Stream stream = carrier.GetManifestResourceStream(ManifestName))
                document = XDocument.Load(stream);
            XNamespace ns = document.Root.Name.Namespace;
            string[] unknownKinds = { "hierarchyid", "geography", "geometry" };
            Func<string, bool> unknown = t => t != null && unknownKinds.Any(k => t.ToLowerInvariant().Contains(k));
            document.Root.Descendants(ns + "Type")
                .Where(t => unknown((string)t.Attribute("PrimitiveTypeKind")))
                .ToList().ForEach(t => t.Remove());
            document.Root.Descendants(ns + "Function")
                .Where(f => f.Descendants().Any(d => unknown((string)d.Attribute("Type"))))
                .ToList().ForEach(f => f.Remove());
            document.Root.Element(ns + "Functions").Add(
                new XElement(ns + "Function", new XAttribute("Name", ConcatFunction), new XAttribute("BuiltIn", "true"),
                    new XElement(ns + "ReturnType", new XAttribute("Type", "String")),
                    new XElement(ns + "Parameter", new XAttribute("Name", "left"), new XAttribute("Type", "String"), new XAttribute("Mode", "In")),
                    new XElement(ns + "Parameter", new XAttribute("Name", "right"), new XAttribute("Type", "String"), new XAttribute("Mode", "In"))));
            return Encoding.UTF8.GetBytes(document.ToString());
        }

        /// <summary>Hands the patched manifest to the runtime, which asks the resolved assembly for the stream.</summary>
        private sealed class ManifestCarrier : Assembly
        {
            private readonly byte[] manifest;

            internal ManifestCarrier(byte[] manifest)
            {
                this.manifest = manifest;
            }

            public override Stream GetManifestResourceStream(string name)
            {
                return name == ManifestName ? new MemoryStream(manifest, false) : null;
            }

            public override ManifestResourceInfo GetManifestResourceInfo(string resourceName)
            {
                return null;
            }

            public override string[] GetManifestResourceNames()
            {
                return new[] { ManifestName };
            }
        }
    }
}
