/*
 * Shared constants and per-instance state for the RepositoryManager partial class. It defines
 * integer status and error codes, string codes for node kinds and checkout state, property key
 * names, size limits, the endpoint and client handles, and caches of provider definitions and
 * index and search schemas. The collections start empty and are filled by other parts of the
 * class.
 */
using System.Collections.Generic;

namespace BrateNia
{
    public partial class RepositoryManager
    {
        //定数定義領域
        private const int IndexLocal = 0;
        /// <summary>
        /// Status values: 0 means the operation succeeded and -1 means it failed; the specific
        /// reason is given by the error codes below.
        /// </summary>
        private const string LocalServer = "LOCAL";
        private const int NormalOperation = 0;
        private const int ErrorOperation = -1;

        /// <summary>
        /// Node kinds and checkout flags are stored as strings ("0" to "3", "0" and "1"), not ints,
        /// so they must be compared as strings.
        /// </summary>
        const string ROOTSITE = "0";
        const string SITE = "1";
        const string LIBRARY = "2";
        const string FOLDER = "3";
        const string NOTCHECKOUT = "0";
        const string CHECKOUT = "1";

        /// <summary>
        /// Keys used to look up item properties; all except Title carry the vti_ prefix.
        /// </summary>
        const string CREATEUSER = "vti_author";
        const string CREATEDATE = "vti_timecreated";
        const string LASTMODIFYUSER = "vti_modifiedby";
        const string LASTMODIFYDATE = "vti_timelastmodified";
        const string NEXTTOLASTMODIFYDATE = "vti_nexttolasttimemodified";
        const string SIZE = "vti_filesize";
        const string TITLE = "Title";
        const string VERSION = "vti_sourcecontrolversion";
        /// <summary>
        /// FILEITEMCNT and INDEXPROPERTYNUM are both 11 but are separate constants, so either can
        /// change without affecting the other.
        /// </summary>
        const int FILEITEMCNT = 11;
        const int INDEXPROPERTYNUM = 11;
        const int SEARCHPROPERTYNUM = 4;

        //UNADILLA独自のエラーコード
        const int UNDL_ERR_NOTFILE = 101;
        /// <summary>
        /// Codes 101 to 125 form one continuous range with no gaps.
        /// </summary>
        const int UNDL_ERR_NOTCONTAINER = 102;
        const int UNDL_ERR_NOTFILEEXIST = 103;
        const int UNDL_ERR_NOTCONTAINEREXIST = 104;
        const int UNDL_ERR_SERVERALREADYCLOSE = 105;
        const int UNDL_ERR_ENDPOINTNOTINITIALIZED = 106;
        const int UNDL_ERR_NOPROPERTY = 107;
        const int UNDL_ERR_SERVERNOTFOUND = 108;
        const int UNDL_ERR_NOTSERVICEINITIALIZED = 109;
        const int UNDL_ERR_NOTLOCALSERVICEOPEN = 110;
        const int UNDL_ERR_ALREADYCHECKOUT = 111;
        const int UNDL_ERR_SOMEONECHECKOUT = 112;
        const int UNDL_ERR_NOTCHECKOUTED = 113;
        const int UNDL_ERR_CHILDEXIST = 114;
        const int UNDL_ERR_NOTURIEXIST = 115;
        const int UNDL_ERR_NOTUSER = 116;
        const int UNDL_ERR_CANNOTWRITEPROPERTY = 117;
        const int UNDL_ERR_NOTSUPPORTSEARCHSEARVICE = 118;
        const int UNDL_ERR_CANNOTGETPROPERTYLIST = 119;
        const int UNDL_ERR_CANNOTGETCHOICELIST = 120;
        const int UNDL_ERR_NOTSUPPORTINDEXSEARVICE = 121;
        const int UNDL_ERR_ABORTERROROCCURED = 122;
        const int UNDL_ERR_URL_PATH_TOO_LONG = 123;
        const int UNDL_ERR_FILETRANSFER = 124;
        const int UNDL_ERR_ADDR_ALREADY_IN_USE = 125;

        //UNADILLAの提供しているエラーコード
        const int UNDL_ERR_UNEXPECTEDERROR = 201;
        /// <summary>
        /// These codes are neither contiguous nor in ascending order (223 comes before 207), so
        /// each value must be read on its own line.
        /// </summary>
        const int UNDL_ERR_COMMUNICATION = 202;
        const int UNDL_ERR_TIMEOUT = 203;
        const int UNDL_ERR_PROVIDERNOTFOUND = 204;
        const int UNDL_ERR_FILENOTFOUND = 223;
        const int UNDL_ERR_OPERATIONNOTSUCCESSFUL = 207;
        const int UNDL_ERR_QUERYMALFORMED = 219;
        const int UNDL_ERR_CONTAINERNOTFOUND = 234;
        const int UNDL_ERR_CHECKOUTTOANOTHERUSER = 224;
        const int UNDL_ERR_SERVERUNAVAILABLE = 227;
        const int UNDL_ERR_INSUFFICIENTMEMORY = 237;
        const int UNDL_ERR_INDEXINVALIDVALIDATIONFORMULA = 240;
        const int UNDL_ERR_INDEXINVALIDENFORCEUNIQUEVALUES = 241;

        /// <summary>
        /// Limits: 400 is the largest page size and 258 the longest URL length.
        /// </summary>
        const int MAXPAGESIZE = 400;
        const int MAX_URL_LENGTH = 258;

        //グローバル変数定義領域
        KnowledgeLake.Unadilla.Client.Configuration.UnadillaEndpoint mEndpoint;
        KnowledgeLake.Unadilla.Client.RepositoryServiceClient mRepository;
        /// <summary>
        /// Created empty at construction, so it is non-null before any entries are added.
        /// </summary>
        List<KnowledgeLake.Unadilla.ProviderDefinition> mRepositories = new List<KnowledgeLake.Unadilla.ProviderDefinition>();
        /// <summary>
        /// Index schemas are keyed by string, while search schemas below are keyed by int.
        /// </summary>
        Dictionary<string, KnowledgeLake.Unadilla.IndexSchema> mIndexSchemas = new Dictionary<string, KnowledgeLake.Unadilla.IndexSchema>();
        Dictionary<int, KnowledgeLake.Unadilla.SearchSchema> mSearchSchemas = new Dictionary<int, KnowledgeLake.Unadilla.SearchSchema>();
    }
}
