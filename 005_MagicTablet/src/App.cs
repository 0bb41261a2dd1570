/*
 * Holds application-wide static state: the screen size, a user drawing flag, and shared
 * Localization and DataBase instances. Both instances are created on first access and reused
 * afterwards. The constructor only selects the default resource layout.
 */
using Xamarin.Forms;
using SQLite;
using Xamarin.Essentials;
using System.IO;

using MagicTablet.MagicKit;
using MagicTablet.View.Layout;

namespace MagicTablet
{
    public class App : Xamarin.Forms.Application
    {
        public static Point ScreenSize { get; set; }
        public static bool UserDrawFlag { get; set; }

        #region //Localization
        private static Localization localization;
        public static Localization Localization
        {
            get
            {
                if (localization == null)
                {
                    localization = new Localization();
                }
                return localization;
            }
        }
        #endregion

        #region //DataBase
        private static DataBase database;
        public static DataBase DataBase
        {
            get
            {
                if (database == null)
                {
                    // The database file lives in a MagicTablet subfolder of the path returned by
                    // the registered IFolderPath service. That folder is created first so SQLite
                    // can create the file inside it.
                    string dbfolder = Path.Combine(DependencyService.Get<IFolderPath>().GetFolderPath(), @"MagicTablet");
                    string dbfile = Path.Combine(dbfolder, @"MagicTablet.sqlite");
                    DirectoryInfo di = new DirectoryInfo(dbfolder);

                    if (di.Exists == false)
                        di.Create();

                    // Create lets the first run make a new file, and SharedCache shares the SQLite
                    // cache between connections to the same file.
                    database = new DataBase(con: new SQLiteConnection(dbfile,
                        SQLiteOpenFlags.ReadWrite |
                        SQLiteOpenFlags.Create |
                        SQLiteOpenFlags.SharedCache));
                }
                return database;
            }
        }
        #endregion

        public App()
        {
            LayoutManager.ResourceLayoutType = LayoutManager.ResourceLayoutTypeInfo.Default;
        }
    }
}
