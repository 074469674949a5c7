// Stand-in for the KnowledgeLake Unadilla repository providers (the "LOCAL" disk provider and the remote
// document-server providers) behind the service clients in Clients.cs, backed by the file system.
// Containers are folders, items are files. Beside them, in each folder's ".unadilla" folder, are kept each
// item's properties ("<name>.props"), its check-out ("<name>.checkout", holding the user) and the folder's index
// schema ("schema.xml", written from the built-in one on first use); the server root's schema is also the search
// schema. LOCAL takes the backslash paths RepositoryManager hands it and uses them as this machine's paths
// ('\' read as '/'). A server URI maps to the folder named by the UNADILLA_ROOT setting (environment variable)
// plus the URI's path; no address is contacted. Failures come back as the "ERR_nn" reasons RepositoryManager maps.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using KnowledgeLake.Unadilla.Communication;

namespace KnowledgeLake.Unadilla
{
    internal static class FileStore
    {
        /// <summary>Environment variable naming the folder that server URIs map onto.</summary>
        public const string RootSetting = "UNADILLA_ROOT";
        private const string LocalSource = "LOCAL";
        private const string MetaFolder = ".unadilla";
        private const string SchemaFile = "schema.xml";
        private const int SearchPageSize = 100;

        private const string ErrUnexpected = "ERR_01";
        private const string ErrProviderNotFound = "ERR_04";
        private const string ErrNotSuccessful = "ERR_07";
        private const string ErrQueryMalformed = "ERR_19";
        private const string ErrFileNotFound = "ERR_23";
        private const string ErrCheckedOutToAnother = "ERR_24";
        private const string ErrUnavailable = "ERR_27";
        private const string ErrContainerNotFound = "ERR_34";

        internal static bool IsLocal(ProviderDefinition definition)
        {
            return definition.SourceUri == LocalSource;
        }

        // ---- discovery and paths ----

        internal static DiscoveryResult DiscoverProvider(DiscoveryProviderRequest request)
        {
            return Guard(new DiscoveryResult(), result =>
            {
                ProviderDefinition definition = new ProviderDefinition();
                definition.SourceUri = request.Uri;
                definition.SetCredentials(request.Credentials);
                if (request.Uri == LocalSource)
                {
                    definition.Name = LocalSource;
                }
                else
                {
                    string setting = Environment.GetEnvironmentVariable(RootSetting);
                    string root = ServerRoot(definition);
                    if (root == null || !Directory.Exists(setting))
                    {
                        result.Fail(ErrProviderNotFound, "No server folder for " + request.Uri + " (set " + RootSetting + ")");
                        return;
                    }
                    Directory.CreateDirectory(root);
                    definition.Name = Path.GetFileName(root.TrimEnd('/'));
                }
                result.ProviderDefinition = definition;
            });
        }

        /// <summary>Folder of a server: UNADILLA_ROOT plus the URI's path; null without the setting.</summary>
        private static string ServerRoot(ProviderDefinition definition)
        {
            string setting = Environment.GetEnvironmentVariable(RootSetting);
            Uri uri;
            if (string.IsNullOrEmpty(setting) || !Uri.TryCreate(definition.SourceUri, UriKind.Absolute, out uri))
            {
                return null;
            }
            return Path.Combine(setting, Uri.UnescapeDataString(uri.AbsolutePath).Trim('/'));
        }

        private static string LocalPath(string path)
        {
            return string.IsNullOrEmpty(path) ? null : path.Replace('\\', '/');
        }

        /// <summary>Folder of a container URI: a local path, or a server-relative path or URL under the server.</summary>
        private static string ContainerPath(ProviderDefinition definition, string containerUri)
        {
            if (IsLocal(definition))
            {
                return LocalPath(containerUri);
            }
            string root = ServerRoot(definition);
            string relative = containerUri ?? "";
            if (relative.StartsWith(definition.SourceUri))
            {
                relative = relative.Substring(definition.SourceUri.Length);
            }
            relative = relative.Trim('/');
            return root == null ? null : relative.Length == 0 ? root : Path.Combine(root, relative);
        }

