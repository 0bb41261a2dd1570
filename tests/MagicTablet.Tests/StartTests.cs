/*
 * Runs the app's start-up through AppRun and checks the page it lands on, the row counts seeded
 * into three SQLite files, the font list and the localization. A second start over the same data
 * folder must leave an edited table as it was.
 */
using System.IO;
using MagicTablet.Localization;
using MagicTablet.View;
using SQLite;
using Xamarin.Forms;
using Xunit;

namespace MagicTablet.Tests
{
    /// <summary>
    /// The start: splash page, seeded databases, fonts and language, then the main menu.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Opens a new connection to a file inside AppRun.DataFolder and counts the rows of one
        /// table. The table name is joined into the SQL text, so only the fixed names written in
        /// these tests are passed.
        /// </summary>
        static int Rows(string db, string table)
        {
            using (var connection = new SQLiteConnection(Path.Combine(AppRun.DataFolder, db)))
                return connection.ExecuteScalar<int>("select count(*) from " + table);
        }

        [Fact]
        public void FirstStartSeedsTheDatabasesAndEndsOnTheMainMenuInEnglish()
        {
            AppRun.Start();

            Assert.IsType<MainPageView>(AppRun.Page);
            Assert.IsType<NavigationPage>(Application.Current.MainPage);
            Assert.Equal(5, Rows("Template.db3", "RingPenSizeData"));
            Assert.Equal(5, Rows("ToolPath.db3", "EngravingOption"));
            Assert.Equal(2, Rows("SelectSample.db3", "TempletSample"));
            Assert.NotEmpty(App.TxtData.FontList);
            Assert.IsType<LocalizationUS>(App.Localization);
        }

        [Fact]
        public void SecondStartKeepsTheDatabasesAsTheyAre()
        {
            AppRun.Start();
            // Row 5 is deleted between the two starts, so the count can show whether the second
            // start seeded the table again.
            using (var connection = new SQLiteConnection(Path.Combine(AppRun.DataFolder, "ToolPath.db3")))
                connection.Execute("delete from EngravingOption where ID = 5");

            AppRun.Start(AppRun.DataFolder);

            Assert.IsType<MainPageView>(AppRun.Page);
            // Four rows, not five, means a start given the existing folder kept the edited file
            // rather than reseeding it.
            Assert.Equal(4, Rows("ToolPath.db3", "EngravingOption"));
        }
    }
}
