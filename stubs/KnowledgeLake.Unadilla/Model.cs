// Stand-in for the data types of the KnowledgeLake Unadilla repository client library (provider definitions,
// containers, items, index and search schemas, requests and results) that BrateNia's RepositoryManager uses.
// Only the members RepositoryManager calls; no package serves this library. The work is done in Clients.cs and
// FileStore.cs over the file system.
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using KnowledgeLake.Unadilla.Communication;

namespace KnowledgeLake.Unadilla
{
    /// <summary>One repository source: "LOCAL" (the disk) or a server URI, with the credentials to use.</summary>
    public class ProviderDefinition
    {
        public string Name { get; set; }
        public string SourceUri { get; set; }
        internal NetworkCredential Credentials { get; private set; }

        public void SetCredentials(NetworkCredential credentials)
        {
            Credentials = credentials;
        }
    }

    /// <summary>
    /// Numbers follow BrateNia's _IndexDataTypes (YesNo = Boolean); ModifiableChoice holds lookup-style
    /// "id;#text" values like Lookup; ChoiceFill is a choice that allows fill-in values.
    /// </summary>
    public enum IndexDataTypes
    {
        Text = 0,
        YesNo = 1,
        Choice = 2,
        Currency = 3,
        Date = 4,
        DateTime = 5,
        ModifiableChoice = 7,
        Number = 11,
        ChoiceFill = 15,
    }

    public class IndexChoice
    {
        public string Text { get; set; }
        public string Value { get; set; }
    }

    public class IndexProperty
    {
        public string Id { get; set; }
        public string AlternateId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DefaultValue { get; set; }
        public IndexDataTypes DataType { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsRequired { get; set; }
        public double MaxValue { get; set; }
        public double MinValue { get; set; }
        public bool AllowFillChoices { get; set; }
        public int DecimalPlaces { get; set; }
        public List<IndexChoice> Choices { get; set; } = new List<IndexChoice>();
    }

    public class IndexSchema
    {
        public string SchemaId { get; set; }
        public string SchemaName { get; set; }
        public List<IndexProperty> Properties { get; set; } = new List<IndexProperty>();
    }

    public class SearchProperty
    {
        public string AlternateId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DataType { get; set; }
    }

    /// <summary>A folder or file as listed in its container; also used as the parent-URI holder of items.</summary>
    public class RepositoryElementDescription
    {
        public string Name { get; set; }
        public string Uri { get; set; }
        public bool IsHidden { get; set; }
        public bool? IsCheckedOut { get; set; }
        public string CheckedOutTo { get; set; }
        public DateTime? Created { get; set; }
        public DateTime? Modified { get; set; }
        public long? FileSize { get; set; }
    }

    public class DiscoveryResult : UnadillaResult
    {
        public ProviderDefinition ProviderDefinition { get; set; }
    }

    public class DiscoveryProviderUsage : UnadillaResult
    {
        public bool SupportsSearchServices { get; set; }
        public bool SupportsIndexServices { get; set; }
    }

    public class RepositoryResult : UnadillaResult
    {
    }

    public class RepositoryContainerHost : UnadillaResult
    {
        public string Uri { get; set; }
        public List<RepositoryElementDescription> ContainerDescriptions { get; set; } = new List<RepositoryElementDescription>();
        public List<RepositoryElementDescription> ItemDescriptions { get; set; } = new List<RepositoryElementDescription>();
    }

    public class RepositoryContainer : UnadillaResult
    {
        public string Uri { get; set; }
        public string Name { get; set; }
        public int TotalItems { get; set; }
        public List<RepositoryElementDescription> SubContainerDescriptions { get; set; } = new List<RepositoryElementDescription>();
        public List<RepositoryElementDescription> ItemDescriptions { get; set; } = new List<RepositoryElementDescription>();
        public RepositoryElementDescription ParentContainerHostDescription { get; set; } = new RepositoryElementDescription();
        public RepositoryElementDescription ParentContainerDescription { get; set; } = new RepositoryElementDescription();
    }

