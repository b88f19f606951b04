/*
 * Stores the single app user and gift codes in a local SQLite file, and steps that user through
 * the in-memory tip catalogue in Tips. Each method opens its own short-lived connection on
 * databasePath and disposes it before returning, so no connection is shared between calls. The
 * constructor must run first. It creates the tables and seeds one user row, which GetActiveUser,
 * GetTodaysTip and the tip navigation all read as the first row of the User table. GetTip saves
 * the last shown tip id and time on that row, and each TipView built here is also stored in the
 * static CachedTipView.
 */
using HelpfulTips.Models;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace HelpfulTips {
    public class LocalDbManager {
        private readonly string databasePath;
        /// <summary>
        /// Shared by all instances and overwritten with the last TipView built by GetTodaysTip or
        /// GetTip.
        /// </summary>
        public static TipView CachedTipView { get; set; }

        /// <summary>
        /// Guards only InitializeDb on this instance; the other methods never take this lock.
        /// </summary>
        private object locker = new object();

        public LocalDbManager(string databasePath) {
            this.databasePath = databasePath;
            InitializeDb();
        }

        private void InitializeDb() {
            using(var db = new SQLiteConnection(databasePath)) {
                lock(locker) {
                    // AllImplicit lets sqlite-net infer the key and indexes from property names,
                    // and AutoIncPK makes the integer key auto-increment.
                    var createFlags = CreateFlags.AllImplicit | CreateFlags.AutoIncPK;
                    db.CreateTable<User>(createFlags);
                    db.CreateTable<GiftCode>(createFlags);

                    // Seeds exactly one row when the table is empty, so later FirstOrDefault calls
                    // on User find a row. An existing row is left untouched, and a new one starts
                    // with no culture.
                    if(!db.Table<User>().Any()) {
                        var user = new User() {
                            Id = 1,
                            CultureCode = null
                        };
                        db.Insert(user);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a new list on each call; only these two cultures are offered.
        /// </summary>
        public List<Language> GetLanguages() => new List<Language>
        {
            new Language() {Name = "English", CultureCode="en"},
            new Language() {Name = "Lietuvių", CultureCode="lt"}
        };

        public void UpdateUserInterfaceLanguage(Language language) {
            using(var db = new SQLiteConnection(databasePath)) {
                // Changes the first user row, the one seeded by InitializeDb. With no row,
                // FirstOrDefault yields null and the assignment throws.
                var user = db.Table<User>().FirstOrDefault();
                user.CultureCode = language.CultureCode;
                db.Update(user);
            }
        }

        public User GetActiveUser() {
            using(var db = new SQLiteConnection(databasePath)) {
                // Returns null when the User table is empty.
                return db.Table<User>().FirstOrDefault();
            }
        }

        /// <summary>
        /// sqlite-net maps the entity by its runtime type and finds the row to change by its
        /// primary key.
        /// </summary>
        public void Update(object entity) {
            using(var db = new SQLiteConnection(databasePath)) {
                db.Update(entity);
            }
        }

        public T Get<T>(int id) where T : new() {
            using(var db = new SQLiteConnection(databasePath)) {
                return db.Get<T>(id);
            }
        }

        public List<T> Get<T>() where T : new() {
            using(var db = new SQLiteConnection(databasePath)) {
                // ToList runs the query before the using block disposes the connection. Returning
                // the deferred query would make it read through a closed connection.
                return db.Table<T>().ToList();
            }
        }

        public void Delete(object entity) {
            using(var db = new SQLiteConnection(databasePath)) {
                db.Delete(entity);
            }
        }

        public void Insert(object entity) {
            using(var db = new SQLiteConnection(databasePath)) {
                db.Insert(entity);
            }
        }

        /// <summary>
        /// Shows the same tip again within one local calendar day and moves forward once the day
        /// changes. Example: tip 5 last seen yesterday gives tip 6 today, and a second call today
        /// returns 6 from the catalogue without writing to the database.
        /// </summary>
        public async Task<TipView> GetTodaysTip(User user = null) {
            if(user == null) {
                user = GetActiveUser();
            }
            // A missing id or time, an id of zero or below, or a date other than today sends the
            // call to GetNextTip, which also records the new tip.
            if(!user.LastSeenTipId.HasValue ||
                user.LastSeenTipId <= 0 ||
                !user.LastSeenTipOn.HasValue ||
                user.LastSeenTipOn.Value.Date != DateTime.Now.Date) {
                //moving to next tip
                return await GetNextTip(user);
            }
            var tip = Tips.TipCodes.Where(f => f.Id == user.LastSeenTipId).FirstOrDefault();

            var tipView = new TipView {
                Id = tip.Id,
                Code = tip.Code,
                CategoryCode = tip.CategoryCode,
                Number = tip.Number,
                SubcategoryCode = tip.SubcategoryCode,
                HeaderCode = tip.HeaderCode,
            };
            LocalDbManager.CachedTipView = tipView;

            return tipView;
        }

        /// <summary>
        /// Both wrappers pass their user on, but GetTip replaces it with the row from
        /// GetActiveUser.
        /// </summary>
        public async Task<TipView> GetNextTip(User user = null) {
            return await GetTip(user, 1);
        }

        public async Task<TipView> GetPreviousTip(User user = null) {
            return await GetTip(user, -1);
        }

        private async Task<TipView> GetTip(User user, int direction) {
            int filterValue;
            user = GetActiveUser();
            using(var db = new SQLiteConnection(databasePath)) {
                Tip tip = null;

                string pleaseSupportUsTipHeaderCode = "PleaseSupportUsMessageHeader";
                string pleaseSupportUsTipCode = "PleaseSupportUsMessage";
                string pleaseSupportUsCategoryCode = "Information";
                string pleaseSupportUsSubcategoryCode = "Information";
                int pleaseSupportUsTipNumber = 0;

                // For free users at the edge of the free range, a support message with Id -100 is
                // returned instead of a tip. It is not saved, so LastSeenTipId keeps its value and
                // the same request keeps returning the message. Example: with MaxFreeId 7 and last
                // seen 7, Next yields the message.
                if(!user.IsPremium)
                    if((user.LastSeenTipId == Tips.MaxFreeId && direction > 0)
                        || (user.LastSeenTipId == Tips.MinId && direction < 0))
                        tip = new Tip { IsFree = true, Id = -100, HeaderCode = pleaseSupportUsTipHeaderCode, Code = pleaseSupportUsTipCode, Number = pleaseSupportUsTipNumber, CategoryCode = pleaseSupportUsCategoryCode, SubcategoryCode = pleaseSupportUsSubcategoryCode };

                if(tip == null) {
                    var maxId = Tips.MaxId;
                    var minId = Tips.MinId;
                    var result = Tips.TipCodes.AsEnumerable();
                    // Free users only see free tips, and their forward end is MaxFreeId.
                    if(!user.IsPremium) {
                        result = result.Where(f => f.IsFree);
                        maxId = Tips.MaxFreeId;
                    }

                    filterValue = 0;

                    // filterValue is an exclusive bound: forward picks ids above it, backward
                    // picks ids below it. A bound of -1 after the end wraps forward to the first
                    // tip, and int.MaxValue before the start wraps backward to the highest.
                    // Example for a premium user: 67 forward gives 1, 1 backward gives 67, and 10
                    // backward gives 9.
                    if(!user.LastSeenTipId.HasValue) {
                        filterValue = -1;
                    } else if(direction > 0 && user.LastSeenTipId == maxId) {
                        filterValue = -1;
                    } else if(direction > 0 && user.LastSeenTipId != maxId) {
                        filterValue = user.LastSeenTipId.Value;
                    } else if(direction < 0 && user.LastSeenTipId == minId) {
                        filterValue = int.MaxValue;
                    } else if(direction < 0 && user.LastSeenTipId != minId) {
                        filterValue = user.LastSeenTipId.Value;
                    }

                    result = result.Where(f => (direction > 0 && f.Id > filterValue) || (direction < 0 && f.Id < filterValue));

                    // The forward pick takes the first match without sorting, so it relies on
                    // TipCodes being in ascending Id order. The backward pick sorts descending to
                    // reach the closest lower id.
                    if(direction > 0)
                        tip = result.FirstOrDefault();
                    else
                        tip = result.OrderByDescending(f => f.Id).FirstOrDefault();

                    // Only a real catalogue tip is saved as the user's position and time, which
                    // GetTodaysTip reads on its next call.
                    user.LastSeenTipOn = DateTime.Now;
                    user.LastSeenTipId = tip.Id;
                    db.Update(user);
                }

                var tipView = new TipView {
                    Id = tip.Id,
                    Code = tip.Code,
                    CategoryCode = tip.CategoryCode,
                    Number = tip.Number,
                    SubcategoryCode = tip.SubcategoryCode,
                    HeaderCode = tip.HeaderCode,
                };
                LocalDbManager.CachedTipView = tipView;

                return tipView;
            }
        }

        /// <summary>
        /// ResourceManager.GetString looks the key up for the current UI culture and returns null
        /// when the key is absent.
        /// </summary>
        public string GetResourceString(string key) {
            return MainResources.ResourceManager
                                .GetString(key);
        }
        public string GetTipResourceString(string key) {
            return TipResources.ResourceManager
                                .GetString(key);
        }
    }
}
