using System.IO;
using System.Runtime.CompilerServices;

/// <summary>
/// Provides the shared catalog and the manifest resource stream.
/// </summary>
internal sealed class ResourceLoader
{
    #region Private fields
    /// <summary>
    /// Created on first request and then shared by every caller; the lock on GetSharedCatalog keeps
    /// two threads from each creating one.
    /// </summary>
    private static KeyRegistry keyRegistry;
    /// <summary>
    /// Thread-static, so each thread opens and keeps its own stream, and a thread never reads from
    /// another thread's position.
    /// </summary>
    [System.ThreadStatic] private static Stream manifestStream;
    #endregion

    #region Internal methods
    /// <summary>
    /// Gets a <see cref="CatalogReader"/> over the shared registry.
    /// </summary>
    /// <returns>A <see cref="CatalogReader"/> over the shared registry.</returns>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static CatalogReader GetSharedCatalog()
    {
        if (ResourceLoader.keyRegistry != null)
        {
            return new CatalogReader(ResourceLoader.keyRegistry);
        }
        ResourceLoader.keyRegistry = new KeyRegistry();
        return new CatalogReader(ResourceLoader.keyRegistry);
    }

    /// <summary>
    /// Gets the resource stream for the entire dll.
    /// </summary>
    /// <returns>The resource stream for the entire dll.</returns>
    public static Stream GetManifestStream()
    {
        // Each thread opens the resource once; later calls return the same stream, including its
        // current read position.
        if (ResourceLoader.manifestStream != null)
        {
            return ResourceLoader.manifestStream;
        }
        ResourceLoader.manifestStream = typeof(ResourceLoader).Assembly.
            GetManifestResourceStream("1ad1c0866114465eb57708924177d1ac");
        return ResourceLoader.manifestStream;
    }
    #endregion
}