    public class RepositoryItem : UnadillaResult
    {
        public string Name { get; set; }
        public string Uri { get; set; }
        public byte[] Binary { get; set; }
        public DateTime? Modified { get; set; }
        public string IndexSchemaId { get; set; }
        public Dictionary<string, string> PropertyValues { get; set; } = new Dictionary<string, string>();
        public RepositoryElementDescription ParentContainerHostDescription { get; set; } = new RepositoryElementDescription();
        public RepositoryElementDescription ParentContainerDescription { get; set; } = new RepositoryElementDescription();
    }

    public class SearchSchema : UnadillaResult
    {
        public List<SearchProperty> Properties { get; set; } = new List<SearchProperty>();
    }

    public class SearchResult : UnadillaResult
    {
        internal DataTable Data;
        public int TotalItems { get; set; }

        public DataTable GetDataAsDataTable()
        {
            return Data;
        }
    }

    public class IndexSchemaResult : UnadillaResult
    {
        public Dictionary<string, IndexSchema> Schemas { get; set; } = new Dictionary<string, IndexSchema>();
    }
}

namespace KnowledgeLake.Unadilla.Communication
{
    /// <summary>Why a call failed: Code is "ERR_nn" (RepositoryManager adds 200 to nn).</summary>
    public class UnadillaReason
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class UnadillaResult
    {
        public bool OperationSuccessful { get; set; } = true;
        public UnadillaReason Reason { get; set; }

        internal void Fail(string code, string message)
        {
            OperationSuccessful = false;
            Reason = new UnadillaReason { Code = code, Message = message };
        }
    }

    public class DiscoveryProviderRequest
    {
        public DiscoveryProviderRequest(string uri, NetworkCredential credentials)
        {
            Uri = uri;
            Credentials = credentials;
        }

        public string Uri { get; set; }
        public NetworkCredential Credentials { get; set; }
    }

    public class RepositoryContainerRequest
    {
        public RepositoryContainerRequest()
        {
        }

        public RepositoryContainerRequest(ProviderDefinition definition, string hostUri, string containerUri)
        {
            ProviderDefinition = definition;
            HostUri = hostUri;
            ContainerUri = containerUri;
        }

        public ProviderDefinition ProviderDefinition { get; set; }
        public string HostUri { get; set; }
        public string ContainerUri { get; set; }
        public int PageSize { get; set; }
        public int RequestedPage { get; set; }
    }

    public class RepositoryContainerActionRequest
    {
        public RepositoryContainerActionRequest()
        {
        }

        public RepositoryContainerActionRequest(ProviderDefinition definition, RepositoryContainer container)
        {
            ProviderDefinition = definition;
            Container = container;
        }

        public ProviderDefinition ProviderDefinition { get; set; }
        public RepositoryContainer Container { get; set; } = new RepositoryContainer();
    }

    public class RepositoryItemRequest
    {
        public ProviderDefinition ProviderDefinition { get; set; }
        public string HostUri { get; set; }
        public string ContainerUri { get; set; }
        public string ItemUri { get; set; }
    }

    public class RepositoryItemActionRequest
    {
        public ProviderDefinition ProviderDefinition { get; set; }
        public RepositoryItem Item { get; set; } = new RepositoryItem();
    }

    public class SearchSchemaRequest
    {
        public ProviderDefinition ProviderDefinition { get; set; }
    }

    public class SearchQueryRequest
    {
        public ProviderDefinition ProviderDefinition { get; set; }
        public string HostUri { get; set; }
        public string Query { get; set; }
        public int Page { get; set; }
    }

    public class IndexSchemaRequest
    {
        public IndexSchemaRequest(ProviderDefinition definition, string hostUri, string containerUri)
        {
            ProviderDefinition = definition;
            HostUri = hostUri;
            ContainerUri = containerUri;
        }

        public ProviderDefinition ProviderDefinition { get; set; }
        public string HostUri { get; set; }
        public string ContainerUri { get; set; }
    }

    public class IndexSingleSchemaRequest
    {
        public ProviderDefinition ProviderDefinition { get; set; }
        public string HostUri { get; set; }
        public string ContainerUri { get; set; }
        public string SchemaId { get; set; }
    }
}
