/*
 * Reads go through Execute and writes through ExecuteWrite, which both pick the session.
 * LoadFilter and LoadAll build their query in CreateCriteria. CreateCriteria turns each
 * CriteriaParameter's dotted path into an aliased property with ResolvePath, sharing one alias map
 * across all parameters, and converts its value with ConvertValue. Store saves and falls back to a
 * merge when the session already holds that row. The non-generic IBaseDAO members cast their
 * arguments and delegate to the typed methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ISFramework.Data.Common;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Metadata;
using NHibernate.Transform;
using NHibernate.Type;
using Spring.Data.NHibernate.Support;

namespace ISFramework.Data.Spring
{
    /// <summary>
    /// NHibernate data access for entities of type T. It works in the session that an open SessionScope binds
    /// to the thread, else in a session of its own for the call; every write is committed at once.
    /// </summary>
    public class HibernateDAO<T, TKey> : IBaseDAO<T, TKey> where T : class
    {
        /// <summary>
        /// Must be set before use; SaveOrUpdateAndReload reads class metadata from it even when a
        /// session is bound.
        /// </summary>
        public ISessionFactory SessionFactory { get; set; }

        /// <summary>
        /// A bound session is used and left open for its owner; otherwise a new session is disposed
        /// after the work, so entities returned from that path are detached.
        /// </summary>
        protected TResult Execute<TResult>(Func<ISession, TResult> work)
        {
            ISession bound = SessionScope.CurrentSession;
            if (bound != null)
            {
                return work(bound);
            }
            using (ISession session = SessionFactory.OpenSession())
            {
                return work(session);
            }
        }

        protected void ExecuteWrite(Action<ISession> work)
        {
            Execute(session =>
            {
                // Inside an active outer transaction the work is only flushed, leaving commit or
                // rollback to whoever began it; otherwise a new transaction is committed, and if
                // the work throws, the transaction is disposed uncommitted and rolled back.
                if (session.GetCurrentTransaction() != null && session.GetCurrentTransaction().IsActive)
                {
                    work(session);
                    session.Flush();
                    // The result only satisfies Execute's Func signature.
                    return true;
                }
                using (ITransaction transaction = session.BeginTransaction())
                {
                    work(session);
                    transaction.Commit();
                }
                return true;
            });
        }

        public virtual IList<T> LoadAll()
        {
            return LoadFilter(null);
        }

        public virtual T LoadByKey(TKey key)
        {
            // A null key returns null without opening a session; for a value-type TKey the test is
            // never true. Get returns null when no row has that key.
            return key == null ? null : Execute(session => session.Get<T>(key));
        }

        public virtual IList<T> LoadFilter(CriteriaParameters criteria)
        {
            // Null criteria give every row, ordered by key.
            return Execute(session => CreateCriteria(session, criteria).List<T>());
        }

        public virtual void SaveOrUpdate(T entity)
        {
            Store(entity);
        }

        public virtual T SaveOrUpdateAndReload(T entity)
        {
            T stored = Store(entity);
            // The key is read from the instance Store returned, which may be a merged copy rather
            // than the argument.
            object key = SessionFactory.GetClassMetadata(typeof(T)).GetIdentifier(stored);
            if (SessionScope.CurrentSession != null)
            {
                // Refresh re-reads the row into the same instance, so values the database set on
                // save become visible.
                SessionScope.CurrentSession.Refresh(stored);
                return stored;
            }
            // Without a bound session the row is fetched again in a new session, so the caller
            // gets a different instance from the one passed in.
            return Execute(session => session.Get<T>(key));
        }

        public virtual void Delete(T entity)
        {
            // Contains tells whether this session holds the instance; a detached one is merged
            // first so the session deletes its own copy.
            ExecuteWrite(session => session.Delete(session.Contains(entity) ? entity : session.Merge(entity)));
        }

        /// <summary>
        /// Saves the entity with its cascaded children and returns the instance the session holds: the entity
        /// itself, or a merged copy when the session already holds another instance of that row.
        /// </summary>
        protected virtual T Store(T entity)
        {
            // Stays the argument unless a merge replaces it.
            T stored = entity;
            ExecuteWrite(session =>
            {
                try
                {
                    session.SaveOrUpdate(entity);
                }
                catch (NonUniqueObjectException)
                {
                    // NonUniqueObjectException means the session already holds another instance
                    // with this key; Merge copies this state onto that instance and returns it.
                    stored = session.Merge(entity);
                }
            });
            return stored;
        }

        /// <summary>A criteria query over T with the given criteria, ordered by them and then by key.</summary>
        protected ICriteria CreateCriteria(ISession session, CriteriaParameters criteria)
        {
            ICriteria query = session.CreateCriteria<T>();
            IClassMetadata metadata = session.SessionFactory.GetClassMetadata(typeof(T));
            // Shared by all parameters, so two criteria through the same path reuse one join.
            Dictionary<string, string> aliases = new Dictionary<string, string>();
            bool joinsCollection = false;
            foreach (CriteriaParameter parameter in criteria ?? new CriteriaParameters())
            {
                IType type;
                string property = ResolvePath(session, query, metadata, parameter.PropertyName, aliases, ref joinsCollection, out type);
                // Converted to the resolved property's type, e.g. the string "12" becomes 12 for
                // an int column.
                object value = ConvertValue(parameter.Value, type);
                switch (parameter.Kind)
                {
                    case CriteriaKind.Equal:
                        // A null value becomes IS NULL, since an equality with null would match no
                        // row.
                        query.Add(value == null ? Restrictions.IsNull(property) : Restrictions.Eq(property, value));
                        break;
                    case CriteriaKind.Like:
                        // Like applies only to string properties and uses the unconverted value as
                        // text; any other type falls back to equality.
                        query.Add(type.ReturnedClass == typeof(string)
                            ? Restrictions.InsensitiveLike(property, Convert.ToString(parameter.Value), MatchMode.Anywhere)
                            : Restrictions.Eq(property, value));
                        break;
                    case CriteriaKind.NotNull:
                        query.Add(Restrictions.IsNotNull(property));
                        break;
                    case CriteriaKind.LowerBound:
                        // A date lower bound is cut to midnight, so a value at 14:30 still
                        // includes that whole day.
                        query.Add(Restrictions.Ge(property, value is DateTime ? ((DateTime)value).Date : value));
                        break;
                    case CriteriaKind.UpperBound:
                        // A date upper bound becomes "before midnight of the next day", so a value
                        // at 09:00 includes every time on that day.
                        query.Add(value is DateTime
                            ? Restrictions.Lt(property, ((DateTime)value).Date.AddDays(1))
                            : Restrictions.Le(property, value));
                        break;
                    case CriteriaKind.OrderAscending:
                        query.AddOrder(Order.Asc(property));
                        break;
                    case CriteriaKind.OrderDescending:
                        query.AddOrder(Order.Desc(property));
                        break;
                }
            }
            // The key order comes after any requested order, as a tie-breaker that keeps results
            // in a stable order.
            query.AddOrder(Order.Asc(Projections.Id()));
            if (joinsCollection)
            {
                // Inner joins to a collection repeat the root row once per matching element; this
                // removes the repeats after loading.
                query.SetResultTransformer(Transformers.DistinctRootEntity);
            }
            return query;
        }

        /// <summary>
        /// Turns a dotted path into a criteria property: every reference or collection on the way, and a
        /// collection at the end, is joined under an alias; an entity at the end is compared by its key.
        /// </summary>
        private static string ResolvePath(ISession session, ICriteria query, IClassMetadata metadata, string path,
            Dictionary<string, string> aliases, ref bool joinsCollection, out IType type)
        {
            // Trace "A.B.C" with references A and B and a plain C: A is joined as a0, "a0.B" as
            // a1, and "a1.C" is returned.
            string[] segments = path.Split('.');
            string prefix = null;
            IClassMetadata current = metadata;
            type = null;
            for (int i = 0; i < segments.Length; i++)
            {
                string segment = segments[i];
                string property = prefix == null ? segment : prefix + "." + segment;
                // The key segment takes its type from the identifier metadata instead of
                // GetPropertyType.
                bool isKey = segment == current.IdentifierPropertyName;
                type = isKey ? current.IdentifierType : current.GetPropertyType(segment);
                bool last = i == segments.Length - 1;
                // Collections are always joined; a reference is joined only mid-path, because a
                // reference at the end is compared directly.
                if (type.IsCollectionType || (type.IsEntityType && !last))
                {
                    string alias;
                    if (!aliases.TryGetValue(property, out alias))
                    {
                        // Aliases are numbered in order of first use (a0, a1, …), and each is
                        // cached under its full aliased path.
                        alias = "a" + aliases.Count;
                        aliases[property] = alias;
                        query.CreateAlias(property, alias, NHibernate.SqlCommand.JoinType.InnerJoin);
                    }
                    // Records that a collection was joined, so CreateCriteria removes duplicate
                    // roots.
                    joinsCollection |= type.IsCollectionType;
                    // For a collection, the element's entity type is used to look up metadata for
                    // the next segment.
                    IType elementType = type.IsCollectionType
                        ? ((CollectionType)type).GetElementType((NHibernate.Engine.ISessionFactoryImplementor)session.SessionFactory)
                        : type;
                    current = session.SessionFactory.GetClassMetadata(elementType.ReturnedClass);
                    prefix = alias;
                    if (last)
                    {
                        // A collection at the end is compared by its element's key; setting type
                        // to the key type makes ConvertValue turn an entity value into that key.
                        type = current.IdentifierType;
                        return alias + "." + current.IdentifierPropertyName;
                    }
                }
                else if (last)
                {
                    return property;
                }
                else
                {
                    // A plain value mid-path only lengthens the dotted prefix; no join is made,
                    // and current stays on the same class.
                    prefix = property;
                }
            }
            return prefix;
        }

        /// <summary>The value as the property's type: an entity at a key path gives its key, numbers are converted.</summary>
        private static object ConvertValue(object value, IType type)
        {
            // Entity-typed properties keep the value as given, and so does a null value or unknown
            // type.
            if (value == null || type == null || type.IsEntityType)
            {
                return value;
            }
            ISFramework.Model.Item item = value as ISFramework.Model.Item;
            if (item != null)
            {
                // An entity given for a key-typed path is replaced by its key value.
                return item.KeyValue;
            }
            // Nullable types are unwrapped, so an int? column converts the value to int.
            Type target = Nullable.GetUnderlyingType(type.ReturnedClass) ?? type.ReturnedClass;
            if (target.IsInstanceOfType(value) || !(value is IConvertible))
            {
                return value;
            }
            // The invariant culture makes "1.5" parse with a dot whatever the thread culture is; a
            // value that cannot be converted throws here.
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }

        IList IBaseDAO.LoadObjects(CriteriaParameters criteria)
        {
            return (IList)LoadFilter(criteria);
        }

        object IBaseDAO.LoadObjectByKey(object key)
        {
            // The key is converted to TKey first, e.g. a long 5 for an int key becomes int 5.
            return key == null ? null : LoadByKey((TKey)Convert.ChangeType(key, typeof(TKey)));
        }

        object IBaseDAO.SaveObject(object entity)
        {
            // Returns the saved and reloaded instance, which may not be the object passed in.
            return SaveOrUpdateAndReload((T)entity);
        }

        void IBaseDAO.DeleteObject(object entity)
        {
            Delete((T)entity);
        }
    }
}