        /// <summary>File of an item URI: a local path, or a path from the server's host (site path first).</summary>
        private static string ItemPath(ProviderDefinition definition, string itemUri)
        {
            if (IsLocal(definition))
            {
                return LocalPath(itemUri);
            }
            string root = ServerRoot(definition);
            string site = Uri.UnescapeDataString(new Uri(definition.SourceUri).AbsolutePath).Trim('/');
            string relative = (itemUri ?? "").TrimStart('/');
            if (site.Length > 0 && relative.StartsWith(site + "/"))
            {
                relative = relative.Substring(site.Length + 1);
            }
            return root == null ? null : Path.Combine(root, relative.TrimStart('/'));
        }

        /// <summary>The URI a folder is listed under: server-relative ("" for the root) or the local path.</summary>
        private static string ContainerUriOf(ProviderDefinition definition, string folder, string localUri)
        {
            return IsLocal(definition) ? localUri : folder.Substring(ServerRoot(definition).Length).Trim('/');
        }

        private static string Join(ProviderDefinition definition, string parentUri, string name)
        {
            if (IsLocal(definition))
            {
                return parentUri.TrimEnd('\\') + "\\" + name;
            }
            return parentUri.Length == 0 ? name : parentUri + "/" + name;
        }

        private static string UserOf(ProviderDefinition definition)
        {
            if (definition.Credentials != null && !string.IsNullOrEmpty(definition.Credentials.UserName))
            {
                return definition.Credentials.UserName;
            }
            return Environment.UserName;
        }

        // ---- containers ----

        internal static RepositoryContainerHost GetRootContainerHost(ProviderDefinition definition)
        {
            return Guard(new RepositoryContainerHost(), host =>
            {
                string root = IsLocal(definition) ? null : ServerRoot(definition);
                if (root == null || !Directory.Exists(root))
                {
                    host.Fail(ErrUnavailable, "Server folder not found");
                    return;
                }
                host.Uri = "";
                List(definition, root, "", host.ContainerDescriptions, host.ItemDescriptions);
            });
        }

        internal static RepositoryContainer GetContainer(RepositoryContainerRequest request)
        {
            return Guard(new RepositoryContainer(), container =>
            {
                string folder = ContainerPath(request.ProviderDefinition, request.ContainerUri);
                if (folder == null || !Directory.Exists(folder))
                {
                    container.Fail(ErrContainerNotFound, "Container not found: " + request.ContainerUri);
                    return;
                }
                container.Uri = ContainerUriOf(request.ProviderDefinition, folder, request.ContainerUri);
                container.Name = Path.GetFileName(folder.TrimEnd('/'));
                container.ParentContainerHostDescription.Uri = request.HostUri;
                List<RepositoryElementDescription> items = new List<RepositoryElementDescription>();
                List(request.ProviderDefinition, folder, container.Uri, container.SubContainerDescriptions, items);
                // Items come in pages of PageSize; pages count from 0.
                int size = request.PageSize > 0 ? request.PageSize : Math.Max(items.Count, 1);
                container.TotalItems = items.Count;
                container.ItemDescriptions = items.Skip(request.RequestedPage * size).Take(size).ToList();
            });
        }

