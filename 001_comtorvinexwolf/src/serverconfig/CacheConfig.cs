/*
 * Wraps a CacheConfigTO with its ServerConfig, keeping the TO by reference.
 */
namespace com.torvinex.wolf.serverconfig
{
   public class CacheConfig
   {
      private readonly ServerConfig root;
      
      public CacheConfigTO cacheConfigTO;
      public CacheConfig(ServerConfig root, CacheConfigTO cacheConfigTO)
      {
         this.root = root;
         
         if (null != cacheConfigTO)
            Populate(cacheConfigTO);
      }

      /// <summary>
      /// Calls the constructor, so a non-null TO is populated.
      /// </summary>
      public static CacheConfig CreateStub(ServerConfig root, CacheConfigTO cacheConfigTO)
      {
         return new CacheConfig(root, cacheConfigTO);
      }
      
      public void Populate(CacheConfigTO cacheConfigTO)
      {
         this.cacheConfigTO = cacheConfigTO;
         
      }
   }
}
