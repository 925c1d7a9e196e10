// Stand-in for SQLite.Net-PCL, which no registry serves: the members that 002 and 003 call, handing
// the real work on to sqlite-net-pcl (namespace SQLite).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using SQLite.Net.Interop;

namespace SQLite.Net.Interop
{
    /// <summary>The platform that a connection runs on; sqlite-net-pcl needs none.</summary>
    public interface ISQLitePlatform
    {
    }
}

namespace SQLite.Net.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncrementAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IndexedAttribute : SQLite.IndexedAttribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : SQLite.IgnoreAttribute
    {
    }
}

namespace SQLite.Net
{
    public class SQLiteConnection : SQLite.SQLiteConnection
    {
        public SQLiteConnection(ISQLitePlatform platform, string databasePath) : base(databasePath)
        {
        }

        /// <summary>
        /// sqlite-net-pcl knows keys only by its own attributes; the key of this library's
        /// [PrimaryKey] (always the Id) and [AutoIncrement] are given to it as table flags.
        /// </summary>
        private Type Mapped(Type type)
        {
            var flags = CreateFlags.ImplicitPK;
            if (type.GetRuntimeProperties().Any(p => p.IsDefined(typeof(Attributes.AutoIncrementAttribute))))
                flags |= CreateFlags.AutoIncPK;
            GetMapping(type, flags);
            return type;
        }

        /// <summary>The objects as a list, each of their types mapped.</summary>
        private List<object> MappedAll(IEnumerable objects)
        {
            var list = objects.Cast<object>().ToList();
            list.Select(o => o.GetType()).Distinct().ToList().ForEach(t => Mapped(t));
            return list;
        }

        public new TableQuery<T> Table<T>() where T : new()
        {
            Mapped(typeof(T));
            return new TableQuery<T>(base.Table<T>());
        }

        public new T Get<T>(object pk) where T : new()
        {
            Mapped(typeof(T));
            return base.Get<T>(pk);
        }

        public new int CreateTable<T>() where T : new()
        {
            CreateTable(Mapped(typeof(T)), GetMapping(typeof(T)).CreateFlags);
            return 0;
        }

        public new int DropTable<T>() where T : new()
        {
            return DropTable(GetMapping(Mapped(typeof(T))));
        }

        public new int Insert(object obj)
        {
            Mapped(obj.GetType());
            return base.Insert(obj);
        }

        public new int InsertOrReplace(object obj)
        {
            Mapped(obj.GetType());
            return base.InsertOrReplace(obj);
        }

        public new int Update(object obj)
        {
            Mapped(obj.GetType());
            return base.Update(obj);
        }

        public new int InsertAll(IEnumerable objects)
        {
            return base.InsertAll(MappedAll(objects));
        }

        public int InsertOrReplaceAll(IEnumerable objects)
        {
            return base.InsertAll(MappedAll(objects), "OR REPLACE");
        }

        public new int UpdateAll(IEnumerable objects)
        {
            return UpdateAll(objects, true);
        }

        public new int UpdateAll(IEnumerable objects, bool runInTransaction)
        {
            return base.UpdateAll(MappedAll(objects), runInTransaction);
        }
    }

    /// <summary>
    /// A query on one table: filters and orders run in SQL; anything else is LINQ over the rows.
    /// </summary>
    public class TableQuery<T> : IEnumerable<T>
    {
        private readonly SQLite.TableQuery<T> _query;

        internal TableQuery(SQLite.TableQuery<T> query)
        {
            _query = query;
        }

        public TableQuery<T> Where(Expression<Func<T, bool>> predicate)
        {
            return new TableQuery<T>(_query.Where(predicate));
        }

        public TableQuery<T> OrderByDescending<U>(Expression<Func<T, U>> orderExpr)
        {
            return new TableQuery<T>(_query.OrderByDescending(orderExpr));
        }

        public int Count()
        {
            return _query.Count();
        }

        public T FirstOrDefault()
        {
            return _query.FirstOrDefault();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _query.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
