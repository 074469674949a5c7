/*
 * Exposes a hosted repository service through a COM-visible AutoDual class that works only in slot
 * numbers, strings, string arrays and integer codes. Initialize starts the service and puts the
 * local disk provider in slot 0 of mRepositories, and OpenServer fills later slots with remote
 * providers. Most operations check the slot and mEndpoint, turn a path into a request with
 * GetItemRequest, GetItemActionRequest or GetContainerRequest, open a short-lived client from
 * UnadillaController, close it in finally, and remap provider reasons through
 * UnadillaMessageIdSet. Shared state also includes the index and search schema caches and
 * mRepository, which AbortRepository uses to cancel a running transfer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Web;
using KnowledgeLake.Unadilla;
using KnowledgeLake.Unadilla.Communication;
using KnowledgeLake.Unadilla.Client;

namespace BrateNia
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public partial class RepositoryManager
    {
        /// <summary>
        /// Starts the hosted Unadilla service, takes the first endpoint and registers the local
        /// provider as slot 0. Returns 0 or an error code; other methods need this to have
        /// succeeded first.
        /// </summary>
        public int Initialize()
        {
        	// Starts as success and is overwritten by one failure branch at most; nothing later
        	// resets it, so the code returned is that of the step that failed.
        	int nRet = NormalOperation;
            DiscoveryServiceClient client = null;
            try
            {
                // Both start-up calls sit in the outer try, so an exception from either, or from
                // reading the first endpoint, skips discovery entirely and is reported by the
                // outer catch clauses.
                UnadillaService.StartService();
                UnadillaController.Initialize();

                // Only the first configured endpoint is used.
                mEndpoint = UnadillaController.Endpoints[0];

                // Without an initialized endpoint no discovery runs and mRepositories is left as
                // it was, so a later OpenServer also stops at the same endpoint check.
                if (mEndpoint != null && mEndpoint.IsInitialized)
                {
                    try
                    {
                        // Discovery with no credentials for the local disk provider.
                        DiscoveryProviderRequest request = new DiscoveryProviderRequest(LocalServer, null);
                        client = UnadillaController.GetDiscoveryService(mEndpoint);
                        DiscoveryResult result = client.DiscoverProvider(request);
                        // The discovery client is closed as soon as the call returns, before the
                        // result is checked, so it is not left open on either path.
                        if (client.State == CommunicationState.Opened)
                        {
                            client.Close();
                        }
                        if (result.OperationSuccessful)
                        {
                             // Clearing first keeps the local provider at index 0 even if
                             // Initialize runs again.
                             mRepositories.Clear();
                             // Clear also drops every remote slot, so after a second successful
                             // Initialize the list holds only slot 0; slot numbers handed out
                             // earlier now fall outside the list, and most methods report
                             // UNDL_ERR_SERVERNOTFOUND for them.
                             mRepositories.Add(result.ProviderDefinition);
                        }
                        else
                        {
                            // A failed discovery leaves mRepositories untouched, so slots from an
                            // earlier successful Initialize survive a later failed one.
                            nRet = UnadillaMessageIdSet(result.Reason.Code);
                        }
                    }
                    catch
                    {
                       	// Any exception in the discovery block lands here, including a
                       	// FormatException from UnadillaMessageIdSet on a reason code without a
                       	// numeric tail, and all of them are reported as this one code.
                       	nRet = UNDL_ERR_NOTLOCALSERVICEOPEN;
                        // The client may already be closed when the exception came after the Close
                        // above, hence the state check before closing again.
                        if (client != null && client.State == CommunicationState.Opened)
                        {
                            client.Close();
                        }
                    }
                }
                else
                {
                	nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                }
            }
            catch (AddressAlreadyInUseException)
            {
            	// AddressAlreadyInUseException is the WCF error for a listening address that is
            	// already taken, so this case gets its own code instead of the generic start-up
            	// failure below.
            	nRet = UNDL_ERR_ADDR_ALREADY_IN_USE;
            }
            catch
            {
            	// Every other exception from start-up, including one raised while reading
            	// Endpoints, ends here.
            	nRet = UNDL_ERR_NOTSERVICEINITIALIZED;
            }
            return nRet;
        }

    	/// <summary>
    	/// Discovers a remote provider with the given credentials, checks its root can be read, and
    	/// returns its slot index, or -1 with nRet set. A URI already open returns its existing
    	/// slot without adding a duplicate.
    	/// </summary>
    	public int OpenServer(string uri, string user, string password, string domainName, ref int nRet)
    	{
        	// result stays ErrorOperation on every path except the slot search after a successful
        	// root read, so a slot is returned only after the root was read with these
        	// credentials.
        	int result = ErrorOperation;
        	nRet = NormalOperation;
            DiscoveryServiceClient client = null;
            DiscoveryResult discoveryResult;
            RepositoryServiceClient repositoryClient = null;
        	
        	// An empty uri returns -1 with UNDL_ERR_NOTURIEXIST before any endpoint check or
        	// network work.
        	if (uri.Length > 0)
            {
                if (mEndpoint != null && mEndpoint.IsInitialized)
                {
                    // This try has only a finally, so exceptions thrown by discovery or the root
                    // read, such as communication failures, reach the caller instead of becoming
                    // an nRet code; the finally still closes both clients.
                    try
                    {
                        // Empty password and domain strings go into the credential as they are;
                        // the example program calls with both empty.
                        NetworkCredential nc = new NetworkCredential(user, password, domainName);
                        DiscoveryProviderRequest request = new DiscoveryProviderRequest(uri, nc);
                        client = UnadillaController.GetDiscoveryService(mEndpoint);
                        discoveryResult = client.DiscoverProvider(request);
                        if (discoveryResult.OperationSuccessful)
                        {
                            // pd comes from the provider and is what gets stored, so its Name is
                            // the one GetRepositoryName returns later for this slot.
                            ProviderDefinition pd = discoveryResult.ProviderDefinition;
                            repositoryClient = UnadillaController.GetRepositoryService(mEndpoint);
                            // Reading the root container verifies the credentials actually grant
                            // access before the provider is stored.
                            RepositoryContainerHost container = repositoryClient.GetRootContainerHost(pd);
                            if (container.OperationSuccessful)
                            {
                                // Loop starts at 1 so slot 0, the local provider, is never matched
                                // or reused. The last null slot seen is remembered for reuse; a
                                // matching URI wins over any hole.
                                int hole = -1;
                                // Example: slots [local, A, null, B]; opening B's URI records hole
                                // 2 at i = 2 and matches at i = 3, returning 3; opening a new URI
                                // C finds no match and stores C in slot 2.
                                for (int i = 1 ; i < mRepositories.Count ; i++)
                                {
                                    if (mRepositories[i] == null)
                                    {
                                        hole = i;
                                    }
                                    else if (mRepositories[i].SourceUri == uri)
                                    {
                                       // When the URI is already open the stored definition is
                                       // kept and pd, with the credentials just checked, is
                                       // discarded.
                                       result = i;
                                        break;
                                    }
                                }
                                if (result == ErrorOperation)
                                {
                                    // hole is -1 when no closed slot exists, so -1 doubles as
                                    // ErrorOperation here.
                                    if (hole == ErrorOperation)
                                    {
                                        mRepositories.Add(pd);
                                        // Example: with slots [local, A] and no hole, the new
                                        // provider is appended and becomes slot 2.
                                        result = mRepositories.IndexOf(pd);
                                    }
                                    else
                                    {
                                        // Example: with slots [local, null, null] the scan ends
                                        // with hole 2, so slot 2 is filled and slot 1 stays empty.
                                        mRepositories[hole] = pd;
                                        result = hole;
                                    }
                                }
                            }
                            else
                            {
                            	// A failed root read leaves the slot list unchanged; its reason
                            	// code then goes through the switch below like a discovery
                            	// failure.
                            	nRet = UnadillaMessageIdSet(container.Reason.Code);
                            }
                        }
                        else
                        {
                            nRet = UnadillaMessageIdSet(discoveryResult.Reason.Code);
                        }

                        // Collapses provider failures into two outcomes for the caller:
                        // unreachable provider, or anything else treated as a rejected user.
                        switch (nRet)
                        {
                            // Example: reason "ERR_23" becomes 223 in UnadillaMessageIdSet; unless
                            // 223 equals one of the four codes listed here, it leaves the switch
                            // as UNDL_ERR_NOTUSER.
                            case UNDL_ERR_UNEXPECTEDERROR:
                            case UNDL_ERR_PROVIDERNOTFOUND:
                            case UNDL_ERR_FILENOTFOUND:
                            case UNDL_ERR_SERVERUNAVAILABLE:
                                nRet = UNDL_ERR_PROVIDERNOTFOUND;
                                break;
                            case NormalOperation:
                                break;
                            default:
                                nRet = UNDL_ERR_NOTUSER;
                                break;
                        }

                    }
                    finally
                    {
                        // Neither client is closed inside the try, so both are closed here on
                        // every path, including exceptions.
                        if (client != null && client.State == CommunicationState.Opened)
                        {
                            client.Close();
                        }
                        if (repositoryClient != null && repositoryClient.State == CommunicationState.Opened)
                        {
                            repositoryClient.Close();
                        }
                    }
                }
                else
                {
                	nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                }
            }
            else
            {
            	nRet = UNDL_ERR_NOTURIEXIST;
            }
            
            return result;
        }

        /// <summary>
        /// Registers a provider without contacting the server: the definition is built locally from
        /// the arguments, so credentials and reachability are only checked on first use. Slot
        /// lookup and reuse follow the other overload.
        /// </summary>
        public int OpenServer(string uri, string user, string password, string domainName, string repositoryName, ref int nRet)
        {
            // No network call is made here, so nRet can only report an empty uri or a missing
            // endpoint; a wrong password shows up on the first operation that uses the slot.
            nRet = NormalOperation;
        	int result = ErrorOperation;
            result = ErrorOperation;
            
            if (uri.Length > 0)
            {
                if (mEndpoint != null && mEndpoint.IsInitialized)
                {
                    NetworkCredential nc = new NetworkCredential(user, password, domainName);
                    // The definition holds only what is set here: name, source URI and
                    // credentials, none of them confirmed by a provider.
                    ProviderDefinition pd = new ProviderDefinition();
                    pd.Name = repositoryName;
                    pd.SourceUri = uri;
                    // SetCredentials stores nc on the definition that later requests for this slot
                    // are built from.
                    pd.SetCredentials(nc);

                    int hole = ErrorOperation;
                    // Same scan as the discovery overload: slot 0 is skipped, a matching URI
                    // returns its slot, otherwise the last hole is reused or the list grows.
                    for (int i = 1; i < mRepositories.Count; i++)
                    {
                        if (mRepositories[i] == null)
                        {
                            hole = i;
                        }
                        else if (mRepositories[i].SourceUri == uri)
                        {
                            // A match keeps the stored definition, so the repositoryName and
                            // credentials passed in this call are dropped and the slot keeps
                            // whatever was registered first.
                            result = i;
                            break;
                        }
                    }
                    if (result == ErrorOperation)
                    {
                        if (hole == ErrorOperation)
                        {
                            mRepositories.Add(pd);
                            result = mRepositories.IndexOf(pd);
                        }
                        else
                        {
                            mRepositories[hole] = pd;
                            result = hole;
                        }
                    }
                }
                else
                {
                	nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                }
            }
            else
            {
            	nRet = UNDL_ERR_NOTURIEXIST;
            }
            
            return result;
        }

        /// <summary>
        /// Stops the hosted service; any failure during stop is swallowed so shutdown always
        /// completes.
        /// </summary>
        public void Terminate()
        {
            try
            {
                // Stopping the service does not touch mRepositories, mEndpoint or either schema
                // cache; the object keeps its slots and cached schemas after this returns.
                UnadillaService.StopService();
            }
            catch
            {
            }
        }

    	/// <summary>
    	/// Frees a remote slot by nulling it so later indexes keep their meaning; index 0 is
    	/// rejected, so the local provider cannot be closed.
    	/// </summary>
    	public int CloseServer(int nServerIndex)
        {
        	int result = NormalOperation;
        
            // Example: closing slot 2 twice returns NormalOperation and then
            // UNDL_ERR_SERVERNOTFOUND, because the second call finds the slot already null; slot 0
            // and negative or past-the-end indexes give the same code.
            if (nServerIndex > 0 && nServerIndex < mRepositories.Count
                && mRepositories[nServerIndex] != null)
            {
                // Only this slot is cleared; mIndexSchemas, keyed by schema id rather than by
                // slot, is not touched.
                mRepositories[nServerIndex] = null;
                // Drops the cached search schema so a reused slot does not serve the previous
                // server's schema.
                mSearchSchemas.Remove(nServerIndex);
            }
            else
            {
                result = UNDL_ERR_SERVERNOTFOUND;
            }
            
            return result;
        }

        /// <summary>
        /// Nulls every remote slot but keeps the list length and slot 0, so indexes handed out
        /// earlier stay out of range of nothing and new opens reuse the holes.
        /// </summary>
        public void CloseAllServer()
        {
            // Starting at 1 leaves the local provider in slot 0; mIndexSchemas is kept while every
            // search schema, each cached per slot, is dropped below.
            for (int i = 1; i < mRepositories.Count; i++)
            {
                mRepositories[i] = null;
            }
            mSearchSchemas.Clear();
        }

        /// <summary>
        /// Returns an empty string, not null, when the slot is unknown or closed.
        /// </summary>
        public string GetRepositoryName(int nServerIndex)
        {
            string result = "";
            // Unlike GetServerIndex and CloseServer, slot 0 passes this check, so the local
            // provider's name can be read.
            if (nServerIndex >= 0 && nServerIndex < mRepositories.Count
                && mRepositories[nServerIndex] != null)
            {
                result = mRepositories[nServerIndex].Name;
            }
            return result;
        }

        /// <summary>
        /// Gives the SourceUri stored for the slot, the same value OpenServer compares when looking
        /// for an open URI, or "" for a negative, past-the-end or closed slot; slot 0 returns the
        /// local provider's URI.
        /// </summary>
        public string GetServerUri(int nServerIndex)
        {
            string result = "";
            if (nServerIndex >= 0 && nServerIndex < mRepositories.Count 
                && mRepositories[nServerIndex] != null )
            {
                result = mRepositories[nServerIndex].SourceUri;
            }
            return result;
        }

        /// <summary>
        /// Returns -1 when the URI is not open; the local provider in slot 0 is never returned.
        /// </summary>
        public int GetServerIndex(string uri)
        {
            int result = -1;
            for (int i = 1; i < mRepositories.Count; i++)
            {
                // The comparison is exact and case-sensitive, so a trailing slash or a difference
                // in letter case makes a different URI here and in both OpenServer overloads.
                if (mRepositories[i] != null && mRepositories[i].SourceUri == uri)
                {
                    result = i;
                    // break keeps the lowest matching slot; OpenServer reuses a matching slot
                    // instead of storing the same URI again.
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true only when the provider can read the item's properties. A path that cannot
        /// be turned into a request returns false with nRet left at 0.
        /// </summary>
        public bool IsExistFile(int nServerIndex, string path, ref int nRet)
        {
            bool result = false;
            RepositoryServiceClient client = null;
            nRet = NormalOperation;
            // This try has only a finally: exceptions from opening the client or from the call
            // propagate to the caller rather than becoming nRet codes.
            try
            {
                // Checks run in a fixed order, slot then endpoint then path, and only the first
                // failure is reported; a closed slot gives UNDL_ERR_SERVERNOTFOUND even when the
                // endpoint is also down.
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        // Slot 0 expects a backslash path and other slots a forward-slash path
                        // relative to the server URI, as GetItemRequest splits them.
                        RepositoryItemRequest request = GetItemRequest(nServerIndex, path);
                        if (request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            // Reading properties is the probe, so any item the provider can
                            // describe counts as present, whether or not it has property values.
                            RepositoryItem item = client.ReadProperties(request);
                            if (item.OperationSuccessful)
                            {
                                // Existence is the return value; nRet stays 0 on this path and
                                // carries only failures.
                                result = true;
                            }
                            else
                            {
                                nRet = UnadillaMessageIdSet(item.Reason.Code);
                                // Provider "not found" is translated into this class's own code so
                                // callers see a file-specific error.
                                if (nRet == UNDL_ERR_FILENOTFOUND)
                                {
                                    nRet = UNDL_ERR_NOTFILEEXIST;
                                }
                            }
                        }
                    }
                    else
                    {
                    	nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                	nRet = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }
        
        /// <summary>
        /// Probes a container by asking for a single entry, so the check costs one small page
        /// regardless of folder size.
        /// </summary>
        public bool IsExistContainer(int nServerIndex, string path, ref int nRet)
        {
            nRet = NormalOperation;
            bool result = false;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
	                    // The container request takes the path whole as ContainerUri, unlike item
	                    // requests, which split off the parent.
	                    RepositoryContainerRequest request = GetContainerRequest(nServerIndex, path);
		                
                        if(request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            request.PageSize = 1;
                            request.RequestedPage = 1;
                            // Only OperationSuccessful decides the answer; the returned entries
                            // are not looked at, so an empty container also reports true.
                            RepositoryContainer container = client.GetContainer(request);
                        
                            if (container.OperationSuccessful)
                            {
                                result = true;
                            }
                            else
                            {
                                // Codes other than the two not-found ones keep their converted
                                // value, so other failures come back as false with the provider's
                                // own code.
                                nRet = UnadillaMessageIdSet(container.Reason.Code);
                                // Both provider not-found codes mean the same thing to the caller
                                // here.
                                if (nRet == UNDL_ERR_CONTAINERNOTFOUND || nRet == UNDL_ERR_FILENOTFOUND)
                                {
                                    nRet = UNDL_ERR_NOTCONTAINEREXIST;
                                }
                            }
                        }
                        else
                        {
                        	nRet = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                    	nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                	nRet = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes one item. Provider not-found becomes UNDL_ERR_NOTFILEEXIST; other provider codes
        /// pass through unchanged.
        /// </summary>
        public int DeleteFile(int nServerIndex, string path)
        {
            int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        // The item request is built before a client is opened, so a path that
                        // cannot be split costs no connection and returns UNDL_ERR_NOTURIEXIST.
                        RepositoryItemRequest request = GetItemRequest(nServerIndex, path);
                        if (request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            // No existence check comes first; a missing item is detected only
                            // through the provider's reason code.
                            RepositoryResult pd = client.Delete(request);
                            if (!pd.OperationSuccessful)
                            {
                                result = UnadillaMessageIdSet(pd.Reason.Code);
                                if (result == UNDL_ERR_FILENOTFOUND)
                                {
                                    result = UNDL_ERR_NOTFILEEXIST;
                                }
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }
        
        /// <summary>
        /// Creates a container named by the last path segment inside its parent. Local paths split
        /// on backslash, remote paths on forward slash.
        /// </summary>
        public int CreateContainer(int nServerIndex, string path)
        {
        	int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        // The client is opened before the path is split, so it exists on every
                        // later branch and the finally block closes it.
                        client = UnadillaController.GetRepositoryService(mEndpoint);

                        int index;
                        if (nServerIndex == IndexLocal)
                        {
                            // Slot 0 paths are split at the last backslash, every other slot at
                            // the last forward slash.
                            index = path.LastIndexOf('\\');
                        }
                        else
                        {
                            index = path.LastIndexOf('/');
                        }
                        // Example: "docs/a/new" gives name "new" and parent "docs/a".
                        string name = path.Substring(index + 1);
                        // With no separator index is -1: the name is the whole path and Math.Max
                        // turns this into Remove(0), so the parent is "". Example: "docs" on a
                        // remote slot gives name "docs" and an empty parent URI under the server's
                        // host URI.
                        path = path.Remove(Math.Max(index, 0));

                        // For a local parent GetContainerRequest takes everything up to the first
                        // backslash as host, so "C:\work\new" uses host "C:\" and parent
                        // "C:\work".
                        RepositoryContainerRequest parObj = GetContainerRequest(nServerIndex, path);

                        if (parObj != null)
                        {
                            // Only the new name, the provider and the parent's host and container
                            // URIs are carried over; the parent request's page settings are not
                            // passed on.
                            RepositoryContainerActionRequest action = new RepositoryContainerActionRequest();
                            action.Container.Name = name;
                            // The new container is addressed through the parent's request, so host
                            // and container URIs follow the same rules as GetContainerRequest.
                            action.ProviderDefinition = parObj.ProviderDefinition;
                            action.Container.ParentContainerHostDescription.Uri = parObj.HostUri;
                            action.Container.ParentContainerDescription.Uri = parObj.ContainerUri;

                            RepositoryContainer container = client.CreateContainer(action);
                            if (!container.OperationSuccessful)
                            {
                                result = UnadillaMessageIdSet(container.Reason.Code);
                                // Codes not listed in this switch are returned as converted.
                                // Example: if the provider reports a missing parent as not found,
                                // either not-found code becomes UNDL_ERR_NOTCONTAINEREXIST.
                                switch (result)
                                {
                                    case UNDL_ERR_FILENOTFOUND:
                                    case UNDL_ERR_CONTAINERNOTFOUND:
                                        result = UNDL_ERR_NOTCONTAINEREXIST;
                                        break;
                                    // A generic provider failure on create is reported as a
                                    // communication error.
                                    case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                        result = UNDL_ERR_COMMUNICATION;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {

                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }
        
        /// <summary>
        /// Runs a query on one server and returns one page as a rows-by-columns string array, with
        /// the total match count in totalCnt. Dates come back as yyyyMMddHHmmss, strings
        /// URL-decoded, nulls as empty strings.
        /// </summary>
        public string[,] Search(int nServerIndex, string sql, int pageId, ref int totalCnt, ref int nRet)
        {
            // Every failure path returns this empty [0,0] array, never null, with totalCnt reset
            // to 0 just below.
            string[,] result = new string[0,0];
        	
            SearchServiceClient searchClient = null;
            DiscoveryServiceClient discoveryClient = null;
        	totalCnt = 0;
        	nRet = NormalOperation;
            try
            {
                // The slot is checked but no path is involved; the query text names what is
                // searched and the host is the slot's SourceUri.
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        ProviderDefinition definition = mRepositories[nServerIndex];

                        discoveryClient = UnadillaController.GetDiscoveryService(mEndpoint);
                        // Checks the provider supports search before opening a search client.
                        DiscoveryProviderUsage usage = discoveryClient.DiscoverProviderUsage(mRepositories[nServerIndex]);
                        if (discoveryClient.State == CommunicationState.Opened)
                        {
                            discoveryClient.Close();
                            // Nulling after Close leaves nothing for the finally block on the
                            // normal path; if DiscoverProviderUsage throws, the client is still
                            // set and the finally block closes it.
                            discoveryClient = null;
                        }
                        // A failed usage call skips the search client entirely; its reason goes
                        // through the switch below like any other failure.
                        if (usage.OperationSuccessful)
                        {
                            if (usage.SupportsSearchServices)
                            {
                                searchClient = UnadillaController.GetSearchService(mEndpoint);
                                // A SearchSchemaRequest needs only the provider definition; no
                                // host or container is given.
                                SearchSchemaRequest request = new SearchSchemaRequest();
                                request.ProviderDefinition = definition;

                                // The schema is fetched only to confirm it can be obtained before
                                // querying; it is not used for the query.
                                SearchSchema schema = searchClient.GetSearchSchema(request);
                                if (schema.OperationSuccessful)
                                {
                                    // The query request carries the provider definition, the host
                                    // URI, the query text and the page number, and nothing else.
                                    SearchQueryRequest searchReq = new SearchQueryRequest();
                                    searchReq.ProviderDefinition = definition;
                                    searchReq.HostUri = mRepositories[nServerIndex].SourceUri;
                                    searchReq.Query = sql;
                                    // pageId is passed on without a range check; the example
                                    // program asks for page 1.
                                    searchReq.Page = pageId;

                                    SearchResult searchResult = searchClient.Search(searchReq);
                                    // Client is closed and nulled right after the query so the
                                    // finally block does not close it twice.
                                    if (searchClient.State == CommunicationState.Opened)
                                    {
                                        searchClient.Close();
                                        searchClient = null;
                                    }
                                    if (searchResult.OperationSuccessful)
                                    {
                                        DataTable maxDt = searchResult.GetDataAsDataTable();
                                        // totalCnt is the provider's total across all pages while
                                        // the array holds only this page. Example: 120 matches
                                        // with 50 rows per page give totalCnt 120 and at most 50
                                        // rows.
                                        totalCnt = searchResult.TotalItems;

                                        int lineMax = maxDt.Rows.Count;
                                        // Column order follows the DataTable's columns, so callers
                                        // read cells by position.
                                        result = new string[lineMax, maxDt.Columns.Count];
                                        for (int i = 0; i < lineMax; i++)
                                        {
                                            DataRow row = maxDt.Rows[i];
                                            for (int j = 0; j < maxDt.Columns.Count; j++)
                                            {
                                                if (row[j] != DBNull.Value)
                                                {
                                                    // Columns are matched by type name; types other than
                                                    // DateTime, Int64 and String leave their cell null.
                                                    if (maxDt.Columns[j].DataType.Name == "DateTime")
                                                    {
                                                        DateTime dt = (DateTime)row[j];
                                                        // The 14-digit form drops fractions of a second; a
                                                        // value at 14:05:09 ends in "140509".
                                                        result[i, j] = dt.ToString("yyyyMMddHHmmss");
                                                    }
                                                    else if (maxDt.Columns[j].DataType.Name == "Int64")
                                                    {
                                                        Int64 num = (Int64)row[j];
                                                        // Example: 1234567 is written as "1234567", with no
                                                        // group separators.
                                                        result[i, j] = num.ToString();
                                                    }
                                                    else if (maxDt.Columns[j].DataType.Name == "String")
                                                    {
                                                        result[i, j] = (string)row[j];
                                                        // UrlDecode turns both "%20" and "+" into spaces, so
                                                        // "a%20b+c" comes back as "a b c".
                                                        result[i, j] = HttpUtility.UrlDecode(result[i, j]);
                                                    }
                                                }
                                                else
                                                {
                                                    result[i, j] = "";
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // On a failed query result stays the empty array even
                                        // though the search client was opened and called.
                                        nRet = UnadillaMessageIdSet(searchResult.Reason.Code);
                                    }
                                }
                                else
                                {
                                    nRet = UnadillaMessageIdSet(schema.Reason.Code);
                                }
                            }
                            else
                            {
                                nRet = UNDL_ERR_NOTSUPPORTSEARCHSEARVICE;
                            }
                        }
                        else
                        {
                            nRet = UnadillaMessageIdSet(usage.Reason.Code);
                        }

                        // Timeout and unexpected errors are reported as one communication code;
                        // provider not-found becomes an unknown URI.
                        switch(nRet)
                        {
                            case UNDL_ERR_UNEXPECTEDERROR:
                            case UNDL_ERR_COMMUNICATION:
                            case UNDL_ERR_TIMEOUT:
                                nRet = UNDL_ERR_COMMUNICATION;
                                break;
                            case UNDL_ERR_FILENOTFOUND:
                                nRet = UNDL_ERR_NOTURIEXIST;
                                break;
                            case UNDL_ERR_QUERYMALFORMED:
                                nRet = UNDL_ERR_QUERYMALFORMED;
                                break;
                        }
                    }
                    else
                    {
                    	nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                	nRet = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (discoveryClient != null && discoveryClient.State == CommunicationState.Opened)
                {
                    discoveryClient.Close();
                }
                if (searchClient != null && searchClient.State == CommunicationState.Opened)
                {
                    searchClient.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the item's properties as key/value rows. Schema property ids are replaced by
        /// their alternate ids and dates and yes/no values are normalised by GetPropertyValues.
        /// </summary>
        public string[,] ReadProperties(int nServerIndex, string path, ref int nRet)
        {
            string[,] result = new string[0, 0];
            RepositoryServiceClient client = null;
            IndexServiceClient iClient = null;
            nRet = NormalOperation;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        // The request is built before any client, so a path that cannot be split
                        // returns UNDL_ERR_NOTURIEXIST without network work.
                        RepositoryItemRequest request = GetItemRequest(nServerIndex, path);

                        if (request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            RepositoryItem item = client.ReadProperties(request);
                            // The repository client is closed before GetPropertyValues, which may
                            // open its own index client.
                            if (client.State == CommunicationState.Opened)
                            {
                                client.Close();
                                client = null;
                            }
                            if (item.OperationSuccessful)
                            {

                                // An item with no properties is reported as UNDL_ERR_NOPROPERTY
                                // rather than an empty array with success.
                                if (item.PropertyValues != null && item.PropertyValues.Count > 0)
                                {
                                    // GetPropertyValues looks the item's schema up by
                                    // IndexSchemaId, first in mIndexSchemas and otherwise from the
                                    // index service, using this slot's provider definition; when
                                    // neither yields a schema the result is an empty array while
                                    // nRet stays 0.
                                    result = GetPropertyValues(request.ProviderDefinition, item);
                                }
                                else
                                {
                                    nRet = UNDL_ERR_NOPROPERTY;
                                }
                            }
                            else
                            {
                                nRet = UnadillaMessageIdSet(item.Reason.Code);
                                if (nRet == UNDL_ERR_FILENOTFOUND)
                                {
                                    nRet = UNDL_ERR_NOTFILEEXIST;
                                }
                                else if (nRet == UNDL_ERR_OPERATIONNOTSUCCESSFUL)
                                {
                                    // A generic provider failure on read is reported as a
                                    // communication error, the same mapping UpdateFile uses when
                                    // its destination update fails.
                                    nRet = UNDL_ERR_COMMUNICATION;
                                }
                            }
                        }
                        else
                        {
                            nRet = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                    	nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                	nRet = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
                if (iClient != null && iClient.State == CommunicationState.Opened)
                {
                    iClient.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Writes key/value rows onto an item under the given schema. Keys may be alternate ids;
        /// SetPropertyValues maps those it finds in the schema to property ids and passes the rest
        /// through unchanged.
        /// </summary>
        public int WriteProperties(int nServerIndex, string path, string schemaID, string [,] property)
        {
            int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        // The action request carries the item's name and parent URIs, split from
                        // the path by GetItemActionRequest, so the provider can locate the item to
                        // update.
                        RepositoryItemActionRequest request = GetItemActionRequest(nServerIndex, path);
                        if (request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            // The schema id must be set before SetPropertyValues, which looks the
                            // schema up from the request's item.
                            request.Item.IndexSchemaId = schemaID;
                            // request is passed by ref but SetPropertyValues only adds entries to
                            // request.Item.PropertyValues; keys the schema knows are turned from
                            // alternate ids into property ids first.
                            SetPropertyValues(ref request, property);
                            // The write is sent even when SetPropertyValues added nothing because
                            // no schema could be found, so success then means no property changed.
                            RepositoryResult pd = client.WriteProperties(request);
                            if (!pd.OperationSuccessful)
                            {
                                result = UnadillaMessageIdSet(pd.Reason.Code);
                                if (result == UNDL_ERR_FILENOTFOUND)
                                {
                                    result = UNDL_ERR_NOTFILEEXIST;
                                }
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Single-property form; wraps the pair into a one-row array for the general overload.
        /// </summary>
        public int WriteProperties(int nServerIndex, string path, string schemaID, string key, string value)
        {
            string[,] property = new string[1, 2];
            property[0, 0] = key;
            property[0, 1] = value;
            // The code returned is exactly that of the general overload; no further checks are
            // made here.
            return WriteProperties(nServerIndex, path, schemaID, property);
        }

        /// <summary>
        /// Lists the index schema ids available at a container and refreshes the mIndexSchemas
        /// cache with their definitions. Returns an empty array when the container has none.
        /// </summary>
        public string[] GetIndexSchemas(int nServerIndex, string path, ref int nRet)
        {
            nRet = NormalOperation;
            // An empty string array, not null, is returned on every failure and for a container
            // without schemas.
            string[] result = new string[0];
            IndexServiceClient client = null;
            DiscoveryServiceClient discoveryClient = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        discoveryClient = UnadillaController.GetDiscoveryService(mEndpoint);
                        // Index support is checked first, so a provider without it returns
                        // UNDL_ERR_NOTSUPPORTINDEXSEARVICE without the index service being
                        // contacted.
                        DiscoveryProviderUsage usage = discoveryClient.DiscoverProviderUsage(mRepositories[nServerIndex]);
                        if (discoveryClient.State == CommunicationState.Opened)
                        {
                            discoveryClient.Close();
                            discoveryClient = null;
                        }
                        if (usage.OperationSuccessful)
                        {

                            if (usage.SupportsIndexServices)
                            {
                                // Only the provider, host and container URI of this request are
                                // used to build the index request; its page settings play no part.
                                RepositoryContainerRequest request = GetContainerRequest(nServerIndex, path);

                                if (request != null)
                                {
                                    
                                    client = UnadillaController.GetIndexService(mEndpoint);
                                    IndexSchemaRequest iRequest = new IndexSchemaRequest(request.ProviderDefinition, request.HostUri, request.ContainerUri);
                                    IndexSchemaResult indexSchemaResult = client.GetIndexSchemas(iRequest);
                                    if (client.State == CommunicationState.Opened)
                                    {
                                        client.Close();
                                        client = null;
                                    }
                                    if (indexSchemaResult.OperationSuccessful)
                                    {
                                        // A successful call with no schemas returns the empty
                                        // array with nRet 0.
                                        if (indexSchemaResult.Schemas.Count > 0)
                                        {
                                            // The cache is replaced only when at least one schema
                                            // comes back, so an empty result keeps earlier
                                            // entries.
                                            mIndexSchemas.Clear();
                                            result = new string[indexSchemaResult.Schemas.Count];
                                            int i = 0;
                                            // Ids are read from the values, so the array holds
                                            // SchemaId values, in the dictionary's enumeration
                                            // order.
                                            foreach (KeyValuePair<string, IndexSchema> entry in indexSchemaResult.Schemas)
                                            {
                                                result[i++] = entry.Value.SchemaId;
                                                // mIndexSchemas is not keyed by slot, so loading
                                                // schemas for one server drops those cached from any
                                                // other, and later GetIndexSchema or GetIndexChoice
                                                // calls resolve ids only against the last container
                                                // loaded.
                                                mIndexSchemas[entry.Value.SchemaId] = entry.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        nRet = UnadillaMessageIdSet(indexSchemaResult.Reason.Code);
                                        // An unexpected error from this call is reported as
                                        // container not found.
                                        if(nRet == UNDL_ERR_UNEXPECTEDERROR)
                                        {
                                            nRet = UNDL_ERR_CONTAINERNOTFOUND;
                                        }
                                    }
                                }
                                else
                                {
                                    nRet = UNDL_ERR_NOTCONTAINEREXIST;
                                }
                            }
                            else
                            {
                                nRet = UNDL_ERR_NOTSUPPORTINDEXSEARVICE;
                            }
                        }
                        else
                        {
                            // A failed usage check passes its converted code through without
                            // remapping.
                            nRet = UnadillaMessageIdSet(usage.Reason.Code);
                        }
                    }
                    else
                    {
                        nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    nRet = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (discoveryClient != null && discoveryClient.State == CommunicationState.Opened)
                {
                    discoveryClient.Close();
                }
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Describes every property of a cached schema as one row of INDEXPROPERTYNUM columns: 0
        /// type, 1 default, 2 description, 3 alternate id, 4 read-only, 5 required, 6 max, 7 min, 8
        /// name, 9 fill-in allowed, 10 decimal places. Requires GetIndexSchemas to have loaded the
        /// schema first; an unknown id yields UNDL_ERR_CANNOTGETPROPERTYLIST.
        /// </summary>
        public string[,] GetIndexSchema(string indexSchemaId, ref string indexSchemaName, ref int nRet)
        {
            nRet = NormalOperation;
            string[,] result = new string[0, 0];

            try
            {
                // An unknown id throws KeyNotFoundException here, before indexSchemaName is
                // assigned, so the caller's variable keeps its previous value.
                List<IndexProperty> properties = mIndexSchemas[indexSchemaId].Properties;
                indexSchemaName = mIndexSchemas[indexSchemaId].SchemaName;
                // The loop fills columns 0 to 10, so INDEXPROPERTYNUM must be at least 11; a
                // smaller value would throw inside the loop and be reported through the catch at
                // the end.
                result = new string[properties.Count, INDEXPROPERTYNUM];
                int i = 0;
                foreach (IndexProperty prop in properties)
                {
                    // Column 0 holds the numeric value of the data type enum, so callers depend on
                    // its numbering.
                    result[i, 0] = ((int)prop.DataType).ToString();
                    if (prop.DataType == IndexDataTypes.Date || prop.DataType == IndexDataTypes.DateTime)
                    {
                        DateTime dt;
                        // An unparsable default throws into the empty catch, leaving column 1 null
                        // and letting the rest of the row be filled.
                        try
                        {
                            // "[today]" is a placeholder default resolved here to the current time
                            // when the row is built.
                            if (prop.DefaultValue == "[today]")
                            {
                                if (prop.DataType == IndexDataTypes.DateTime)
                                {
                                    DateTime now = DateTime.Now;
                                    // The current date is formatted and parsed back, which drops
                                    // the time of day, so this cell ends in "00:00:00"; the Date
                                    // branch below keeps the current time.
                                    dt = DateTime.Parse(now.ToString("yyyy/MM/dd"));
                                    result[i, 1] = dt.ToString("yyyy/MM/dd HH:mm:ss");
                                }
                                else
                                {
                                    result[i, 1] = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                }
                            }
                            else if (prop.DefaultValue != string.Empty)
                            {
                                // DateTime.Parse follows the current culture, so the same stored
                                // default can parse differently under other date settings.
                                result[i, 1] = DateTime.Parse(prop.DefaultValue).ToString("yyyy/MM/dd HH:mm:ss");
                            }
                            else
                            {
                                result[i, 1] = string.Empty;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (prop.DataType == IndexDataTypes.YesNo)
                    {
                        try
                        {
                            // Yes/no defaults stored as "1"/"0" are returned as "true"/"false";
                            // any other value leaves the cell null.
                            if (prop.DefaultValue == "1")
                            {
                                result[i, 1] = "true";
                            }
                            else if (prop.DefaultValue == "0")
                            {
                                result[i, 1] = "false";
                            }
                        }
                        catch (KeyNotFoundException)
                        {
                        }
                    }
                    else
                    {
                        // Types other than date and yes/no copy the default unchanged, null
                        // included.
                        result[i, 1] = prop.DefaultValue;
                    }
                    result[i, 2] = prop.Description;
                    result[i, 3] = prop.AlternateId;
                    // Flags are written as "1" or "0" rather than "true"/"false", unlike the
                    // yes/no defaults in column 1.
                    if (prop.IsReadOnly)
                    {
                        result[i, 4] = "1";
                    }
                    else
                    {
                        result[i, 4] = "0";
                    }
                    if (prop.IsRequired)
                    {
                        result[i, 5] = "1";
                    }
                    else
                    {
                        result[i, 5] = "0";
                    }
                    // MaxValue and MinValue are written for every type, not only numbers.
                    result[i, 6] = prop.MaxValue.ToString();
                    result[i, 7] = prop.MinValue.ToString();
                    result[i, 8] = prop.Name;
                    if (prop.AllowFillChoices)
                    {
                        result[i, 9] = "1";
                    }
                    else
                    {
                        result[i, 9] = "0";
                    }
                    
                    // Decimal places apply only to number and currency types; all others report
                    // "0".
                    if (prop.DataType == IndexDataTypes.Number || prop.DataType == IndexDataTypes.Currency)
                    {
                        result[i, 10] = prop.DecimalPlaces.ToString();
                    }
                    else
                    {
                        result[i, 10] = "0";
                    }

                    i++;
                }
            }
            catch
            {
                // If the failure came inside the loop, rows filled so far are still returned, with
                // the remaining rows null, alongside this code.
                nRet = UNDL_ERR_CANNOTGETPROPERTYLIST;
            }

            return result;
        }

        /// <summary>
        /// Returns choice rows of display text and stored value for a property found by alternate
        /// id in a cached schema. An unknown property or one with no choices gives an empty array
        /// with success.
        /// </summary>
        public string[,] GetIndexChoice(string indexSchemaId, string indexPropertyId, ref int nRet)
        {
            nRet = NormalOperation;
            string[,] result = new string[0, 0];
            try
            {
                IndexProperty ip = null;
                // Only the cache is consulted, so the schema must have been loaded by
                // GetIndexSchemas; an unknown schema id throws and returns
                // UNDL_ERR_CANNOTGETCHOICELIST.
                List<IndexProperty> properties = mIndexSchemas[indexSchemaId].Properties;
                foreach (IndexProperty prop in properties)
                {
                    // Properties are matched by AlternateId, not by Id, and the first match wins.
                    if (prop.AlternateId == indexPropertyId)
                    {
                        ip = prop;
                        break;
                    }
                }
                if (ip != null)
                {
                    List<IndexChoice> choices = ip.Choices;
                    if (choices.Count > 0)
                    {
                        // Each row is [display, stored value], so a non-empty result has two
                        // columns.
                        result = new string[choices.Count, 2];
                        int i = 0;
                        if (ip.DataType == IndexDataTypes.ModifiableChoice || ip.DataType == IndexDataTypes.ChoiceFill)
                        {
                            foreach (IndexChoice choice in choices)
                            {
                                // For fill-in choice types the display text is the part after the
                                // first "#" of the value; with no "#" IndexOf gives -1, so the
                                // whole value is shown.
                                result[i, 0] = choice.Value.Substring(choice.Value.IndexOf("#") + 1);
                                // Example: a value "3#Blue" gives display "Blue" and stored value
                                // "3#Blue".
                                result[i++, 1] = choice.Value;
                            }
                        }
                        else
                        {
                            foreach (IndexChoice choice in choices)
                            {
                                // Other types show the choice's own Text and keep Value as stored.
                                result[i, 0] = choice.Text;
                                result[i++, 1] = choice.Value;
                            }
                        }
                    }
                }
            }
            catch
            {
                nRet = UNDL_ERR_CANNOTGETCHOICELIST;
            }

            return result;
        }

        /// <summary>
        /// Lists sub-containers of a remote path as rows of name, URI and kind. Index 0 is
        /// rejected, so the local provider cannot be listed here. With containsHidden false, hidden
        /// entries are counted first so the array is sized exactly.
        /// </summary>
        public string[,] GetContainerList(int nServerIndex, string path, bool containsHidden, ref int nRet)
        {
        	string[,] result = new string[0,0];
            // j first counts visible entries to size the array, then is reset and reused as the
            // write position.
            int j = 0;
            RepositoryServiceClient client = null;
        	
        	nRet = NormalOperation;
            try
            {
                if (nServerIndex > 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        // The client is opened before the path is examined, so both the root and
                        // sub-container branches use it and the finally block closes it.
                        client = UnadillaController.GetRepositoryService(mEndpoint);
                        ProviderDefinition definition = mRepositories[nServerIndex];
                        
                        // Replace removes the server URI wherever it occurs, then one leading "/"
                        // is dropped, so a full URI and a relative path name the same container.
                        // Example: the source URI followed by "/lib/sub" gives "lib/sub"; the bare
                        // source URI or "" gives the root.
                        string uri = path.Replace(definition.SourceUri, "");
                        if(uri.Length > 0 && uri.Substring(0,1) == "/")
                        {
                            uri = uri.Remove(0,1);
                        }
                        
                        if(uri.Length == 0)
                        {
                            // At the root the host's top-level containers are listed and tagged
                            // LIBRARY; deeper levels below are tagged FOLDER.
                            RepositoryContainerHost parObj = client.GetRootContainerHost(definition);
                        
                            if (parObj.OperationSuccessful)
                            {
                                if (containsHidden)
                                {
                                    // With hidden entries included, the array is sized to the full
                                    // count and every entry is written.
                                    result = new string[parObj.ContainerDescriptions.Count, 3];
                                }
                                else
                                {
                                    foreach(RepositoryElementDescription element in parObj.ContainerDescriptions)
                                    {
                                        if(!element.IsHidden)
                                        {
                                            j++;
                                        }
                                    }
                                    result = new string[j, 3];
                                    j = 0;
                                }
                                foreach (RepositoryElementDescription element in parObj.ContainerDescriptions)
                                {
                                    // With containsHidden true every entry passes; otherwise only
                                    // entries whose IsHidden is false.
                                    if (containsHidden || containsHidden == element.IsHidden)
                                    {
                                        // Columns are 0 name, 1 the element's URI as the provider
                                        // gives it, 2 the kind constant; URIs here are not trimmed
                                        // the way GetFileList trims them.
                                        result[j, 0] = element.Name;
                                        result[j, 1] = element.Uri;
                                        result[j++, 2] = LIBRARY;
                                    }
                                }
                            }
                            else
                            {
                                nRet = UnadillaMessageIdSet(parObj.Reason.Code);
                                // At the root an unexpected error is reported as server
                                // unavailable.
                                if (nRet == UNDL_ERR_UNEXPECTEDERROR)
                                {
                                    nRet = UNDL_ERR_SERVERUNAVAILABLE;
                                }
                            }
                        }
                        else
                        {
                            // The host is the server URI and the container the relative path just
                            // computed.
                            RepositoryContainerRequest parObj = new RepositoryContainerRequest(definition, definition.SourceUri, uri);
		           			// Only the first page of up to MAXPAGESIZE sub-containers is
		           			// requested; further pages are not fetched.
		           			parObj.PageSize = MAXPAGESIZE;
		                    RepositoryContainer parObjCnt = client.GetContainer(parObj);

		                    if (parObjCnt.OperationSuccessful)
		                    {
			                    if (containsHidden)
	                    		{
	                    			result = new string[parObjCnt.SubContainerDescriptions.Count,3];
	                    		}
	                    		else
	                    		{
	                                foreach(RepositoryElementDescription element in parObjCnt.SubContainerDescriptions)
	                                {
	                                    if(!element.IsHidden)
	                                    {
	                                        j++;
	                                    }
	                                }
	                                result = new string[j, 3];
	                                j = 0;
	                    		}
		                    	foreach(RepositoryElementDescription element in parObjCnt.SubContainerDescriptions)
	                            {
	                                if (containsHidden || containsHidden == element.IsHidden)
	                                {
	                                    result[j, 0] = element.Name;
			                            result[j, 1] = element.Uri;
			                            result[j++, 2] = FOLDER;
	                                }
	                            }
		                    }
		                    else
		                    {
		                        // Below the root, failure codes pass through unmapped; only the
		                        // root case turns an unexpected error into
		                        // UNDL_ERR_SERVERUNAVAILABLE.
		                        nRet = UnadillaMessageIdSet(parObjCnt.Reason.Code);
		                    }
                        }
                    }
                    else
                    {
                        nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    nRet = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }
        
        /// <summary>
        /// Lists items of a remote path as FILEITEMCNT-column rows: 0 name, 1 URI, 2 check-out
        /// flag, 3 checked-out user, 5 created, 7 modified, 8 size; columns 4, 6, 9 and 10 are
        /// always empty.
        /// </summary>
        public string[,] GetFileList(int nServerIndex, string path, bool containsHidden, ref int nRet)
        {
            string[,] result = new string[0,0];
            int j = 0;
            RepositoryServiceClient client = null;
            
			nRet = NormalOperation;
            try
            {
                // Slot 0 fails this check with UNDL_ERR_SERVERNOTFOUND, so local folders cannot be
                // listed.
                if (nServerIndex > 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        client = UnadillaController.GetRepositoryService(mEndpoint);
                        ProviderDefinition definition = mRepositories[nServerIndex];

                        // Same URI stripping as GetContainerList; the example program passes
                        // "docs", which needs no stripping.
                        string uri = path.Replace(definition.SourceUri, "");
                        if (uri.Length > 0 && uri.Substring(0, 1) == "/")
                        {
                            uri = uri.Remove(0, 1);
                        }

                        if (uri.Length == 0)
                        {
                            // At the root only the host's own items are listed, from a single call
                            // with no paging.
                            RepositoryContainerHost parObj = client.GetRootContainerHost(definition);

                            if (parObj.OperationSuccessful)
                            {
                                if (containsHidden)
                                {
                                    result = new string[parObj.ItemDescriptions.Count, FILEITEMCNT];
                                }
                                else
                                {
                                    foreach (RepositoryElementDescription element in parObj.ItemDescriptions)
                                    {
                                        if (!element.IsHidden)
                                        {
                                            j++;
                                        }
                                    }
                                    result = new string[j, FILEITEMCNT];
                                    j = 0;
                                }
                                foreach (RepositoryElementDescription element in parObj.ItemDescriptions)
                                {
                                    if (containsHidden || containsHidden == element.IsHidden)
                                    {
                                                result[j, 0] = element.Name;
                                                // The URI is cut to start at the container URI so
                                                // callers receive a server-relative path.
                                                int start = element.Uri.IndexOf(parObj.Uri);
                                                // Example: an item URI ending in "/docs/sample.txt"
                                                // with container URI "docs" gives "docs/sample.txt".
                                                result[j, 1] = element.Uri.Substring(start);
                                                // IsCheckedOut is nullable; null is listed the same
                                                // as false, with an empty user.
                                                if (element.IsCheckedOut != null && element.IsCheckedOut == true)
                                                {
                                                    result[j, 2] = CHECKOUT;
                                                    result[j, 3] = element.CheckedOutTo;
                                                }
                                                else
                                                {
                                                    result[j, 2] = NOTCHECKOUT;
                                                    result[j, 3] = "";
                                                }
                                                result[j, 4] = "";
                                                // Missing dates become "", present ones the 14-digit
                                                // yyyyMMddHHmmss form that Search also uses.
                                                result[j, 5] = element.Created == null ? "" : ((DateTime)element.Created).ToString("yyyyMMddHHmmss");
                                                result[j, 6] = "";
                                                result[j, 7] = element.Modified == null ? "" : ((DateTime)element.Modified).ToString("yyyyMMddHHmmss");
                                                // FileSize is written with its own ToString, so no
                                                // unit or grouping is added.
                                                result[j, 8] = element.FileSize == null ? "" : element.FileSize.ToString();
                                                result[j, 9] ="";
                                                result[j++, 10] ="";
                                    }
                                }
                            }
                            else
                            {
                                nRet = UnadillaMessageIdSet(parObj.Reason.Code);
                                if (nRet == UNDL_ERR_UNEXPECTEDERROR)
                                {
                                    nRet = UNDL_ERR_SERVERUNAVAILABLE;
                                }
                            }
                        }
                        else
                        {
                            RepositoryContainerRequest parObj = new RepositoryContainerRequest(definition, definition.SourceUri, uri);
                            // Pages hold up to MAXPAGESIZE items; numbering starts at page 0 here
                            // and the loop below advances it.
                            parObj.PageSize = MAXPAGESIZE;
                            parObj.RequestedPage = 0;
                            RepositoryContainer parObjCnt = client.GetContainer(parObj);

                            if (parObjCnt.OperationSuccessful)
                            {
                                // When the first page already holds every item, rows are built
                                // directly; otherwise all pages are gathered first.
                                if (parObjCnt.TotalItems == parObjCnt.ItemDescriptions.Count)
                                {
                                    if (containsHidden)
                                    {
                                        result = new string[parObjCnt.ItemDescriptions.Count, FILEITEMCNT];
                                    }
                                    else
                                    {
                                        foreach (RepositoryElementDescription element in parObjCnt.ItemDescriptions)
                                        {
                                            if (!element.IsHidden)
                                            {
                                                j++;
                                            }
                                        }
                                        result = new string[j, FILEITEMCNT];
                                        j = 0;
                                    }
                                    foreach (RepositoryElementDescription element in parObjCnt.ItemDescriptions)
                                    {
                                        if (containsHidden || containsHidden == element.IsHidden)
                                        {
                                            result[j, 0] = element.Name;
                                            int start = element.Uri.IndexOf(parObjCnt.Uri);
                                            result[j, 1] = element.Uri.Substring(start);
                                            if (element.IsCheckedOut != null && element.IsCheckedOut == true)
                                            {
                                                result[j, 2] = CHECKOUT;
                                                result[j, 3] = element.CheckedOutTo;
                                            }
                                            else
                                            {
                                                result[j, 2] = NOTCHECKOUT;
                                                result[j, 3] = "";
                                            }
                                            result[j, 4] = "";
                                            result[j, 5] = element.Created == null ? "" : ((DateTime)element.Created).ToString("yyyyMMddHHmmss");
                                            result[j, 6] = "";
                                            result[j, 7] = element.Modified == null ? "" : ((DateTime)element.Modified).ToString("yyyyMMddHHmmss");
                                            result[j, 8] = element.FileSize == null ? "" : element.FileSize.ToString();
                                            result[j, 9] = "";
                                            result[j++, 10] = "";
                                        }
                                    }
                                }
                                else
                                {
                                    // currentIndex counts items received, hidden ones included, so
                                    // the stop test compares raw page sizes with TotalItems.
                                    int currentIndex = 0;
                                    // Items from all pages are keyed by URI, so an item returned
                                    // on two pages is listed once.
                                    Dictionary<string,RepositoryElementDescription> list = new Dictionary<string, RepositoryElementDescription>();
                                    // The first page, already fetched, is processed before any
                                    // further request, so a two-page folder costs two GetContainer
                                    // calls in all.
                                    do
                                    {
                                        foreach (RepositoryElementDescription element in parObjCnt.ItemDescriptions)
                                        {
                                            if (containsHidden || containsHidden == element.IsHidden)
                                            {
                                                // A later page overwrites an earlier entry with the
                                                // same URI, so the last description seen is the one
                                                // listed.
                                                list[element.Uri] = element;
                                            }
                                        }
                                        // Stops once the running item count reaches TotalItems.
                                        // Example: 950 items at 400 per page takes pages 0, 1 and
                                        // 2 (400 + 400 + 150).
                                        currentIndex += parObjCnt.ItemDescriptions.Count;
                                        if (currentIndex >= parObjCnt.TotalItems)
                                        {
                                            break;
                                        }
                                        // The same request object is reused with only the page
                                        // number advanced, so page size and URIs stay as first
                                        // set.
                                        parObj.RequestedPage = parObj.RequestedPage + 1;
                                        parObjCnt = client.GetContainer(parObj);
                                    } while (parObjCnt.OperationSuccessful);
                                    if (!parObjCnt.OperationSuccessful)
                                    {
                                        nRet = UnadillaMessageIdSet(parObjCnt.Reason.Code);
                                    }
                                    // Rows are produced only when every page was read; a failed
                                    // page returns an empty array with its code.
                                    if (nRet == NormalOperation)
                                    {
                                        // Rows come out in the dictionary's enumeration order, and
                                        // the count is that of distinct URIs, which can be fewer
                                        // than TotalItems.
                                        result = new string[list.Count, FILEITEMCNT];
                                        j = 0;
                                        foreach (KeyValuePair<string, RepositoryElementDescription> element in list) {
                                            result[j, 0] = element.Value.Name;
                                            // The container URI comes from the last page read,
                                            // which was fetched with the same container request as
                                            // the first.
                                            int start = element.Value.Uri.IndexOf(parObjCnt.Uri);
                                            result[j, 1] = element.Value.Uri.Substring(start);
                                            if (element.Value.IsCheckedOut != null && element.Value.IsCheckedOut == true)
                                            {
                                                result[j, 2] = CHECKOUT;
                                                result[j, 3] = element.Value.CheckedOutTo;
                                            }
                                            else
                                            {
                                                result[j, 2] = NOTCHECKOUT;
                                                result[j, 3] = "";
                                            }
                                            result[j, 4] = "";
                                            result[j, 5] = element.Value.Created == null ? "" : ((DateTime)element.Value.Created).ToString("yyyyMMddHHmmss");
                                            result[j, 6] = "";
                                            result[j, 7] = element.Value.Modified == null ? "" : ((DateTime)element.Value.Modified).ToString("yyyyMMddHHmmss");
                                            result[j, 8] = element.Value.FileSize == null ? "" : element.Value.FileSize.ToString();
                                            result[j, 9] = "";
                                            result[j++, 10] = "";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A failed first page passes its code through unmapped, unlike the
                                // root case.
                                nRet = UnadillaMessageIdSet(parObjCnt.Reason.Code);
                            }
                        }
                    }
                    else
                    {
                        nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    nRet = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the content of the source item over the destination item's content. The client is
        /// stored in mRepository for the duration so AbortRepository can cancel the transfer.
        /// </summary>
        public int UpdateFile(int nServerIndexSrc, string pathSrc, int nServerIndexDest, string pathDest)
        {
            int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                // Source and destination slots are checked separately but report the same
                // UNDL_ERR_SERVERNOTFOUND, so the caller cannot tell which side was missing.
                if (nServerIndexSrc >= 0 && nServerIndexSrc < mRepositories.Count && mRepositories[nServerIndexSrc] != null)
                {
                    if (nServerIndexDest >= 0 && nServerIndexDest < mRepositories.Count && mRepositories[nServerIndexDest] != null)
                    {
                        if (mEndpoint != null && mEndpoint.IsInitialized)
                        {
                            RepositoryItemRequest srcrequest = GetItemRequest(nServerIndexSrc, pathSrc);
                            if (srcrequest != null)
                            {
                                client = UnadillaController.GetRepositoryService(mEndpoint);
                                // mRepository is set right after the client opens and before Read,
                                // so AbortRepository can reach both the read and the update; the
                                // finally block clears it.
                                mRepository = client;
                                RepositoryItem item = client.Read(srcrequest, false);
                                if (item.OperationSuccessful)
                                {
                                    // The destination request is built only after the source was
                                    // read, so a bad destination path is reported after a full
                                    // read of the source.
                                    RepositoryItemActionRequest request = GetItemActionRequest(nServerIndexDest, pathDest);
                                    if (request != null)
                                    {
                                        // Only the binary is transferred; the destination keeps
                                        // its own properties.
                                        request.Item.Binary = item.Binary;
                                        // false here; the overload that also writes properties
                                        // passes true.
                                        RepositoryResult container = client.Update(request, false);
                                        if (!container.OperationSuccessful)
                                        {
                                            result = UnadillaMessageIdSet(container.Reason.Code);
                                            if (result == UNDL_ERR_FILENOTFOUND)
                                            {
                                                result = UNDL_ERR_NOTFILEEXIST;
                                            }
                                            else if (result == UNDL_ERR_OPERATIONNOTSUCCESSFUL)
                                            {
                                                result = UNDL_ERR_COMMUNICATION;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        result = UNDL_ERR_NOTURIEXIST;
                                    }
                                }
                                else
                                {
                                    result = UnadillaMessageIdSet(item.Reason.Code);
                                    // Read failures are mapped by side: on the local source they
                                    // become an out-of-memory code, on a remote source a transfer
                                    // error. Check-out, availability and provider codes pass
                                    // through unchanged.
                                    switch (result)
                                    {
                                        case UNDL_ERR_UNEXPECTEDERROR:
                                        case UNDL_ERR_COMMUNICATION:
                                        case UNDL_ERR_TIMEOUT:
                                        case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                        case UNDL_ERR_INSUFFICIENTMEMORY:
                                            // Example: an unexpected error reading slot 0 returns
                                            // UNDL_ERR_INSUFFICIENTMEMORY, the same error on slot
                                            // 2 returns UNDL_ERR_FILETRANSFER.
                                            if (nServerIndexSrc == IndexLocal)
                                            {
                                                result = UNDL_ERR_INSUFFICIENTMEMORY;
                                            }
                                            else
                                            {
                                                result = UNDL_ERR_FILETRANSFER;
                                            }
                                            break;
                                        case UNDL_ERR_CHECKOUTTOANOTHERUSER:
                                        case UNDL_ERR_SERVERUNAVAILABLE:
                                        case UNDL_ERR_PROVIDERNOTFOUND:
                                            break;
                                        case UNDL_ERR_FILENOTFOUND:
                                            result = UNDL_ERR_NOTFILEEXIST;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                result = UNDL_ERR_NOTURIEXIST;
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_SERVERNOTFOUND;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
                // Clearing mRepository on every exit means an AbortRepository after this returns
                // does nothing.
                mRepository = null;
            }
            return result;
        }

        /// <summary>
        /// Same as the four-argument UpdateFile, but also writes the given properties under
        /// schemaID onto the destination.
        /// </summary>
        public int UpdateFile(int nServerIndexSrc, string pathSrc, int nServerIndexDest, string pathDest, string schemaID, string [,] property)
        {
            int result = NormalOperation;
            RepositoryServiceClient client = null;
            RepositoryResult container = null;
            try
            {
                if (nServerIndexSrc >= 0 && nServerIndexSrc < mRepositories.Count && mRepositories[nServerIndexSrc] != null)
                {
                    if (nServerIndexDest >= 0 && nServerIndexDest < mRepositories.Count && mRepositories[nServerIndexDest] != null)
                    {
                        if (mEndpoint != null && mEndpoint.IsInitialized)
                        {
                            RepositoryItemRequest srcrequest = GetItemRequest(nServerIndexSrc, pathSrc);
                            if (srcrequest != null)
                            {
                                client = UnadillaController.GetRepositoryService(mEndpoint);
                                // As in the four-argument form, the client is exposed through
                                // mRepository for AbortRepository until the finally block clears
                                // it.
                                mRepository = client;
                                RepositoryItem item = client.Read(srcrequest, false);
                                if (item.OperationSuccessful)
                                {
                                    RepositoryItemActionRequest request = GetItemActionRequest(nServerIndexDest, pathDest);
                                    if (request != null)
                                    {
                                        request.Item.Binary = item.Binary;
                                        // Set before SetPropertyValues, which resolves alternate
                                        // ids through this schema id.
                                        request.Item.IndexSchemaId = schemaID;
                                        SetPropertyValues(ref request, property);
                                        // true here, where the four-argument form passes false;
                                        // the properties travel in the same Update request as the
                                        // content.
                                        container = client.Update(request, true);
                                        
                                        if (!container.OperationSuccessful)
                                        {
                                            result = UnadillaMessageIdSet(container.Reason.Code);
                                            if (result == UNDL_ERR_FILENOTFOUND)
                                            {
                                                result = UNDL_ERR_NOTFILEEXIST;
                                            }
                                            else if (result == UNDL_ERR_OPERATIONNOTSUCCESSFUL)
                                            {
                                                result = UNDL_ERR_COMMUNICATION;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        result = UNDL_ERR_NOTURIEXIST;
                                    }
                                }
                                else
                                {
                                    result = UnadillaMessageIdSet(item.Reason.Code);
                                    // Read failures are mapped exactly as in the four-argument
                                    // form, by which side the source is on.
                                    switch (result)
                                    {
                                        case UNDL_ERR_UNEXPECTEDERROR:
                                        case UNDL_ERR_COMMUNICATION:
                                        case UNDL_ERR_TIMEOUT:
                                        case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                        case UNDL_ERR_INSUFFICIENTMEMORY:
                                            if (nServerIndexSrc == IndexLocal)
                                            {
                                                result = UNDL_ERR_INSUFFICIENTMEMORY;
                                            }
                                            else
                                            {
                                                result = UNDL_ERR_FILETRANSFER;
                                            }
                                            break;
                                        case UNDL_ERR_CHECKOUTTOANOTHERUSER:
                                        case UNDL_ERR_SERVERUNAVAILABLE:
                                        case UNDL_ERR_PROVIDERNOTFOUND:
                                            break;
                                        case UNDL_ERR_FILENOTFOUND:
                                            result = UNDL_ERR_NOTFILEEXIST;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                result = UNDL_ERR_NOTURIEXIST;
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_SERVERNOTFOUND;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
                mRepository = null;
            }
            return result;
        }

        /// <summary>
        /// Moves an item by creating a copy under pathDest with the source's file name, then
        /// deleting the source. Local paths use backslashes, remote paths forward slashes, and
        /// either side may be local.
        /// </summary>
        public int MoveFile(int nServerIndexSrc, string pathSrc, int nServerIndexDest, string pathDest)
        {
        	int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndexSrc >= 0 && nServerIndexSrc < mRepositories.Count && mRepositories[nServerIndexSrc] != null)
                {
                    if (nServerIndexDest >= 0 && nServerIndexDest < mRepositories.Count && mRepositories[nServerIndexDest] != null)
                    {
                        if (mEndpoint != null && mEndpoint.IsInitialized)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            // mRepository is set before any path work, so it covers the read,
                            // create and delete; the finally block clears it on every exit.
                            mRepository = client;
 
                            int srcIndex;
                            if (nServerIndexSrc == IndexLocal)
                            {
                                srcIndex = pathSrc.LastIndexOf('\\');
                            }
                            else
                            {
                                srcIndex = pathSrc.LastIndexOf('/');
                            }
                            // Example: "lib/sub/a.pdf" on a remote slot and "C:\in\a.pdf" on slot
                            // 0 both give "a.pdf"; a path with no separator is used whole.
                            string name = pathSrc.Substring(srcIndex + 1);

                            string destPath;
                            if (nServerIndexDest == IndexLocal)
                            {
                                // Avoids a doubled separator when the local destination already
                                // ends in a backslash.
                                if (pathDest.EndsWith("\\"))
                                {
                                    destPath = pathDest + name;
                                }
                                else
                                {
                                    destPath = pathDest + "\\" + name;
                                }
                            }
                            else
                            {
                                // Remote destinations always get a "/" before the name. Example:
                                // moving "C:\in\a.pdf" from slot 0 to "docs" on a remote slot
                                // creates "docs/a.pdf".
                                destPath = pathDest + "/" + name;
                            }

                            // The source request is built after the destination path; a source
                            // path that cannot be split returns UNDL_ERR_NOTURIEXIST before
                            // anything is read.
                            RepositoryItemRequest request = GetItemRequest(nServerIndexSrc, pathSrc);
                            
                            if (request != null)
                            {
                                // Read is called with true here, where CopyFile and UpdateFile
                                // pass false.
                                RepositoryItem item = client.Read(request, true);
                                if (item.OperationSuccessful)
                                {
                                    // The destination request is built from the joined path, so
                                    // its name is the source's file name and its parent the folder
                                    // given.
                                    RepositoryItemActionRequest newItem = GetItemActionRequest(nServerIndexDest, destPath);
                                    if (newItem != null)
                                    {
                                        newItem.Item.Binary = item.Binary;
                                        // Create failures are mapped by the destination side, read
                                        // failures further below by the source side.
                                        RepositoryResult pd = client.Create(newItem, false, false, false);
                                        if (pd.OperationSuccessful)
                                        {
                                            if(nServerIndexDest == IndexLocal)
                                            {
                                                // A local destination gets the source's modification
                                                // time, so the copy does not look newer than the
                                                // original.
                                                File.SetLastWriteTime(destPath, (DateTime)(item.Modified));
                                            }
                                            // The source is deleted only after the create
                                            // succeeded, so a failed create leaves the original in
                                            // place.
                                            pd = client.Delete(request);
                                           if (!pd.OperationSuccessful)
                                            {
                                                // If the delete fails after the create succeeded,
                                                // the new copy stays at the destination, the source
                                                // is still there, and the delete's converted code is
                                                // returned unmapped.
                                                result = UnadillaMessageIdSet(pd.Reason.Code);
                                            }
                                        }
                                        else
                                        {
                                        	result = UnadillaMessageIdSet(pd.Reason.Code);
                                            switch (result)
                                            {
                                                // A missing destination is reported as a missing
                                                // container because the parent folder is what could
                                                // not be found.
                                                case UNDL_ERR_FILENOTFOUND:
                                                case UNDL_ERR_CONTAINERNOTFOUND:
                                                    result = UNDL_ERR_NOTCONTAINEREXIST;
                                                    break;
                                                case UNDL_ERR_UNEXPECTEDERROR:
                                                case UNDL_ERR_COMMUNICATION:
                                                case UNDL_ERR_TIMEOUT:
                                                case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                                case UNDL_ERR_INSUFFICIENTMEMORY:
                                                    if (nServerIndexDest == IndexLocal)
                                                    {
                                                        // Example: a timeout while creating on slot 0 gives
                                                        // UNDL_ERR_INSUFFICIENTMEMORY, on a remote slot
                                                        // UNDL_ERR_FILETRANSFER.
                                                        result = UNDL_ERR_INSUFFICIENTMEMORY;
                                                    }
                                                    else
                                                    {
                                                        result = UNDL_ERR_FILETRANSFER;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
	                                    result = UNDL_ERR_NOTURIEXIST;
	                                }
                                }
                                else
                                {
                                    result = UnadillaMessageIdSet(item.Reason.Code);
                                    switch (result)
                                    {
                                        case UNDL_ERR_UNEXPECTEDERROR:
                                        case UNDL_ERR_COMMUNICATION:
                                        case UNDL_ERR_TIMEOUT:
                                        case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                        case UNDL_ERR_INSUFFICIENTMEMORY:
                                            if (nServerIndexSrc == IndexLocal)
                                            {
                                                result = UNDL_ERR_INSUFFICIENTMEMORY;
                                            }
                                            else
                                            {
                                                result = UNDL_ERR_FILETRANSFER;
                                            }
                                            break;
                                        case UNDL_ERR_CHECKOUTTOANOTHERUSER:
                                        case UNDL_ERR_SERVERUNAVAILABLE:
                                        case UNDL_ERR_PROVIDERNOTFOUND:
                                            break;
                                        case UNDL_ERR_FILENOTFOUND:
                                            result = UNDL_ERR_NOTFILEEXIST;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                            	result = UNDL_ERR_NOTURIEXIST;
                            }
                        }
                        else
                        {
                        	result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                        }
                    }
                    else
                    {
                    	result = UNDL_ERR_SERVERNOTFOUND;
                    }
                }
                else
                {
                	result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
	            if (client != null && client.State == CommunicationState.Opened)
	            {
	                client.Close();
	            }
	            mRepository = null;
            }
            return result;
        }

        /// <summary>
        /// Move that also carries the source's schema id to the new item and writes the given
        /// properties on it.
        /// </summary>
        public int MoveFile(int nServerIndexSrc, string pathSrc, int nServerIndexDest, string pathDest, string [,] property)
        {
            int result = NormalOperation;
            RepositoryServiceClient client = null;
            RepositoryResult container = null;
            try
            {
                if (nServerIndexSrc >= 0 && nServerIndexSrc < mRepositories.Count && mRepositories[nServerIndexSrc] != null)
                {
                    if (nServerIndexDest >= 0 && nServerIndexDest < mRepositories.Count && mRepositories[nServerIndexDest] != null)
                    {
                        if (mEndpoint != null && mEndpoint.IsInitialized)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            // The transfer client is published in mRepository for the whole move,
                            // as in the four-argument form.
                            mRepository = client;
 
                            int srcIndex;
                            if (nServerIndexSrc == IndexLocal)
                            {
                                srcIndex = pathSrc.LastIndexOf('\\');
                            }
                            else
                            {
                                srcIndex = pathSrc.LastIndexOf('/');
                            }
                            // Name and destination path are derived exactly as in the
                            // four-argument MoveFile.
                            string name = pathSrc.Substring(srcIndex + 1);

                            string destPath;
                            if (nServerIndexDest == IndexLocal)
                            {
                                if (pathDest.EndsWith("\\"))
                                {
                                    destPath = pathDest + name;
                                }
                                else
                                {
                                    destPath = pathDest + "\\" + name;
                                }
                            }
                            else
                            {
                                destPath = pathDest + "/" + name;
                            }

                            RepositoryItemRequest request = GetItemRequest(nServerIndexSrc, pathSrc);
                            
                            if (request != null)
                            {
                                RepositoryItem item = client.Read(request, true);
                                if (item.OperationSuccessful)
                                {
                                    RepositoryItemActionRequest newItem = GetItemActionRequest(nServerIndexDest, destPath);
                                    if (newItem != null)
                                    {
                                        newItem.Item.Binary = item.Binary;
                                        // The new item keeps the source's schema, so property keys
                                        // are mapped through that schema in SetPropertyValues.
                                        newItem.Item.IndexSchemaId = item.IndexSchemaId;
                                        // No schema id is taken from the caller here, unlike
                                        // CopyFile and UpdateFile with properties; only the
                                        // property rows are.
                                        SetPropertyValues(ref newItem, property);
                                        // true here, as in the other overloads that write
                                        // properties; the four-argument move passes false in this
                                        // position.
                                        container = client.Create(newItem, true, false, false);
                                        if (container.OperationSuccessful)
                                        {
                                            if (nServerIndexDest == IndexLocal)
                                            {
                                                // The source's modification time is applied to a
                                                // local copy, as in the four-argument move.
                                                File.SetLastWriteTime(destPath, (DateTime)(item.Modified));
                                            }
                                            container = client.Delete(request);
                                            if (!container.OperationSuccessful)
                                            {
                                                // A failed delete leaves both the new item, with its
                                                // properties, and the source in place.
                                                result = UnadillaMessageIdSet(container.Reason.Code);
                                            }
                                        }
                                        else
                                        {
                                        	result = UnadillaMessageIdSet(container.Reason.Code);
                                            switch (result)
                                            {
                                                case UNDL_ERR_FILENOTFOUND:
                                                case UNDL_ERR_CONTAINERNOTFOUND:
                                                    result = UNDL_ERR_NOTCONTAINEREXIST;
                                                    break;
                                                case UNDL_ERR_UNEXPECTEDERROR:
                                                case UNDL_ERR_COMMUNICATION:
                                                case UNDL_ERR_TIMEOUT:
                                                case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                                case UNDL_ERR_INSUFFICIENTMEMORY:
                                                    if (nServerIndexDest == IndexLocal)
                                                    {
                                                        result = UNDL_ERR_INSUFFICIENTMEMORY;
                                                    }
                                                    else
                                                    {
                                                        result = UNDL_ERR_FILETRANSFER;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
	                                    result = UNDL_ERR_NOTURIEXIST;
	                                }
                                }
                                else
                                {
                                    result = UnadillaMessageIdSet(item.Reason.Code);
                                    switch (result)
                                    {
                                        case UNDL_ERR_UNEXPECTEDERROR:
                                        case UNDL_ERR_COMMUNICATION:
                                        case UNDL_ERR_TIMEOUT:
                                        case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                        case UNDL_ERR_INSUFFICIENTMEMORY:
                                            if (nServerIndexSrc == IndexLocal)
                                            {
                                                result = UNDL_ERR_INSUFFICIENTMEMORY;
                                            }
                                            else
                                            {
                                                result = UNDL_ERR_FILETRANSFER;
                                            }
                                            break;
                                        case UNDL_ERR_CHECKOUTTOANOTHERUSER:
                                        case UNDL_ERR_SERVERUNAVAILABLE:
                                        case UNDL_ERR_PROVIDERNOTFOUND:
                                            break;
                                        case UNDL_ERR_FILENOTFOUND:
                                            result = UNDL_ERR_NOTFILEEXIST;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                            	result = UNDL_ERR_NOTURIEXIST;
                            }
                        }
                        else
                        {
                        	result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                        }
                    }
                    else
                    {
                    	result = UNDL_ERR_SERVERNOTFOUND;
                    }
                }
                else
                {
                	result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
	            if (client != null && client.State == CommunicationState.Opened)
	            {
	                client.Close();
	            }
	            mRepository = null;
            }
            return result;
        }

        /// <summary>
        /// Copies an item into pathDest under the source's file name, leaving the source untouched.
        /// The content is read once and written with Create.
        /// </summary>
        public int CopyFile(int nServerIndexSrc, string pathSrc, int nServerIndexDest, string pathDest)
        {
        	int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndexSrc >= 0 && nServerIndexSrc < mRepositories.Count && mRepositories[nServerIndexSrc] != null)
                {
                    if (nServerIndexDest >= 0 && nServerIndexDest < mRepositories.Count && mRepositories[nServerIndexDest] != null)
                    {
                        if (mEndpoint != null && mEndpoint.IsInitialized)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            // mRepository exposes this client to AbortRepository until the finally
                            // block clears it.
                            mRepository = client;

                            int srcIndex;
                            if (nServerIndexSrc == IndexLocal)
                            {
                                srcIndex = pathSrc.LastIndexOf('\\');
                            }
                            else
                            {
                                srcIndex = pathSrc.LastIndexOf('/');
                            }
                            // Example from the sample program: source "...\local\sample.txt" on
                            // slot 0 gives name "sample.txt", and destination "docs" on a remote
                            // slot gives "docs/sample.txt".
                            string name = pathSrc.Substring(srcIndex + 1);

                            string destPath;
                            if (nServerIndexDest == IndexLocal)
                            {
                                if (pathDest.EndsWith("\\"))
                                {
                                    destPath = pathDest + name;
                                }
                                else
                                {
                                    // A local destination folder with or without a trailing
                                    // backslash gives the same path. Example: "C:\out" and
                                    // "C:\out\" both give "C:\out\a.pdf".
                                    destPath = pathDest + "\\" + name;
                                }
                            }
                            else
                            {
                                destPath = pathDest + "/" + name;
                            }

                            RepositoryItemRequest request = GetItemRequest(nServerIndexSrc, pathSrc);
                            if (request != null)
                            {
                                // false here, as in UpdateFile; MoveFile reads with true.
                                RepositoryItem item = client.Read(request, false);
                                if (item.OperationSuccessful)
                                {
                                    RepositoryItemActionRequest newItem = GetItemActionRequest(nServerIndexDest, destPath);
                                    if (newItem != null)
                                    {
                                        newItem.Item.Binary = item.Binary;
                                        // The destination is created as a new item and the source
                                        // is left as it was.
                                        RepositoryResult pd = client.Create(newItem, false, false, false);
                                        if (!pd.OperationSuccessful)
                                        {
                                            result = UnadillaMessageIdSet(pd.Reason.Code);
                                            switch (result)
                                            {
                                                case UNDL_ERR_FILENOTFOUND:
                                                case UNDL_ERR_CONTAINERNOTFOUND:
                                                    result = UNDL_ERR_NOTCONTAINEREXIST;
                                                    break;
                                                case UNDL_ERR_UNEXPECTEDERROR:
                                                case UNDL_ERR_COMMUNICATION:
                                                case UNDL_ERR_TIMEOUT:
                                                case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                                case UNDL_ERR_INSUFFICIENTMEMORY:
                                                    if (nServerIndexDest == IndexLocal)
                                                    {
                                                        result = UNDL_ERR_INSUFFICIENTMEMORY;
                                                    }
                                                    else
                                                    {
                                                        result = UNDL_ERR_FILETRANSFER;
                                                    }
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // A local copy gets the source's modification time
                                            // rather than the time of the copy.
                                            if(nServerIndexDest == IndexLocal)
                                            {
                                                File.SetLastWriteTime(destPath, (DateTime)(item.Modified));
                                            }
                                        }
                                    }
                                    else
                                    {
	                                    result = UNDL_ERR_NOTURIEXIST;
	                                }
                                }
                                else
                                {
                                    result = UnadillaMessageIdSet(item.Reason.Code);
                                    switch (result)
                                    {
                                        case UNDL_ERR_UNEXPECTEDERROR:
                                        case UNDL_ERR_COMMUNICATION:
                                        case UNDL_ERR_TIMEOUT:
                                        case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                        case UNDL_ERR_INSUFFICIENTMEMORY:
                                            if (nServerIndexSrc == IndexLocal)
                                            {
                                                result = UNDL_ERR_INSUFFICIENTMEMORY;
                                            }
                                            else
                                            {
                                                // An unexpected error on a remote read with a long
                                                // item URI is reported as a path-length problem
                                                // instead of a transfer error.
                                                if(result == UNDL_ERR_UNEXPECTEDERROR
                                                    && request.ItemUri.Length > MAX_URL_LENGTH)
                                                {
                                                    // Only this four-argument CopyFile makes the length
                                                    // check; the other transfer methods report the same
                                                    // failure as UNDL_ERR_FILETRANSFER. request.ItemUri
                                                    // is the relative path after Uri normalisation, so
                                                    // its length excludes scheme and host.
                                                    result = UNDL_ERR_URL_PATH_TOO_LONG;
                                                }
                                                else
                                                {
                                                    result = UNDL_ERR_FILETRANSFER;
                                                }
                                            }
                                            break;
                                        case UNDL_ERR_CHECKOUTTOANOTHERUSER:
                                        case UNDL_ERR_SERVERUNAVAILABLE:
                                        case UNDL_ERR_PROVIDERNOTFOUND:
                                            break;
                                        case UNDL_ERR_FILENOTFOUND:
                                            result = UNDL_ERR_NOTFILEEXIST;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                            	result = UNDL_ERR_NOTURIEXIST;
                            }
                        }
                        else
                        {
                        	result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                        }
                    }
                    else
                    {
                    	result = UNDL_ERR_SERVERNOTFOUND;
                    }
                }
                else
                {
                	result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
	            if (client != null && client.State == CommunicationState.Opened)
	            {
	                client.Close();
	            }
	            mRepository = null;
            }
            return result;
        }

        /// <summary>
        /// Copy that also writes the given properties under schemaID onto the new item.
        /// </summary>
        public int CopyFile(int nServerIndexSrc, string pathSrc, int nServerIndexDest, string pathDest, string schemaID, string [,] property)
        {
        	int result = NormalOperation;
            RepositoryServiceClient client = null;
            RepositoryResult container = null;
            try
            {
                if (nServerIndexSrc >= 0 && nServerIndexSrc < mRepositories.Count && mRepositories[nServerIndexSrc] != null)
                {
                    if (nServerIndexDest >= 0 && nServerIndexDest < mRepositories.Count && mRepositories[nServerIndexDest] != null)
                    {
                        if (mEndpoint != null && mEndpoint.IsInitialized)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            // The client stays reachable through mRepository for the whole copy,
                            // as in the four-argument form.
                            mRepository = client;

                            int srcIndex;
                            if (nServerIndexSrc == IndexLocal)
                            {
                                srcIndex = pathSrc.LastIndexOf('\\');
                            }
                            else
                            {
                                srcIndex = pathSrc.LastIndexOf('/');
                            }
                            string name = pathSrc.Substring(srcIndex + 1);

                            string destPath;
                            if (nServerIndexDest == IndexLocal)
                            {
                                if (pathDest.EndsWith("\\"))
                                {
                                    destPath = pathDest + name;
                                }
                                else
                                {
                                    destPath = pathDest + "\\" + name;
                                }
                            }
                            else
                            {
                                destPath = pathDest + "/" + name;
                            }

                            RepositoryItemRequest request = GetItemRequest(nServerIndexSrc, pathSrc);
                            if (request != null)
                            {
                                RepositoryItem item = client.Read(request, false);
                                if (item.OperationSuccessful)
                                {
                                    RepositoryItemActionRequest newItem = GetItemActionRequest( nServerIndexDest,destPath);
                                    if (newItem != null)
                                    {
                                        newItem.Item.Binary = item.Binary;
                                        // The schema id comes from the caller, where the MoveFile
                                        // overload with properties keeps the source's.
                                        newItem.Item.IndexSchemaId = schemaID;
                                        SetPropertyValues(ref newItem, property);
                                        // true here, the same as the other overloads that write
                                        // properties.
                                        container = client.Create(newItem, true, false, false);
                                        if (!container.OperationSuccessful)
                                        {
                                            result = UnadillaMessageIdSet(container.Reason.Code);
                                            switch (result)
                                            {
                                                case UNDL_ERR_FILENOTFOUND:
                                                case UNDL_ERR_CONTAINERNOTFOUND:
                                                    result = UNDL_ERR_NOTCONTAINEREXIST;
                                                    break;
                                                case UNDL_ERR_UNEXPECTEDERROR:
                                                case UNDL_ERR_COMMUNICATION:
                                                case UNDL_ERR_TIMEOUT:
                                                case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                                case UNDL_ERR_INSUFFICIENTMEMORY:
                                                    if (nServerIndexDest == IndexLocal)
                                                    {
                                                        result = UNDL_ERR_INSUFFICIENTMEMORY;
                                                    }
                                                    else
                                                    {
                                                        result = UNDL_ERR_FILETRANSFER;
                                                    }
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            if (nServerIndexDest == IndexLocal)
                                            {
                                                // The new local file takes the source's modification
                                                // time, as in the four-argument copy.
                                                File.SetLastWriteTime(destPath, ((DateTime)(item.Modified)));
                                            }
                                        }
                                    }
                                    else
                                    {
	                                    result = UNDL_ERR_NOTURIEXIST;
	                                }
                                }
                                else
                                {
                                    result = UnadillaMessageIdSet(item.Reason.Code);

                                    switch (result)
                                    {
                                        case UNDL_ERR_UNEXPECTEDERROR:
                                        case UNDL_ERR_COMMUNICATION:
                                        case UNDL_ERR_TIMEOUT:
                                        case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                        case UNDL_ERR_INSUFFICIENTMEMORY:
                                            if (nServerIndexSrc == IndexLocal)
                                            {
                                                result = UNDL_ERR_INSUFFICIENTMEMORY;
                                            }
                                            else
                                            {
                                                result = UNDL_ERR_FILETRANSFER;
                                            }
                                            break;
                                        case UNDL_ERR_CHECKOUTTOANOTHERUSER:
                                        case UNDL_ERR_SERVERUNAVAILABLE:
                                        case UNDL_ERR_PROVIDERNOTFOUND:
                                            break;
                                        case UNDL_ERR_FILENOTFOUND:
                                            result = UNDL_ERR_NOTFILEEXIST;
                                            break;
                                    }
                                }
                            }
                            else
                            {
                            	result = UNDL_ERR_NOTURIEXIST;
                            }
                        }
                        else
                        {
                        	result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                        }
                    }
                    else
                    {
                    	result = UNDL_ERR_SERVERNOTFOUND;
                    }
                }
                else
                {
                	result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
	            if (client != null && client.State == CommunicationState.Opened)
	            {
	                client.Close();
	            }
	            mRepository = null;
            }
            return result;
        }

        /// <summary>
        /// Deletes a container only when it is empty. Emptiness is judged from a one-entry page,
        /// which is enough to see whether any item or sub-container exists.
        /// </summary>
        public int DeleteContainer(int nServerIndex, string path)
        {
            int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        RepositoryContainerRequest request = GetContainerRequest(nServerIndex, path);
                        if (request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            request.PageSize = 1;
                            // Page 0 with one entry is enough: any item or sub-container makes one
                            // of the two lists non-empty.
                            request.RequestedPage = 0;
                            RepositoryContainer container = client.GetContainer(request);
                            if (container.OperationSuccessful)
                            {
                                if (container.ItemDescriptions.Count == 0 && container.SubContainerDescriptions.Count == 0)
                                {
                                    // The same request object that listed the container is reused
                                    // for the delete.
                                    RepositoryResult pd = client.DeleteContainer(request);
                                    if (!pd.OperationSuccessful)
                                    {
                                        // Delete failures return their converted code with no
                                        // remapping, unlike the listing failure below.
                                        result = UnadillaMessageIdSet(pd.Reason.Code);
                                    }
                                }
                                else
                                {
                                    // A container with any content is refused with
                                    // UNDL_ERR_CHILDEXIST rather than deleted recursively.
                                    result = UNDL_ERR_CHILDEXIST;
                                }
                            }
                            else
                            {
                                result = UnadillaMessageIdSet(container.Reason.Code);
                                if (result == UNDL_ERR_CONTAINERNOTFOUND || result == UNDL_ERR_FILENOTFOUND)
                                {
                                    result = UNDL_ERR_NOTCONTAINEREXIST;
                                }
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Renames an item in place; newName is the bare name, not a path.
        /// </summary>
        public int RenameFile(int nServerIndex, string path, string newName)
        {
            int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        RepositoryItemActionRequest request = GetItemActionRequest(nServerIndex, path);
                        if (request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            // GetItemActionRequest set Name from the path; it is overwritten with
                            // newName while Uri still holds the old path.
                            request.Item.Name = newName;
                            RepositoryItem pd = client.Rename(request);

                            if (!pd.OperationSuccessful)
                            {
                                result = UnadillaMessageIdSet(pd.Reason.Code);
                                switch (result)
                                {
                                    // Unexpected and generic provider failures on rename are both
                                    // reported as file not found.
                                    case UNDL_ERR_UNEXPECTEDERROR:
                                    case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                    case UNDL_ERR_FILENOTFOUND:
                                        result = UNDL_ERR_NOTFILEEXIST;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }
        
        /// <summary>
        /// Renames a container, but only an empty one; a container with content returns
        /// UNDL_ERR_CHILDEXIST.
        /// </summary>
        public int RenameContainer(int nServerIndex, string path, string newName)
        {
            int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        RepositoryContainerRequest request = GetContainerRequest(nServerIndex, path);
                        if (request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            request.PageSize = 1;
                            request.RequestedPage = 0;
                            // The same one-entry probe as DeleteContainer decides whether the
                            // container has content.
                            RepositoryContainer container = client.GetContainer(request);
                            if (container.OperationSuccessful)
                            {
                                if (container.ItemDescriptions.Count == 0 && container.SubContainerDescriptions.Count == 0)
                                {
                                    // The action request is built from the container just read, so
                                    // its URIs come from the provider, not from the path argument.
                                    RepositoryContainerActionRequest con = new RepositoryContainerActionRequest(mRepositories[nServerIndex], container);
                                    // Only the name is changed on the container description just
                                    // read; its URIs stay as the provider returned them.
                                    con.Container.Name = newName;
                                    container = client.RenameContainer(con);
                                    if (!container.OperationSuccessful)
                                    {
                                        // Rename failures pass their converted code through
                                        // unmapped.
                                        result = UnadillaMessageIdSet(container.Reason.Code);
                                    }
                                }
                                else
                                {
                                    result = UNDL_ERR_CHILDEXIST;
                                }
                            }
                            else
                            {
                                result = UnadillaMessageIdSet(container.Reason.Code);
                                if (result == UNDL_ERR_CONTAINERNOTFOUND || result == UNDL_ERR_FILENOTFOUND)
                                {
                                    result = UNDL_ERR_NOTCONTAINEREXIST;
                                }
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Checks an item in. A generic provider failure here is reported as "not checked out", and
        /// a lock held by another user as UNDL_ERR_SOMEONECHECKOUT.
        /// </summary>
        public int CheckIn(int nServerIndex, string path)
        {
        	int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        // CheckIn, CheckOut and CancelCheckOut build the request the same way and
                        // share the not-found and other-user mappings; they differ in the service
                        // call and in how a generic failure is named.
                        RepositoryItemRequest request = GetItemRequest(nServerIndex, path);
                        if (request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            RepositoryResult pd = client.CheckIn(request);
                            if (!pd.OperationSuccessful)
                            {
                                result = UnadillaMessageIdSet(pd.Reason.Code);
                                switch (result)
                                {
                                    case UNDL_ERR_FILENOTFOUND:
                                        result = UNDL_ERR_NOTFILEEXIST;
                                        break;
                                    case UNDL_ERR_CHECKOUTTOANOTHERUSER:
                                        result = UNDL_ERR_SOMEONECHECKOUT;
                                        break;
                                    case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                        result = UNDL_ERR_NOTCHECKOUTED;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Checks an item out. A generic provider failure here is reported as "already checked
        /// out".
        /// </summary>
        public int CheckOut(int nServerIndex, string path)
        {
        	int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        RepositoryItemRequest request = GetItemRequest(nServerIndex, path);
                        if (request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            // The provider's other-user code becomes UNDL_ERR_SOMEONECHECKOUT, so
                            // UNDL_ERR_ALREADYCHECKOUT is produced only from a generic failure.
                            RepositoryResult pd = client.CheckOut(request);
                            if (!pd.OperationSuccessful)
                            {
                                result = UnadillaMessageIdSet(pd.Reason.Code);
                                switch (result)
                                {
                                    case UNDL_ERR_FILENOTFOUND:
                                        result = UNDL_ERR_NOTFILEEXIST;
                                        break;
                                    case UNDL_ERR_CHECKOUTTOANOTHERUSER:
                                        result = UNDL_ERR_SOMEONECHECKOUT;
                                        break;
                                    case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                        result = UNDL_ERR_ALREADYCHECKOUT;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Discards a check-out. A generic provider failure is reported as "not checked out".
        /// </summary>
        public int CancelCheckOut(int nServerIndex, string path)
        {
            int result = NormalOperation;
            RepositoryServiceClient client = null;
            try
            {
                if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                {
                    if (mEndpoint != null && mEndpoint.IsInitialized)
                    {
                        RepositoryItemRequest request = GetItemRequest(nServerIndex, path);
                        if (request != null)
                        {
                            client = UnadillaController.GetRepositoryService(mEndpoint);
                            // UndoCheckOut failures are mapped exactly as CheckIn's.
                            RepositoryResult pd = client.UndoCheckOut(request);
                            if (!pd.OperationSuccessful)
                            {
                                result = UnadillaMessageIdSet(pd.Reason.Code);
                                switch (result)
                                {
                                    case UNDL_ERR_FILENOTFOUND:
                                        result = UNDL_ERR_NOTFILEEXIST;
                                        break;
                                    case UNDL_ERR_CHECKOUTTOANOTHERUSER:
                                        result = UNDL_ERR_SOMEONECHECKOUT;
                                        break;
                                    case UNDL_ERR_OPERATIONNOTSUCCESSFUL:
                                        result = UNDL_ERR_NOTCHECKOUTED;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            result = UNDL_ERR_NOTURIEXIST;
                        }
                    }
                    else
                    {
                        result = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                    }
                }
                else
                {
                    result = UNDL_ERR_SERVERNOTFOUND;
                }
            }
            finally
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 実施中のリポジトリ操作を中止します。
        /// </summary>
        public int AbortRepository()
        {
            // With no transfer running mRepository is null and the call returns NormalOperation
            // without doing anything.
            int result = NormalOperation;

            // UpdateFile, MoveFile and CopyFile set mRepository after opening their client and
            // clear it in their finally block, so this has an effect while one of them is running.
            if (mRepository != null)
            {
                try
                {
                    // Abort drops the channel immediately; Close after it is only attempted if the
                    // state is not already Closed.
                    mRepository.Abort();
                    if (mRepository.State != CommunicationState.Closed)
                    {
                        mRepository.Close();
                    }
                    mRepository = null;
                }
                catch
                {
                    // On an exception mRepository keeps its value; the transfer method's finally
                    // block clears it when that method exits. The interrupted call there can
                    // itself fail, and since those methods have only try/finally, its exception
                    // reaches their caller.
                    result = UNDL_ERR_ABORTERROROCCURED;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts a provider reason such as "ERR_23" to this class's number: "ERR_" becomes
        /// "0000", giving "000023" = 23, plus 200 = 223. A code without a numeric tail throws
        /// FormatException to the caller.
        /// </summary>
        private int UnadillaMessageIdSet(string ErrorCode)
        {
            string strValue = ErrorCode.Replace("ERR_", "0000");
            // The padding zeros do not change the value. Example: "ERR_5" becomes "00005", which
            // is 5, plus 200 gives 205; a code of just "ERR_" becomes "0000", giving 200.
            return Convert.ToInt32(strValue) + 200;
        }

        /// <summary>
        /// Returns the property definitions for the item's schema, from the cache when present,
        /// otherwise fetched from the index service. Returns null when the schema cannot be
        /// obtained.
        /// </summary>
        private List<IndexProperty> GetIndexPropertyList(ProviderDefinition pd, RepositoryItem item)
        {
            List<IndexProperty> list = null;
            try
            {
                // A cache miss is detected by the indexer's KeyNotFoundException; a hit returns
                // the cached list without any network call.
                list = mIndexSchemas[item.IndexSchemaId].Properties;
            }
            catch (KeyNotFoundException)
            {
                IndexSingleSchemaRequest request = new IndexSingleSchemaRequest();
                request.ProviderDefinition = pd;
                // The host and container URIs come from the item: for ReadProperties those the
                // provider returned, for SetPropertyValues those GetItemActionRequest split from
                // the path.
                request.HostUri = item.ParentContainerHostDescription.Uri;
                request.ContainerUri = item.ParentContainerDescription.Uri;
                request.SchemaId = item.IndexSchemaId;

                // This client is opened only on a cache miss; there is no finally around it, so an
                // exception from GetIndexSchema propagates to the caller.
                IndexServiceClient client = UnadillaController.GetIndexService(mEndpoint);
                IndexSchemaResult result = client.GetIndexSchema(request);
                if (result.OperationSuccessful && result.Schemas.Count > 0)
                {
                    // A fetched schema is not added to mIndexSchemas, so the next call fetches it
                    // again.
                    list = result.Schemas[item.IndexSchemaId].Properties;
                }
                if (client.State == CommunicationState.Opened)
                {
                    client.Close();
                }
            }

            // null tells callers no schema was found: GetPropertyValues then returns an empty
            // array and SetPropertyValues writes nothing.
            return list;
        }

        /// <summary>
        /// Builds key/value rows from an item's properties. Returns an empty array when the schema
        /// list is unavailable, even if the item has values.
        /// </summary>
        private string[,] GetPropertyValues(ProviderDefinition pd, RepositoryItem item)
        {
            List<IndexProperty> list = GetIndexPropertyList(pd, item);
            string[,] properties = new string[0, 0];

            if (list != null)
            {
                // One row per stored value, in PropertyValues enumeration order, whether or not
                // the key is in the schema.
                properties = new string[item.PropertyValues.Count, 2];

                string key;
                string value;
                int i = 0;
                foreach (KeyValuePair<string, string> entry in item.PropertyValues)
                {
                    key = entry.Key;
                    value = entry.Value;

                    // Fixed system date keys are reformatted directly and keep their original key.
                    if (key == CREATEDATE
                        || key == LASTMODIFYDATE
                        || key == NEXTTOLASTMODIFYDATE)
                    {
                        // DateTime.Parse throws on a value it cannot read; nothing here catches
                        // it, so the exception leaves ReadProperties.
                        DateTime dt = DateTime.Parse(value);
                        value = dt.ToString("yyyy/MM/dd HH:mm:ss");
                    }
                    else
                    {
                        // Each key is looked up by a linear scan of the schema list; the first
                        // property with a matching Id decides the new key and the conversion.
                        foreach (IndexProperty prop in list)
                        {
                            // Property ids found in the schema are replaced by their alternate id;
                            // keys not in the schema are returned as they are.
                            if (prop.Id == key)
                            {
                                key = prop.AlternateId;
                                if (prop.DataType == IndexDataTypes.Date
                                    || prop.DataType == IndexDataTypes.DateTime)
                                {
                                    // An empty date stays empty instead of being parsed.
                                    if(value != string.Empty)
                                    {
                                        value = DateTime.Parse(value).ToString("yyyy/MM/dd HH:mm:ss");
                                    }
                                }
                                else if(prop.DataType == IndexDataTypes.YesNo)
                                {
                                    // Example: "1" becomes "true", "0" becomes "false", and any
                                    // other text, such as "yes", is returned unchanged.
                                    if(value == "1")
                                    {
                                        value = "true";
                                    }
                                    else if(value == "0")
                                    {
                                        value = "false";
                                    }
                                }
                                // break stops at the first match, so a later property with the
                                // same Id has no effect.
                                break;
                            }
                        }
                    }
                    properties[i, 0] = key;
                    properties[i, 1] = value;

                    i++;
                }
            }

            return properties;
        }

        /// <summary>
        /// Copies caller rows into the request's property values, mapping alternate ids to schema
        /// ids. Nothing is written when the schema cannot be obtained, so the request goes out
        /// without these properties.
        /// </summary>
        private void SetPropertyValues(ref RepositoryItemActionRequest request, string[,] properties)
        {
            // The schema is resolved from request.Item.IndexSchemaId, so callers must set that id
            // before this call.
            List<IndexProperty> list = GetIndexPropertyList(request.ProviderDefinition, request.Item);
            if (list != null)
            {
                {
                    string key;
                    string value;
                    // Rows are read as [key, value] pairs, so column 1 must exist; a 0-row array
                    // adds nothing.
                    for (int i = 0; i < properties.GetLength(0); i++)
                    {
                        key = properties[i, 0];
                        value = properties[i, 1];
                        // Example: a row ("Title", "Sample") with a schema property whose
                        // AlternateId is "Title" is stored under that property's Id; with no such
                        // property it is stored under "Title" itself.
                        foreach (IndexProperty prop in list)
                        {
                            if (prop.AlternateId == key)
                            {
                                key = prop.Id;
                                break;
                            }
                        }
                        // The indexer overwrites an existing value, so a key given twice keeps the
                        // last value.
                        request.Item.PropertyValues[key] = value;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a read request from a path. Local paths use the drive prefix up to the first
        /// backslash as host; remote paths use the server URI as host. Returns null when the path
        /// cannot be split or parsed, which callers report as UNDL_ERR_NOTURIEXIST.
        /// </summary>
        private RepositoryItemRequest GetItemRequest(int nServerIndex, string path)
        {
        	RepositoryItemRequest request;
            int index;
            try
            {
                request = new RepositoryItemRequest();
                // The slot is not checked here: callers validate it first, and an out-of-range
                // index would throw inside the try and give null.
                request.ProviderDefinition = mRepositories[nServerIndex];
                if (nServerIndex == IndexLocal)
                {
                    // A local path with no backslash gives index -1, so Remove(0) makes HostUri
                    // ""; LastIndexOf is also -1, so the container equals that empty host and no
                    // exception occurs.
                    index = path.IndexOf("\\");
                    // Example: "C:\a\b.tif" gives host "C:\" and container "C:\a"; "C:\b.tif" has
                    // one backslash, so container equals host.
                    request.HostUri = path.Remove(index + 1);
                    int index2 = path.LastIndexOf("\\");
                    if (index == index2)
                    {
                        request.ContainerUri = request.HostUri;
                    }
                    else
                    {
                        request.ContainerUri = path.Remove(index2);
                    }
                    // The local item URI is the path exactly as given, with no normalisation.
                    request.ItemUri = path;
                }
                else
                {
                    request.HostUri = mRepositories[nServerIndex].SourceUri;
                    index = path.LastIndexOf("/");
                    // Example: "lib/sub/doc.pdf" gives container "lib/sub"; a path with no "/"
                    // throws and returns null.
                    request.ContainerUri = path.Remove(index);
                    // Example: with a SourceUri whose path is "/repository" and path
                    // "docs/sample.txt", the container is "docs" but the item URI is
                    // "repository/docs/sample.txt", because LocalPath keeps the server URI's own
                    // path segment; LocalPath also unescapes, so "%20" becomes a space.
                    string url = mRepositories[nServerIndex].SourceUri + "/" + path;
                    Uri uri = new Uri(url);
                    // Passing the joined URL through Uri normalises escaping and dot segments; the
                    // leading "/" of LocalPath is dropped so the item URI is relative.
                    request.ItemUri = uri.LocalPath.Substring(1);
                }
            }
            catch
            {
                // Uri rejects an ill-formed joined URL with an exception, which also ends here as
                // null.
                request = null;
            }
            
            return request;
        }

        /// <summary>
        /// Same splitting as GetItemRequest, but fills an action request's item, including its name
        /// from the last path segment.
        /// </summary>
        private RepositoryItemActionRequest GetItemActionRequest(int nServerIndex, string path)
        {
        	RepositoryItemActionRequest request;
            int index;
            try
            {
                request = new RepositoryItemActionRequest();
                request.ProviderDefinition = mRepositories[nServerIndex];
                if (nServerIndex == IndexLocal)
                {
                    index = path.IndexOf("\\");
                    // The local split is the same as in GetItemRequest, but written onto the
                    // item's parent host and parent container descriptions.
                    request.Item.ParentContainerHostDescription.Uri = path.Remove(index + 1);
                    int index2 = path.LastIndexOf("\\");
                    if (index == index2)
                    {
                        request.Item.ParentContainerDescription.Uri = request.Item.ParentContainerHostDescription.Uri;
                    }
                    else
                    {
                        request.Item.ParentContainerDescription.Uri = path.Remove(index2);
                    }
                    // Example: "C:\in\a.pdf" gives name "a.pdf", parent container "C:\in" and host
                    // "C:\".
                    request.Item.Name = path.Substring(index2 + 1);
                    request.Item.Uri = path;
                }
                else
                {
                    request.Item.ParentContainerHostDescription.Uri = mRepositories[nServerIndex].SourceUri;
                    index = path.LastIndexOf("/");
                    request.Item.ParentContainerDescription.Uri = path.Remove(index);
                    // Example: "docs/sample.txt" gives name "sample.txt" and parent "docs"; the
                    // item Uri is normalised through Uri as in GetItemRequest.
                    request.Item.Name = path.Substring(index + 1);
                    string url = mRepositories[nServerIndex].SourceUri + "/" + path;
                    Uri uri = new Uri(url);
                    request.Item.Uri = uri.LocalPath.Substring(1);
                }
            }
            catch
            {
                request = null;
            }
            
            return request;
        }
        
        /// <summary>
        /// Builds a container request for a path with the first page of up to MAXPAGESIZE entries;
        /// callers that only probe existence reduce the page size afterwards.
        /// </summary>
        private RepositoryContainerRequest GetContainerRequest(int nServerIndex, string path)
        {
        	RepositoryContainerRequest result = new RepositoryContainerRequest();
            if (result != null)
            {
                // There is no try here, so the slot must already be valid; every caller checks it
                // before calling.
                result.ProviderDefinition = mRepositories[nServerIndex];

                if (nServerIndex == IndexLocal) {
                    int index = path.IndexOf("\\");
                    // Host is everything up to and including the first backslash. Example:
                    // "C:\work\new" gives "C:\"; a path with no backslash gives "" because
                    // Substring(0, 0) is empty.
                    result.HostUri = path.Substring(0, index + 1);
                } else {
                    result.HostUri = mRepositories[nServerIndex].SourceUri;
                }
                // The full path is the container URI, unlike item requests, where the last segment
                // is split off.
                result.ContainerUri = path;
                result.PageSize = MAXPAGESIZE;
                result.RequestedPage = 0;
            }
            return result;
        }

        /// <summary>
        /// Returns the search fields of a server as rows of alternate id, name, description and
        /// data type, fetching and caching the schema on first use per server index.
        /// </summary>
        public string[,] GetSearchSchema(int nServerIndex, ref int nRet)
        {
            nRet = NormalOperation;
            string[,] result = new string[0,0];

            try
            {
                SearchSchema searchschema = null;
                // TryGetValue leaves searchschema null on a miss, which triggers the fetch below;
                // a hit skips the slot and endpoint checks.
                mSearchSchemas.TryGetValue(nServerIndex, out searchschema);
                if(searchschema == null)
                {
                    // A cached entry is served without re-checking the slot; CloseServer and
                    // CloseAllServer remove entries, so a closed slot does not keep one.
                    if (nServerIndex >= 0 && nServerIndex < mRepositories.Count && mRepositories[nServerIndex] != null)
                    {
                        if (mEndpoint != null && mEndpoint.IsInitialized)
                        {
                            SearchServiceClient searchClient = null;
                            DiscoveryServiceClient discoveryClient = null;

                            ProviderDefinition definition = mRepositories[nServerIndex];

                            discoveryClient = UnadillaController.GetDiscoveryService(mEndpoint);
                            // A failed usage call is not turned into its own code: it takes the
                            // same path as a provider without search and ends as
                            // UNDL_ERR_CANNOTGETPROPERTYLIST.
                            DiscoveryProviderUsage usage = discoveryClient.DiscoverProviderUsage(mRepositories[nServerIndex]);
                            if (discoveryClient.State == CommunicationState.Opened)
                            {
                                discoveryClient.Close();
                                discoveryClient = null;
                            }
                            // If the provider lacks search, nothing is cached and the lookup below
                            // throws, which is reported as UNDL_ERR_CANNOTGETPROPERTYLIST.
                            if (usage.OperationSuccessful && usage.SupportsSearchServices)
                            {
                                searchClient = UnadillaController.GetSearchService(mEndpoint);
                                SearchSchemaRequest request = new SearchSchemaRequest();
                                request.ProviderDefinition = definition;
                                
                                SearchSchema schema = searchClient.GetSearchSchema(request);                        
                                if (schema.OperationSuccessful)
                                {
                                    // Cached until CloseServer or CloseAllServer removes it, so
                                    // later calls make no network requests.
                                    mSearchSchemas.Add(nServerIndex, schema);
                                }
                                else
                                {
                                    nRet = UnadillaMessageIdSet(schema.Reason.Code);
                                    // Early returns keep the empty array and add nothing to the
                                    // cache, so the next call for this slot tries again.
                                    return result;
                                }
                            }
                        }
                        else
                        {
                            nRet = UNDL_ERR_ENDPOINTNOTINITIALIZED;
                            return result;
                        }
                    }
                    else
                    {
                        nRet = UNDL_ERR_SERVERNOTFOUND;
                        return result;
                    }
                }
                List<SearchProperty> searchProperty = mSearchSchemas[nServerIndex].Properties;
                // Four columns are written, so SEARCHPROPERTYNUM must be at least 4.
                result = new string[searchProperty.Count, SEARCHPROPERTYNUM];
                int i = 0;
                foreach (SearchProperty prop in searchProperty)
                {
                    result[i, 0] = prop.AlternateId;
                    result[i, 1] = prop.Name;
                    result[i, 2] = prop.Description;
                    // DataType is copied as the provider's string, unlike GetIndexSchema, which
                    // writes an enum number.
                    result[i, 3] = prop.DataType;
                    i++;
                }
            }
            catch
            {
                // Any exception, including the lookup of a schema that was never cached, ends
                // here; a failure inside the loop still returns the rows filled so far.
                nRet = UNDL_ERR_CANNOTGETPROPERTYLIST;
            }

            return result;
        }
    }
}
