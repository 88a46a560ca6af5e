/*
 * Builds and caches folder paths for per-user data, shared data and temporary files, and returns
 * fixed file names, all from strings resolved through StringLoader.Lookup. Each folder path is
 * built once into a static field from a system special folder plus optional company and product
 * segments, and is then reused. The folder's existence is checked on every call, and the folder is
 * created when absent. The temporary folder is built on the user data folder, so the first call to
 * BuildTempFilePath also creates that folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

internal sealed class AppPaths
{
    /// <summary>
    /// Cached paths stay null until first requested; after that, each getter reuses the stored
    /// value.
    /// </summary>
    private static string userDataFolder;
    private static string commonDataFolder;
    private static string tempFolder;

    /// <summary>
    /// Folder under the user's documents, created on demand.
    /// </summary>
    public static string GetUserDataFolder()
    {
        // The path is built only while the cache is null or whitespace; later calls go straight to
        // the existence check.
        if (string.IsNullOrWhiteSpace(userDataFolder))
        {
            userDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringLoader.Lookup(-1786531018);
            // A blank company or product name adds no segment, so the path can have zero, one or
            // two extra segments.
            if (!string.IsNullOrWhiteSpace(Application.CompanyName))
            {
                userDataFolder = userDataFolder + Application.CompanyName + StringLoader.Lookup(-1786531018);
            }
            if (!string.IsNullOrWhiteSpace(Application.ProductName))
            {
                userDataFolder = userDataFolder + Application.ProductName + StringLoader.Lookup(-1786531018);
            }
        }
        // This check runs on every call, so a folder removed while the program runs is created
        // again before its path is returned.
        if (!Directory.Exists(userDataFolder))
        {
            Directory.CreateDirectory(userDataFolder);
        }
        return userDataFolder;
    }

    /// <summary>
    /// Folder under the common application data, created on demand.
    /// </summary>
    public static string GetCommonDataFolder()
    {
        if (string.IsNullOrWhiteSpace(commonDataFolder))
        {
            commonDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + StringLoader.Lookup(-1786531018);
            if (!string.IsNullOrWhiteSpace(Application.CompanyName))
            {
                commonDataFolder = commonDataFolder + Application.CompanyName + StringLoader.Lookup(-1786531018);
            }
            if (!string.IsNullOrWhiteSpace(Application.ProductName))
            {
                commonDataFolder = commonDataFolder + Application.ProductName + StringLoader.Lookup(-1786531018);
            }
            // Unlike the user path, the common path gets one further looked-up suffix after the
            // product segment.
            commonDataFolder += StringLoader.Lookup(-1786531404);
        }
        if (!Directory.Exists(commonDataFolder))
        {
            Directory.CreateDirectory(commonDataFolder);
        }
        return commonDataFolder;
    }

    public static string BuildTempFilePath(string name, int first, int second)
    {
        if (string.IsNullOrWhiteSpace(tempFolder))
        {
            // Inherits the user folder's company and product segments, and creates that folder as
            // a side effect.
            tempFolder = GetUserDataFolder();
            tempFolder += StringLoader.Lookup(-1786540791);
        }
        if (!Directory.Exists(tempFolder))
        {
            Directory.CreateDirectory(tempFolder);
        }
        // The folder, name, first and second values are passed as format arguments 0 to 3, in that
        // order.
        return string.Format(StringLoader.Lookup(-1786531397), new object[] { tempFolder, name, first, second });
    }

    /// <summary>
    /// Each file-name getter returns a fixed looked-up string and touches no cache or folder.
    /// </summary>
    public static string GetPrimaryFileName()
    {
        return StringLoader.Lookup(-1786531435);
    }

    public static string GetSecondaryFileName()
    {
        return StringLoader.Lookup(-1786531431);
    }

    public static string GetTertiaryFileName()
    {
        return StringLoader.Lookup(-1786531335);
    }

    public static string GetQuaternaryFileName()
    {
        return StringLoader.Lookup(-1786530271);
    }
}
