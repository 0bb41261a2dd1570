using MagicTablet.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MagicTablet.Data.DataBase
{
    /// <summary>
    /// Holds the TempletSample and TempletSize tables. The constructor blocks until both tables
    /// exist.
    /// </summary>
    public class SelectTempletDatabase
    {
        readonly SQLite.SQLiteAsyncConnection _database;

        public SelectTempletDatabase(string dbPath)
        {
            _database = new SQLite.SQLiteAsyncConnection(dbPath);
            // Wait() blocks the calling thread. Calling this constructor on a UI thread that has a
            // synchronization context can deadlock.
            _database.CreateTableAsync<TempletSample>().Wait();
            _database.CreateTableAsync<TempletSize>().Wait();
        }

        /// <summary>
        /// 전체 선택 템플릿 정보 삭제
        /// </summary>
        public void DeleteSelectTempletAllAsync()
        {
            // Blocks until both tables are empty, despite the Async name.
            _database.DeleteAllAsync<TempletSample>().Wait();
            _database.DeleteAllAsync<TempletSize>().Wait();
        }

        #region 샘플목록
        /// <summary>
        /// ID 순서대로 선정.
        /// </summary>
        public Task<List<TempletSample>> GetSampleAsync()
        {
            return _database.Table<TempletSample>().ToListAsync();
        }

        /// <summary>
        /// ID의 해당된 DB
        /// </summary>
        public Task<TempletSample> GetSampleAsync(int id)
        {
            return _database.Table<TempletSample>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Name의 해당된 DB
        /// </summary>
        public Task<List<TempletSample>> GetSampleAsync(string Name)
        {
            return _database.Table<TempletSample>().Where(i => i.Name == Name).ToListAsync();
        }

        /// <summary>
        /// DB 샘플 재생성 및 수정
        /// </summary>
        public Task<int> SaveSampleAsync(TempletSample sample)
        {
            // An ID of 0 means the sample is new and is inserted. Any other ID updates the
            // matching row.
            if (sample.ID != 0)
            {
                return _database.UpdateAsync(sample);
            }
            else
            {
                return _database.InsertAsync(sample);
            }
        }

        /// <summary>
        /// DB 샘플 삭제, ID만 확인
        /// </summary>
        public Task<int> DeleteSampleAsync(TempletSample sample)
        {
            return _database.DeleteAsync(sample);
        }

        /// <summary>
        /// DB 샘플 삭제, Name만 확인
        /// </summary>
        public Task<int> DeleteSampleAsync(string name)
        {
            return _database.Table<TempletSample>().Where(i => i.Name == name).DeleteAsync();
        }
        #endregion

        #region 샘플 사이즈 목록
        /// <summary>
        /// ID 순서대로 선정.
        /// </summary>
        public Task<List<TempletSize>> GetSizeAsync()
        {
            return _database.Table<TempletSize>().ToListAsync();
        }

        public Task<List<TempletSize>> GetSizeAsync(string name)
        {
            return _database.Table<TempletSize>().Where(i => i.Name == name).ToListAsync();
        }

        /// <summary>
        /// DB 샘플 사이즈 재생성 및 수정
        /// </summary>
        public Task<int> SaveSizeAsync(TempletSize size)
        {
            // Unlike the sample table, a non-empty Name inserts a new row and an empty Name takes
            // the update path.
            if (size.Name != "")
            {
                return _database.InsertAsync(size);
            }
            else
            {
                return _database.UpdateAsync(size);
            }
        }

        /// <summary>
        /// DB 샘플 사이즈 삭제, Name만 확인
        /// </summary>
        public Task<int> DeleteSizeAsync(string name)
        {
            return _database.Table<TempletSize>().Where(i => i.Name == name).DeleteAsync();
        }

        /// <summary>
        /// DB 샘플 사이즈 삭제, Name과 Size 확인
        /// </summary>
        public Task<int> DeleteSizeAsync(string name, string size)
        {
            // Deletes only the rows that match both the name and the size.
            return _database.Table<TempletSize>().Where(i => i.Name == name).Where(i => i.Size == size).DeleteAsync();
        }
        #endregion
    }
}
