using MagicTablet.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MagicTablet.Data.DataBase
{
    /// <summary>
    /// Stores EngravingOption rows. The constructor blocks until the table exists.
    /// </summary>
    public class ToolPathDatabase
    {
        readonly SQLite.SQLiteAsyncConnection _toolPathDatabase;

        public ToolPathDatabase(string dbPath)
        {
            _toolPathDatabase = new SQLite.SQLiteAsyncConnection(dbPath);
            _toolPathDatabase.CreateTableAsync<EngravingOption>().Wait();
        }
        /// <summary>
        /// 전체 하드웨어 설정 -> 툴패스 설정 삭제.
        /// </summary>
        public void DeleteAllToolPathAsync()
        {
            // Blocks until every tool path row is removed.
            _toolPathDatabase.DeleteAllAsync<EngravingOption>().Wait();
        }

        /// <summary>
        /// ID 순서대로 선정.
        /// </summary>
        public Task<List<EngravingOption>> GetToolPathAsync()
        {
            return _toolPathDatabase.Table<EngravingOption>().ToListAsync();
        }

        /// <summary>
        /// ID의 해당된 DB
        /// </summary>
        public Task<EngravingOption> GetToolPathAsync(int id)
        {
            return _toolPathDatabase.Table<EngravingOption>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Name의 해당된 DB
        /// </summary>
        public Task<EngravingOption> GetToolPathAsync(string name)
        {
            // Returns the first match, or null, when several rows share the same name.
            return _toolPathDatabase.Table<EngravingOption>().Where(i => i.Name == name).FirstOrDefaultAsync();
        }

        /// <summary>
        /// DB 툴패스 재생성 및 수정
        /// </summary>
        public Task<int> SaveToolPathAsync(EngravingOption toolpath)
        {
            // An ID of 0 means insert, and any other ID means update. Updating an ID that does not
            // exist changes no rows.
            if (toolpath.ID != 0)
            {
                return _toolPathDatabase.UpdateAsync(toolpath);
            }
            else
            {
                return _toolPathDatabase.InsertAsync(toolpath);
            }
        }

        /// <summary>
        /// DB 툴패스 삭제, ID만 확인
        /// </summary>
        public Task<int> DeleteToolPathAsync(EngravingOption toolpath)
        {
            return _toolPathDatabase.DeleteAsync(toolpath);
        }

        /// <summary>
        /// DB 툴패스 삭제, ID만 확인
        /// </summary>
        public Task<int> DeleteToolPathAsync(int id)
        {
            return _toolPathDatabase.Table<EngravingOption>().Where(i => i.ID == id).DeleteAsync();
        }
    }
}
