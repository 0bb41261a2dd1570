/*
 * Stores drawings and saved-list entries in one SQLite file through a single async connection,
 * with the Draws and DBSaveList tables created in the constructor before any query runs. Reads,
 * saves and deletes return Tasks for the caller to await, while the constructor and the bulk clear
 * block the calling thread. Both Save methods choose insert or update from the row's ID, and
 * single-row lookups return the first match or null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MagicTablet.Models;
using SQLite;
using Xamarin.Forms.Internals;

namespace MagicTablet.Data
{
    public class DrawDatabase
    {
        readonly SQLiteAsyncConnection _database;

        public DrawDatabase(string dbPath)
        {
            _database = new SQLiteAsyncConnection(dbPath);
            // Wait blocks until each table exists, so later calls never query a missing table;
            // CreateTableAsync leaves an existing table in place.
            _database.CreateTableAsync<Draws>().Wait();
            _database.CreateTableAsync<DBSaveList>().Wait();
        }

        /// <summary>
        /// Runs synchronously, blocking until Draws and then DBSaveList are emptied.
        /// </summary>
        public void DeleteDrawsAllAsync()
        {
            _database.DeleteAllAsync<Draws>().Wait();
            _database.DeleteAllAsync<DBSaveList>().Wait(); ;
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
            // An ID of 0 marks a row not yet stored, so it is inserted; any other ID updates the
            // row with that key.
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



        public Task<List<DBSaveList>> GetDBListAsync()
        {
            return _database.Table<DBSaveList>().ToListAsync();
        }
        public Task<DBSaveList> GetDBListAsync(string name)
        {
            return _database.Table<DBSaveList>().Where(i => i.Name == name).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Returns every row with that name, so a caller can see duplicates that
        /// GetDBListAsync(string) hides by taking only the first.
        /// </summary>
        public Task<List<DBSaveList>> GetDBListCountAsync(string name)
        {
            return _database.Table<DBSaveList>().Where(i => i.Name == name).ToListAsync();
        }

        public Task<DBSaveList> GetDBListAsync(int id)
        {
            return _database.Table<DBSaveList>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }

        public Task<int> SaveDBListAsync(DBSaveList note)
        {
            if (note.ID != 0)
            {
                return _database.UpdateAsync(note);
            }

            return _database.InsertAsync(note);
        }

        public Task<int> DeleteDBListAsync(string name)
        {
            return _database.Table<DBSaveList>().Where(i => i.Name == name).DeleteAsync();
        }
    }
}
