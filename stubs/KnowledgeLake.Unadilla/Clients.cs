// Stand-in for the KnowledgeLake Unadilla hosted service, its controller/endpoint and its WCF service clients
// (discovery, repository, search, index) that BrateNia's RepositoryManager uses. No service is hosted: each
// client call runs in process on FileStore (the file system). Only the members RepositoryManager calls.
using System.Collections.Generic;
using System.ServiceModel;
using KnowledgeLake.Unadilla.Client.Configuration;
using KnowledgeLake.Unadilla.Communication;

namespace KnowledgeLake.Unadilla.Client.Configuration
{
    public class UnadillaEndpoint
    {
        public bool IsInitialized { get; internal set; }
    }
}

namespace KnowledgeLake.Unadilla.Client
{
    /// <summary>Starting the service makes the endpoints usable; stopping it makes them uninitialized.</summary>
    public static class UnadillaService
    {
        public static void StartService()
        {
        }

        public static void StopService()
        {
            foreach (UnadillaEndpoint endpoint in UnadillaController.Endpoints)
            {
                endpoint.IsInitialized = false;
            }
        }
    }

    /// <summary>One in-process endpoint; each Get*Service call opens a new client on it.</summary>
    public static class UnadillaController
    {
        public static List<UnadillaEndpoint> Endpoints { get; } = new List<UnadillaEndpoint>();

        public static void Initialize()
        {
            if (Endpoints.Count == 0)
            {
                Endpoints.Add(new UnadillaEndpoint());
            }
            Endpoints[0].IsInitialized = true;
        }

        public static DiscoveryServiceClient GetDiscoveryService(UnadillaEndpoint endpoint)
        {
            return new DiscoveryServiceClient();
        }

        public static RepositoryServiceClient GetRepositoryService(UnadillaEndpoint endpoint)
        {
            return new RepositoryServiceClient();
        }

        public static SearchServiceClient GetSearchService(UnadillaEndpoint endpoint)
        {
            return new SearchServiceClient();
        }

        public static IndexServiceClient GetIndexService(UnadillaEndpoint endpoint)
        {
            return new IndexServiceClient();
        }
    }

    /// <summary>Client channel state as WCF reports it: Opened until closed or aborted.</summary>
    public abstract class UnadillaClient
    {
        public CommunicationState State { get; protected set; } = CommunicationState.Opened;

        public void Close()
        {
            State = CommunicationState.Closed;
        }
    }

    public class DiscoveryServiceClient : UnadillaClient
    {
        public DiscoveryResult DiscoverProvider(DiscoveryProviderRequest request)
        {
            return FileStore.DiscoverProvider(request);
        }

        public DiscoveryProviderUsage DiscoverProviderUsage(ProviderDefinition definition)
        {
            DiscoveryProviderUsage usage = new DiscoveryProviderUsage();
            usage.SupportsIndexServices = true;
            // The disk provider has no search index; servers do.
            usage.SupportsSearchServices = !FileStore.IsLocal(definition);
            return usage;
        }
    }

    public class RepositoryServiceClient : UnadillaClient
    {
        public void Abort()
        {
            State = CommunicationState.Closed;
        }

        public RepositoryContainerHost GetRootContainerHost(ProviderDefinition definition)
        {
            return FileStore.GetRootContainerHost(definition);
        }

        public RepositoryContainer GetContainer(RepositoryContainerRequest request)
        {
            return FileStore.GetContainer(request);
        }

        public RepositoryContainer CreateContainer(RepositoryContainerActionRequest request)
        {
            return FileStore.CreateContainer(request);
        }

        public RepositoryContainer RenameContainer(RepositoryContainerActionRequest request)
        {
            return FileStore.RenameContainer(request);
        }

        public RepositoryResult DeleteContainer(RepositoryContainerRequest request)
        {
            return FileStore.DeleteContainer(request);
        }

        /// <summary>Reads content and properties; the flag (set when moving) changes nothing here.</summary>
        public RepositoryItem Read(RepositoryItemRequest request, bool forMove)
        {
            return FileStore.Read(request, true);
        }

        public RepositoryItem ReadProperties(RepositoryItemRequest request)
        {
            return FileStore.Read(request, false);
        }

        public RepositoryResult Delete(RepositoryItemRequest request)
        {
            return FileStore.Delete(request);
        }

        public RepositoryResult CheckIn(RepositoryItemRequest request)
        {
            return FileStore.CheckState(request, false, false);
        }

        public RepositoryResult CheckOut(RepositoryItemRequest request)
        {
            return FileStore.CheckState(request, true, false);
        }

        public RepositoryResult UndoCheckOut(RepositoryItemRequest request)
        {
            return FileStore.CheckState(request, false, true);
        }

        /// <summary>Writes a new item (an existing one is replaced); withProperties also stores its properties.</summary>
        public RepositoryResult Create(RepositoryItemActionRequest request, bool withProperties, bool checkOut, bool overwriteVersion)
        {
            return FileStore.Write(request, true, withProperties);
        }

        public RepositoryResult Update(RepositoryItemActionRequest request, bool withProperties)
        {
            return FileStore.Write(request, false, withProperties);
        }

        public RepositoryResult WriteProperties(RepositoryItemActionRequest request)
        {
            return FileStore.WriteProperties(request);
        }

        public RepositoryItem Rename(RepositoryItemActionRequest request)
        {
            return FileStore.Rename(request);
        }
    }

    public class SearchServiceClient : UnadillaClient
    {
        public SearchSchema GetSearchSchema(SearchSchemaRequest request)
        {
            return FileStore.GetSearchSchema(request);
        }

        public SearchResult Search(SearchQueryRequest request)
        {
            return FileStore.Search(request);
        }
    }

    public class IndexServiceClient : UnadillaClient
    {
        public IndexSchemaResult GetIndexSchemas(IndexSchemaRequest request)
        {
            return FileStore.GetIndexSchemas(request.ProviderDefinition, request.ContainerUri, null);
        }

        public IndexSchemaResult GetIndexSchema(IndexSingleSchemaRequest request)
        {
            return FileStore.GetIndexSchemas(request.ProviderDefinition, request.ContainerUri, request.SchemaId);
        }
    }
}
