/*
 * Holds the kind, endpoint, untyped request and search URI of an element, or a page position and
 * size instead. Each constructor fills only one group and leaves the rest at defaults.
 */
using KnowledgeLake.Unadilla.Client.Configuration;

namespace BrateNia
{
   public class ElementInfo
   {
      /// <summary>
      /// None is the first member, so it is the value an unassigned field of this type holds.
      /// </summary>
      public enum ElementType
      {
         None,
         Source,
         ContainerHost,
         Container,
         Item,
      }
      public ElementInfo()
      {
      }

      public ElementInfo(ElementType type, UnadillaEndpoint endpoint, object request)
      {
         elementType = type;
         this.endpoint = endpoint;
         this.request = request;
      }

      /// <summary>
      /// Type stays None, Endpoint and Request stay null, and SearchUri stays empty.
      /// </summary>
      public ElementInfo(int currentPage, int pageSize)
      {
         this.currentPage = currentPage;
         this.pageSize = pageSize;
      }

      public ElementInfo(ElementType type, UnadillaEndpoint endpoint, object request, string searchUri)
      {
         elementType = type;
         this.endpoint = endpoint;
         this.request = request;
         this.searchUri = searchUri;
      }

      public UnadillaEndpoint Endpoint
      {
         get { return endpoint; }
         set { endpoint = value; }
      }

      public ElementType Type
      {
         get { return elementType; }
         set { elementType = value; }

      }

      public string SearchUri
      {
         get { return searchUri; }
         set { searchUri = value; }
      }

      /// <summary>
      /// Typed as object, so readers must cast it back to the stored type.
      /// </summary>
      public object Request
      {
         get { return request; }
         set { request = value; }
      }

      public int CurrentPage
      {
         get { return currentPage; }
         set { currentPage = value; }
      }
      
      public int PageSize
      {
         get { return pageSize; }
         set { pageSize = value; }
      }


     

      private ElementType elementType;

      private UnadillaEndpoint endpoint;

      private object request;

      private int currentPage;

      private int pageSize;


      /// <summary>
      /// Starts empty rather than null, though the four-argument constructor or setter can store
      /// null.
      /// </summary>
      private string searchUri = string.Empty;
   }
}
