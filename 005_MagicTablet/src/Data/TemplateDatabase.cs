/*
 * Keeps templates and ring-pen size settings, alongside drawings, in one SQLite file behind a
 * single async connection, with the three tables created synchronously in the constructor. Each
 * Save method inserts a row whose ID is 0 and updates any other. Templates are matched on
 * TemplateName for single lookups and deletes and on DesignTemplate for type lists, so those two
 * columns drive most template queries.
 */
using MagicTablet.Models;
using System;
using System.Collections.Generic;
using SQLite;
using System.Threading.Tasks;

namespace MagicTablet.Data
{
    public class TemplateDatabase
    {
		readonly SQLiteAsyncConnection _tmeplateDatabase;

		public TemplateDatabase(string dbPath)
		{
			_tmeplateDatabase = new SQLiteAsyncConnection(dbPath);
			_tmeplateDatabase.CreateTableAsync<Draws>().Wait();
			_tmeplateDatabase.CreateTableAsync<TemplateSampleData>().Wait();
            // Blocking here guarantees all three tables exist before any query, at the cost of
            // holding the calling thread.
            _tmeplateDatabase.CreateTableAsync<RingPenSizeData>().Wait();
        }

		/// <summary>
		/// Clears Draws, then templates, then ring-pen sizes, blocking until each delete completes.
		/// </summary>
		public void DeleteTempletAllAsync()
		{
			   _tmeplateDatabase.DeleteAllAsync<Draws>().Wait();
               _tmeplateDatabase.DeleteAllAsync<TemplateSampleData>().Wait();
               _tmeplateDatabase.DeleteAllAsync<RingPenSizeData>().Wait();
        }

		public Task<List<Draws>> GetDrawsAsync()
		{
			return _tmeplateDatabase.Table<Draws>().ToListAsync();
		}

		public Task<Draws> GetDrawsAsync(int id)
		{
			return _tmeplateDatabase.Table<Draws>().Where(i => i.ID == id).FirstOrDefaultAsync();
		}

		public Task<List<Draws>> GetDrawsAsync(string Name)
		{
			return _tmeplateDatabase.Table<Draws>().Where(i => i.Name == Name).ToListAsync();
		}
		public Task<int> SaveDrawsAsync(Draws note)
		{
			if (note.ID != 0)
			{
				return _tmeplateDatabase.UpdateAsync(note);
			}

			return _tmeplateDatabase.InsertAsync(note);
		}
		public Task<int> DeleteDrawsAsync(Draws note)
		{
			return _tmeplateDatabase.DeleteAsync(note);
		}

        public Task<int> DeleteDrawsAsync(string name)
        {
            return _tmeplateDatabase.Table<Draws>().Where(i => i.Name == name).DeleteAsync();
        }


        ///////////////////////////////////////////
        /////templete data ////
        ///////////////////////////////////////////
        public Task<List<TemplateSampleData>> GetTempleListAsync()
        {
            return _tmeplateDatabase.Table<TemplateSampleData>().ToListAsync();
        }
        public Task<TemplateSampleData> GetTempleListAsync(string name)
        {
            // Returns only the first template with this TemplateName, or null when none matches.
            return _tmeplateDatabase.Table<TemplateSampleData>().Where(i => i.TemplateName == name).FirstOrDefaultAsync();
        }
        public Task<List<TemplateSampleData>> GetTempleListAsync(string type, bool flag)
        {
            // Filters on DesignTemplate, not TemplateName, returning an empty list when no
            // template has that type.
            return _tmeplateDatabase.Table<TemplateSampleData>().Where(i => i.DesignTemplate == type).ToListAsync();
        }
        public Task<TemplateSampleData> GetTempleListAsync(int id)
        {
            return _tmeplateDatabase.Table<TemplateSampleData>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }
		public async Task<int> GetTempleListAsyncCount(string type)
		{
			// Loads every matching row and counts them in memory; for a type with no templates the
			// count is 0.
			var Lib = await GetTempleListAsync(type,false);
			int count = Lib.Count;
			return count;
		}

		public Task<int> SaveTempleListAsync(TemplateSampleData note)
        {
            if (note.ID != 0)
            {
                return _tmeplateDatabase.UpdateAsync(note);
            }

            return _tmeplateDatabase.InsertAsync(note);
        }
        public Task<int> UpdateTempleListAsync(TemplateSampleData note)
        {
			// Always updates, even for ID 0, unlike SaveTempleListAsync, so note must already be
			// stored under its key.
			return _tmeplateDatabase.UpdateAsync(note);
		}
        public Task<int> DeleteTempleListAsync(string name)
        {
            return _tmeplateDatabase.Table<TemplateSampleData>().Where(i => i.TemplateName == name).DeleteAsync();
        }
        public Task<int> DeleteTempleListAsync(TemplateSampleData note)
        {
            return _tmeplateDatabase.DeleteAsync(note);
        }
        ///////////////////////////////////////////
        /////// RingPen Parameter /////////////
        ///////////////////////////////////////////
        public Task<List<RingPenSizeData>> GetRingPenListAsync()
        {
            return _tmeplateDatabase.Table<RingPenSizeData>().ToListAsync();
        }
        public Task<List<RingPenSizeData>> GetRingPenListAsync(int idx)
        {
            // Returns a list rather than one row, empty when no ring-pen entry has that ID.
            return _tmeplateDatabase.Table<RingPenSizeData>().Where(i => i.ID == idx).ToListAsync();
        }
        public Task<int> SaveRingPenListAsync(RingPenSizeData note)
        {
            if (note.ID != 0)
            {
                return _tmeplateDatabase.UpdateAsync(note);
            }

            return _tmeplateDatabase.InsertAsync(note);
        }
        public Task<int> DeleteRingPenListAsync(int idx)
        {
            // Deletes by ID through a query and returns how many rows were removed, 0 if the ID is
            // absent.
            return _tmeplateDatabase.Table<RingPenSizeData>().Where(i => i.ID == idx).DeleteAsync();
        }
        public Task<int> DeleteRingPenListAsync(RingPenSizeData note)
        {
            return _tmeplateDatabase.DeleteAsync(note);
        }
    }
}
