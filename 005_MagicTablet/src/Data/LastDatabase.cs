/*
 * Keeps drawings and last-save entries in a SQLite file through one async connection holding a
 * Draws table and a LastDBSave table, both created synchronously in the constructor. Draws rows
 * are inserted or updated according to their ID, while LastDBSave rows are inserted or updated
 * according to a count the caller passes in. Lookups by name return the first match, or null when
 * none exists, or the full list of matches.
 */
using System.Collections.Generic;
using MagicTablet.Models;
using System.Threading.Tasks;
using SQLite;

namespace MagicTablet.Data
{
    public class LastDatabase
    {
        readonly SQLiteAsyncConnection _database;

        public LastDatabase(string dbPath)
        {
            _database = new SQLiteAsyncConnection(dbPath);
            // Both tables must exist before any method queries them, so the constructor blocks on
            // each creation.
            _database.CreateTableAsync<Draws>().Wait();
            _database.CreateTableAsync<LastDBSave>().Wait();
        }

        public void DeleteDrawsAllAsync()
        {
            _database.DeleteAllAsync<Draws>().Wait();
            _database.DeleteAllAsync<LastDBSave>().Wait(); ;
        }

        public Task<List<Draws>> GetDrawsAsync()
        {
            return _database.Table<Draws>().ToListAsync();
        }

        public Task<Draws> GetDrawsAsync(int id)
        {
            return _database.Table<Draws>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }

        public Task<List<Draws>> GetDrawsAsync(string Name)
        {
            return _database.Table<Draws>().Where(i => i.Name == Name).ToListAsync();
        }
        public Task<int> SaveDrawsAsync(Draws note)
        {
            // ID 0 means the row has no stored key yet and is inserted; nonzero IDs update.
            if (note.ID != 0)
            {
                return _database.UpdateAsync(note);
            }

            return _database.InsertAsync(note);
        }
        public Task<int> DeleteDrawsAsync(Draws note)
        {
            return _database.DeleteAsync(note);
        }

        public Task<int> DeleteDrawsAsync(string name)
        {
            return _database.Table<Draws>().Where(i => i.Name == name).DeleteAsync();
        }



        public Task<List<LastDBSave>> GetDBListAsync()
        {
            return _database.Table<LastDBSave>().ToListAsync();
        }
        public Task<LastDBSave> GetDBListAsync(string name)
        {
            return _database.Table<LastDBSave>().Where(i => i.Name == name).FirstOrDefaultAsync();
        }

        public Task<List<LastDBSave>> GetDBListCountAsync(string name)
        {
            return _database.Table<LastDBSave>().Where(i => i.Name == name).ToListAsync();
        }

        public Task<LastDBSave> GetDBListAsync(int id)
        {
            return _database.Table<LastDBSave>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Count, not note.ID, selects the path: 0 inserts a new row, and any other value updates
        /// the row whose primary key matches note, so note must carry the key of the stored row.
        /// </summary>
        public Task<int> SaveDBListAsync(LastDBSave note, int Count)
        {
            if (Count != 0)
            {
                return _database.UpdateAsync(note);
            }

            return _database.InsertAsync(note);
        }

        public Task<int> DeleteDBListAsync(string name)
        {
            return _database.Table<LastDBSave>().Where(i => i.Name == name).DeleteAsync();
        }
    }
}
