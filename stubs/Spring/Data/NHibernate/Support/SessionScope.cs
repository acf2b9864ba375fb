// Stand-in for Spring.NET's SessionScope (Spring.NET is served by no registry here): binds one NHibernate
// session to the current thread for the block it guards; a scope opened inside another shares its session.
using System;
using global::NHibernate;
using Spring.Context.Support;

namespace Spring.Data.NHibernate.Support
{
    public class SessionScope : IDisposable
    {
        [ThreadStatic]
        private static ISession current;

        private readonly bool owner;

        /// <summary>Uses the session factory of the context's "SessionFactory" object.</summary>
        public SessionScope()
            : this((ISessionFactory)ContextRegistry.GetContext().GetObject("SessionFactory"))
        {
        }

        public SessionScope(ISessionFactory sessionFactory)
        {
            if (current == null)
            {
                current = sessionFactory.OpenSession();
                owner = true;
            }
        }

        /// <summary>The session bound to this thread by an open scope, or null.</summary>
        public static ISession CurrentSession
        {
            get { return current; }
        }

        public void Dispose()
        {
            if (owner && current != null)
            {
                ISession session = current;
                current = null;
                session.Dispose();
            }
        }
    }
}