        private static void List(ProviderDefinition definition, string folder, string uri,
            List<RepositoryElementDescription> containers, List<RepositoryElementDescription> items)
        {
            foreach (string sub in Directory.GetDirectories(folder).OrderBy(s => s, StringComparer.Ordinal))
            {
                string name = Path.GetFileName(sub);
                if (name != MetaFolder)
                {
                    RepositoryElementDescription element = new RepositoryElementDescription();
                    element.Name = name;
                    element.Uri = Join(definition, uri, name);
                    element.IsHidden = name.StartsWith(".");
                    element.Created = Directory.GetCreationTime(sub);
                    element.Modified = Directory.GetLastWriteTime(sub);
                    containers.Add(element);
                }
            }
            foreach (string file in Directory.GetFiles(folder).OrderBy(s => s, StringComparer.Ordinal))
            {
                RepositoryElementDescription element = new RepositoryElementDescription();
                element.Name = Path.GetFileName(file);
                element.Uri = Join(definition, uri, element.Name);
                element.IsHidden = element.Name.StartsWith(".");
                element.CheckedOutTo = CheckedOutTo(file);
                element.IsCheckedOut = element.CheckedOutTo != null;
                element.Created = File.GetCreationTime(file);
                element.Modified = File.GetLastWriteTime(file);
                element.FileSize = new FileInfo(file).Length;
                items.Add(element);
            }
        }

        internal static RepositoryContainer CreateContainer(RepositoryContainerActionRequest request)
        {
            return Guard(new RepositoryContainer(), container =>
            {
                string parent = ContainerPath(request.ProviderDefinition, request.Container.ParentContainerDescription.Uri);
                if (parent == null || !Directory.Exists(parent))
                {
                    container.Fail(ErrContainerNotFound, "Parent container not found");
                    return;
                }
                string folder = Path.Combine(parent, request.Container.Name);
                Directory.CreateDirectory(folder);
                container.Name = request.Container.Name;
                container.Uri = Join(request.ProviderDefinition,
                    ContainerUriOf(request.ProviderDefinition, parent, request.Container.ParentContainerDescription.Uri), container.Name);
            });
        }

        internal static RepositoryContainer RenameContainer(RepositoryContainerActionRequest request)
        {
            return Guard(new RepositoryContainer(), container =>
            {
                string folder = ContainerPath(request.ProviderDefinition, request.Container.Uri);
                if (folder == null || !Directory.Exists(folder))
                {
                    container.Fail(ErrContainerNotFound, "Container not found");
                    return;
                }
                string target = Path.Combine(Path.GetDirectoryName(folder.TrimEnd('/')), request.Container.Name);
                if (Directory.Exists(target) || File.Exists(target))
                {
                    container.Fail(ErrNotSuccessful, "Name already in use");
                    return;
                }
                Directory.Move(folder, target);
                container.Name = request.Container.Name;
            });
        }

        internal static RepositoryResult DeleteContainer(RepositoryContainerRequest request)
        {
            return Guard(new RepositoryResult(), result =>
            {
                string folder = ContainerPath(request.ProviderDefinition, request.ContainerUri);
                if (folder == null || !Directory.Exists(folder))
                {
                    result.Fail(ErrContainerNotFound, "Container not found");
                    return;
                }
                if (Directory.Exists(Path.Combine(folder, MetaFolder)))
                {
                    Directory.Delete(Path.Combine(folder, MetaFolder), true);
                }
                Directory.Delete(folder);
            });
        }

        // ---- items ----

        internal static RepositoryItem Read(RepositoryItemRequest request, bool withContent)
        {
            return Guard(new RepositoryItem(), item =>
            {
                string file = ItemPath(request.ProviderDefinition, request.ItemUri);
                if (file == null || !File.Exists(file))
                {
                    item.Fail(ErrFileNotFound, "Item not found: " + request.ItemUri);
                    return;
                }
                item.Name = Path.GetFileName(file);
                item.Uri = request.ItemUri;
                item.Modified = File.GetLastWriteTime(file);
                item.Binary = withContent ? File.ReadAllBytes(file) : null;
                item.IndexSchemaId = LoadProperties(file, item.PropertyValues);
                item.ParentContainerHostDescription.Uri = request.HostUri;
                item.ParentContainerDescription.Uri = request.ContainerUri;
            });
        }

