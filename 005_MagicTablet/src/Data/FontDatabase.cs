/*
 * Stores FontDataInfo rows in their own SQLite table over one async connection, with the table
 * created synchronously in the constructor; GetDrawsAsync reads every row, and saving inserts or
 * updates by ID.
 */
using MagicTablet.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;

namespace MagicTablet.Data
{
    public class FontDatabase
    {

        readonly SQLiteAsyncConnection fontdatabase;
        public FontDatabase(string dbPath)
        {
            fontdatabase = new SQLiteAsyncConnection(dbPath);
            fontdatabase.CreateTableAsync<FontDataInfo>().Wait();
        }

        public void DeleteAllAsync()
        {
            fontdatabase.DeleteAllAsync<FontDataInfo>().Wait();
        }
        public Task<List<FontDataInfo>> GetDrawsAsync()
        {
            return fontdatabase.Table<FontDataInfo>().ToListAsync();
        }

        public Task<int> SaveAsync(FontDataInfo font)
        {
            // ID 0 marks a font not yet stored and inserts it; any other ID updates that row.
            if (font.ID != 0)
            {
                return fontdatabase.UpdateAsync(font);
            }

            return fontdatabase.InsertAsync(font);
        }

        public Task<int> DeleteAsync(FontDataInfo font)
        {
            return fontdatabase.DeleteAsync(font);
        }

    }
}
