/*
 * Wraps a single SQLite database of children, their guardians and identification marks, device
 * contacts, logs and per-parent settings behind task-returning query and save methods. The
 * constructor must run first because it creates every table before any query. Shared access goes
 * through the lazily filled Current instance. Several methods block on other queries with Result
 * to decide between insert and update, or to stitch guardians and marks onto each child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelteVel.Models;
using SQLite;
using Xamarin.Forms;

namespace BelteVel.DB
{
    public class FendaLixDatabase
    {
        public static FendaLixDatabase _Current;
        /// <summary>
        /// The first read fills _Current from the dependency service's FendaLixDB.Database, and
        /// later reads return that same stored instance.
        /// </summary>
        public static FendaLixDatabase Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = BelteVel.DependencyService.FendaLixDB.Database;
                }
                return _Current;
            }
        }

        readonly SQLiteAsyncConnection database;
        public FendaLixDatabase(string dbPath)
        {
            // The second argument is sqlite-net's storeDateTimeAsTicks flag, so DateTime columns
            // are stored as ticks.
            database = new SQLiteAsyncConnection(dbPath, true);
            try
            {
                // Each Wait blocks the constructor until that table exists or has been migrated,
                // so no query can run against a missing table.
                database.CreateTableAsync<ChildModel>().Wait();
                database.CreateTableAsync<GuardianInfo>().Wait();
                database.CreateTableAsync<IdentificationMarkModel>().Wait();
                database.CreateTableAsync<Contact>().Wait();
                database.CreateTableAsync<Log>().Wait();
                database.CreateTableAsync<SettingModel>().Wait();
            }
            catch (Exception)
            {

                throw;
            }
           
        }

        #region query methods
        public Task<List<GuardianInfo>> GetChildGuardian(int childID)
        {
            return database.Table<GuardianInfo>().Where(i => i.ChildId == childID).ToListAsync();
        }
        public Task<List<IdentificationMarkModel>> GetChildIdentificationMarks(int childID)
        {
            return database.Table<IdentificationMarkModel>().Where(i => i.ChildId == childID).ToListAsync();
        }
        public Task<List<ChildModel>> GetItemsAsync()
        {
            return database.Table<ChildModel>().ToListAsync();
        }

		/// <summary>
		/// At most one row is expected per parent; FirstOrDefaultAsync yields null when the parent
		/// has none.
		/// </summary>
		public Task<SettingModel> GetSettingByParentID(long ParentID)
		{
			return database.Table<SettingModel>().Where(s=>s.ParentID == ParentID).FirstOrDefaultAsync();
		}

        public Task<int> SaveSettingAsync(SettingModel item)
        {
            // Blocks until the lookup finishes. Copying the found Id makes UpdateAsync, which
            // matches on primary key, overwrite that parent's existing row instead of adding a
            // second one.
            var setting = GetSettingByParentID(item.ParentID).Result;
            if (setting != null)
            {
                item.Id = setting.Id;
                return database.UpdateAsync(item);
            }

            return database.InsertAsync(item);
        }
        public Task<ChildModel> GetItemAsync(int id)
        {
            return database.Table<ChildModel>().Where(i => i.ChildId == id).FirstOrDefaultAsync();
        }

		public Task<IdentificationMarkModel> GetChildMarks(int childId)
		{
			return database.Table<IdentificationMarkModel>().Where(i => i.ChildId == childId).FirstOrDefaultAsync();
		}

        /// <summary>
        /// A ChildId of 0 marks an unsaved child and leads to an insert. For example, ChildId 7
        /// leads to an update of row 7.
        /// </summary>
        public Task<int> SaveItemAsync(ChildModel item)
        {
            if (item.ChildId != 0)
            {
                return database.UpdateAsync(item);
            }
            else
            {
                return database.InsertAsync(item);
            }
        }
        /// <summary>
        /// Same rule as for children, keyed on GuardianId.
        /// </summary>
        public Task<int> SaveItemAsync(GuardianInfo item)
        {
            if (item.GuardianId != 0)
            {
                return database.UpdateAsync(item);
            }
            else
            {
                return database.InsertAsync(item);
            }
        }

        public Task<int> InsertAsync<T>(T item)
        {
            return database.InsertAsync(item);
        }

        public Task<int> UpdateAsync<T>(T item)
        {
            return database.UpdateAsync(item);
        }
        public Task<int> InsertAllAsync<T>(List<T> items)
        {
            return database.InsertAllAsync(items);
        }

        public Task<int> InsertUpdateContactAsync(List<Contact> items)
        {
            Task<int> retVal = null;
            foreach (var contact in items)
            {
                // A contact is matched by Number. Matches already marked IsContactsPushedToSoldazo
                // are left unchanged. Only the task of the last write is returned, so the result
                // is null for an empty list or when no write happened.
                var con = GetContactsByNumber(contact.Number).Result;
                if (con != null)
                {
                    if (!con.IsContactsPushedToSoldazo)
                    {
                        // The stored row is updated; the device contact's Id is the contacts provider's.
                        contact.Id = con.Id;
                        retVal = UpdateAsync(contact);
                    }
                }
                else
                    retVal = InsertAsync(contact);
            }
            return retVal;
        }
        public Task<int> UpdateAllAsync<T>(List<T> items)
        {
            return database.UpdateAllAsync(items);
        }

        public Task<int> DeleteIdentificationItemAsync(IdentificationMarkModel item)
        {
            return database.DeleteAsync(item);
        }
        public Task<int> DeleteItemAsync(ChildModel item)
        {
            return database.DeleteAsync(item);
        }

        public Task<List<ChildModel>> GetChildrenByParentID(long parentId)
        {
            // IsDeleted can be null, and null counts as not deleted, so only rows explicitly
            // flagged true are hidden.
            return database.Table<ChildModel>().Where(c => c.ParentId==parentId && (c.IsDeleted == null || c.IsDeleted == false)).ToListAsync();
        }
        public Task<int> GetChildCountByParentId(int parentId)
        {
            // Unlike GetChildrenByParentID, this count includes children flagged as deleted.
            return database.Table<ChildModel>().Where(c => c.ParentId == parentId).CountAsync();
        }

        public Task<int> GetContactCount()
        {
            return database.Table<Contact>().CountAsync();
        }

        public Task<List<Contact>> GetContacts()
        {
            return database.Table<Contact>().ToListAsync();
        }

        public Task<List<Contact>> GetContactsToUpload()
        {
            // Lists only contacts still waiting to be pushed, which are the rows
            // InsertUpdateContactAsync may still overwrite.
            return database.Table<Contact>().Where(c => c.IsContactsPushedToSoldazo == false).ToListAsync();
        }

        public Task<Contact> GetContactsByNumber(string number)
        {
            try
            {
                // An exception raised while building the query yields null in place of a task.
                return database.Table<Contact>().Where(c => c.Number == number).FirstOrDefaultAsync();
            }
            catch (Exception)
            {

                return null;
            }
        }

        #endregion

        /// <summary>
        /// Builds full child records: the non-deleted children of the parent, each with its
        /// guardians and identification marks appended from two more queries per child.
        /// </summary>
        public Task<List<ChildModel>> GetChildDetailByParentId(long parentId)
        {
            var ret = GetChildrenByParentID(parentId).Result;
            // With n children this runs 1 + 2n blocking queries. For example, three children cost
            // seven round trips.
            foreach (var child in ret) {
                child.Guardians.AddRange(GetChildGuardian(child.ChildId).Result);
                child.IdentificationMarks.AddRange(GetChildIdentificationMarks(child.ChildId).Result);
            }
            // All the loading above has already run synchronously. The task only hands back the
            // finished list.
            return Task.Run(() =>
            {
                return ret;
            });
        }
    }
}