        internal static RepositoryResult Delete(RepositoryItemRequest request)
        {
            return Guard(new RepositoryResult(), result =>
            {
                string file = ItemPath(request.ProviderDefinition, request.ItemUri);
                if (Refused(result, request.ProviderDefinition, file, true))
                {
                    return;
                }
                File.Delete(file);
                File.Delete(MetaPath(file, ".props"));
                File.Delete(MetaPath(file, ".checkout"));
            });
        }

        /// <summary>Check-out records the user; check-in and undo clear it. Only that user may clear it.</summary>
        internal static RepositoryResult CheckState(RepositoryItemRequest request, bool checkOut, bool undo)
        {
            return Guard(new RepositoryResult(), result =>
            {
                string file = ItemPath(request.ProviderDefinition, request.ItemUri);
                if (Refused(result, request.ProviderDefinition, file, true))
                {
                    return;
                }
                string holder = CheckedOutTo(file);
                if (checkOut == (holder != null))
                {
                    result.Fail(ErrNotSuccessful, checkOut ? "Already checked out" : "Not checked out");
                }
                else if (checkOut)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(MetaPath(file, "")));
                    File.WriteAllText(MetaPath(file, ".checkout"), UserOf(request.ProviderDefinition));
                }
                else
                {
                    File.Delete(MetaPath(file, ".checkout"));
                }
            });
        }

        /// <summary>Create writes a new item in its parent folder (replacing one there); update needs the item.</summary>
        internal static RepositoryResult Write(RepositoryItemActionRequest request, bool create, bool withProperties)
        {
            return Guard(new RepositoryResult(), result =>
            {
                ProviderDefinition definition = request.ProviderDefinition;
                string file;
                if (create)
                {
                    string parent = ContainerPath(definition, request.Item.ParentContainerDescription.Uri);
                    if (parent == null || !Directory.Exists(parent))
                    {
                        result.Fail(ErrContainerNotFound, "Container not found");
                        return;
                    }
                    file = Path.Combine(parent, request.Item.Name);
                    if (Refused(result, definition, file, false))
                    {
                        return;
                    }
                    File.Delete(MetaPath(file, ".props"));
                }
                else
                {
                    file = ItemPath(definition, request.Item.Uri);
                    if (Refused(result, definition, file, true))
                    {
                        return;
                    }
                }
                File.WriteAllBytes(file, request.Item.Binary ?? new byte[0]);
                if (withProperties)
                {
                    SaveProperties(file, request.Item.IndexSchemaId, request.Item.PropertyValues);
                }
            });
        }

        internal static RepositoryResult WriteProperties(RepositoryItemActionRequest request)
        {
            return Guard(new RepositoryResult(), result =>
            {
                string file = ItemPath(request.ProviderDefinition, request.Item.Uri);
                if (!Refused(result, request.ProviderDefinition, file, true))
                {
                    SaveProperties(file, request.Item.IndexSchemaId, request.Item.PropertyValues);
                }
            });
        }

        /// <summary>Item.Uri is the item as it is; Item.Name the new name in the same folder.</summary>
        internal static RepositoryItem Rename(RepositoryItemActionRequest request)
        {
            return Guard(new RepositoryItem(), item =>
            {
                string file = ItemPath(request.ProviderDefinition, request.Item.Uri);
                if (Refused(item, request.ProviderDefinition, file, true))
                {
                    return;
                }
                string target = Path.Combine(Path.GetDirectoryName(file), request.Item.Name);
                if (File.Exists(target) || Directory.Exists(target))
                {
                    item.Fail(ErrNotSuccessful, "Name already in use");
                    return;
                }
                File.Move(file, target);
                foreach (string extension in new[] { ".props", ".checkout" })
                {
                    if (File.Exists(MetaPath(file, extension)))
                    {
                        File.Move(MetaPath(file, extension), MetaPath(target, extension));
                    }
                }
                item.Name = request.Item.Name;
            });
        }

        /// <summary>Fails the result when the item is missing (mustExist) or checked out to another user.</summary>
        private static bool Refused(UnadillaResult result, ProviderDefinition definition, string file, bool mustExist)
        {
            if (file == null || (mustExist && !File.Exists(file)))
            {
                result.Fail(ErrFileNotFound, "Item not found");
                return true;
            }
            string holder = CheckedOutTo(file);
            if (holder != null && !string.Equals(holder, UserOf(definition), StringComparison.OrdinalIgnoreCase))
            {
                result.Fail(ErrCheckedOutToAnother, "Checked out to " + holder);
                return true;
            }
            return false;
        }

        private static string MetaPath(string file, string extension)
        {
            return Path.Combine(Path.GetDirectoryName(file), MetaFolder, Path.GetFileName(file) + extension);
        }

        private static string CheckedOutTo(string file)
        {
            string path = MetaPath(file, ".checkout");
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        /// <summary>Reads "&lt;name&gt;.props": first line the schema id, then escaped key TAB value lines.</summary>
        private static string LoadProperties(string file, Dictionary<string, string> values)
        {
            string path = MetaPath(file, ".props");
            if (!File.Exists(path))
            {
                return "";
            }
            string[] lines = File.ReadAllLines(path);
            foreach (string line in lines.Skip(1))
            {
                string[] pair = line.Split('\t');
                values[Uri.UnescapeDataString(pair[0])] = Uri.UnescapeDataString(pair[1]);
            }
            return lines.Length > 0 ? lines[0] : "";
        }

        /// <summary>Merges the given values over the stored ones and stores the schema id given.</summary>
        private static void SaveProperties(string file, string schemaId, Dictionary<string, string> values)
        {
            Dictionary<string, string> stored = new Dictionary<string, string>();
            LoadProperties(file, stored);
            foreach (KeyValuePair<string, string> entry in values)
            {
                stored[entry.Key] = entry.Value ?? "";
            }
            List<string> lines = new List<string>();
            lines.Add(schemaId ?? "");
            lines.AddRange(stored.Select(e => Uri.EscapeDataString(e.Key) + "\t" + Uri.EscapeDataString(e.Value)));
            Directory.CreateDirectory(Path.GetDirectoryName(MetaPath(file, "")));
            File.WriteAllLines(MetaPath(file, ".props"), lines);
        }

        // ---- index and search ----

        /// <summary>Schemas of a container (all, or the one with schemaId): the one kept in its folder.</summary>
        internal static IndexSchemaResult GetIndexSchemas(ProviderDefinition definition, string containerUri, string schemaId)
        {
            return Guard(new IndexSchemaResult(), result =>
            {
                string folder = ContainerPath(definition, containerUri);
                if (folder == null || !Directory.Exists(folder))
                {
                    result.Fail(ErrContainerNotFound, "Container not found");
                    return;
                }
                IndexSchema schema = LoadSchema(folder);
                if (schemaId == null || schemaId == schema.SchemaId)
                {
                    result.Schemas[schema.SchemaId] = schema;
                }
            });
        }

        internal static SearchSchema GetSearchSchema(SearchSchemaRequest request)
        {
            return Guard(new SearchSchema(), result =>
            {
                string root = IsLocal(request.ProviderDefinition) ? null : ServerRoot(request.ProviderDefinition);
                if (root == null || !Directory.Exists(root))
                {
                    result.Fail(ErrUnavailable, "Server folder not found");
                    return;
                }
                foreach (IndexProperty property in LoadSchema(root).Properties)
                {
                    SearchProperty field = new SearchProperty();
                    field.AlternateId = property.AlternateId;
                    field.Name = property.Name;
                    field.Description = property.Description;
                    field.DataType = property.DataType.ToString();
                    result.Properties.Add(field);
                }
            });
        }

        private static IndexSchema LoadSchema(string folder)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(IndexSchema));
            string path = Path.Combine(folder, MetaFolder, SchemaFile);
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (FileStream stream = File.Create(path))
                {
                    serializer.Serialize(stream, DefaultSchema());
                }
            }
            using (FileStream stream = File.OpenRead(path))
            {
                return (IndexSchema)serializer.Deserialize(stream);
            }
        }

        /// <summary>The built-in document schema: a title, a status choice and a reviewed yes/no.</summary>
        private static IndexSchema DefaultSchema()
        {
            IndexSchema schema = new IndexSchema { SchemaId = "0x0101", SchemaName = "Document" };
            schema.Properties.Add(new IndexProperty { Id = "Title", AlternateId = "Title", Name = "Title",
                Description = "Title of the document", DefaultValue = "", DataType = IndexDataTypes.Text, MaxValue = 255 });
            IndexProperty status = new IndexProperty { Id = "DocStatus", AlternateId = "Status", Name = "Status",
                Description = "Review status", DefaultValue = "Draft", DataType = IndexDataTypes.Choice, IsRequired = true };
            foreach (string choice in new[] { "Draft", "Final" })
            {
                status.Choices.Add(new IndexChoice { Text = choice, Value = choice });
            }
            schema.Properties.Add(status);
            schema.Properties.Add(new IndexProperty { Id = "IsReviewed", AlternateId = "Reviewed", Name = "Reviewed",
                Description = "Checked by a reviewer", DefaultValue = "0", DataType = IndexDataTypes.YesNo });
            return schema;
        }

        /// <summary>
        /// Finds files under the server whose name matches the query: the first quoted literal in it (SQL LIKE
        /// wildcards % and _), or else the whole query as part of the name. Rows: Name, Path (escaped,
        /// server-relative), Size and Modified.
        /// </summary>
        internal static SearchResult Search(SearchQueryRequest request)
        {
            return Guard(new SearchResult(), result =>
            {
                string root = ServerRoot(request.ProviderDefinition);
                if (root == null || !Directory.Exists(root))
                {
                    result.Fail(ErrUnavailable, "Server folder not found");
                    return;
                }
                string query = (request.Query ?? "").Trim();
                Match literal = Regex.Match(query, "'([^']*)'");
                string pattern = literal.Success ? literal.Groups[1].Value : query;
                if (pattern.Length == 0)
                {
                    result.Fail(ErrQueryMalformed, "No name to search for");
                    return;
                }
                Regex name = literal.Success
                    ? new Regex("^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase)
                    : new Regex(Regex.Escape(pattern), RegexOptions.IgnoreCase);
                List<string> found = Directory.GetFiles(root, "*", SearchOption.AllDirectories)
                    .Where(f => !f.Contains("/" + MetaFolder + "/") && name.IsMatch(Path.GetFileName(f)))
                    .OrderBy(f => f, StringComparer.Ordinal).ToList();

                DataTable table = new DataTable("Results");
                table.Columns.Add("Name", typeof(string));
                table.Columns.Add("Path", typeof(string));
                table.Columns.Add("Size", typeof(long));
                table.Columns.Add("Modified", typeof(DateTime));
                int page = Math.Max(request.Page, 1);
                foreach (string file in found.Skip((page - 1) * SearchPageSize).Take(SearchPageSize))
                {
                    string path = file.Substring(root.Length).Trim('/');
                    table.Rows.Add(Path.GetFileName(file), Uri.EscapeUriString(path), new FileInfo(file).Length,
                        File.GetLastWriteTime(file));
                }
                result.Data = table;
                result.TotalItems = found.Count;
            });
        }

        /// <summary>Runs the work on the result; an exception fails it with ERR_01 (unexpected).</summary>
        private static T Guard<T>(T result, Action<T> work) where T : UnadillaResult
        {
            try
            {
                work(result);
            }
            catch (Exception e)
            {
                result.Fail(ErrUnexpected, e.Message);
            }
            return result;
        }
    }
}
