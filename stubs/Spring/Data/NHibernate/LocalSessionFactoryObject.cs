// Stand-in for Spring.NET's LocalSessionFactoryObject (Spring.NET is served by no registry here): a
// factory object that builds the NHibernate session factory from HibernateProperties and the mappings
// embedded in MappingAssemblies.
using System.Collections;
using System.Reflection;
using Spring.Context;

namespace Spring.Data.NHibernate
{
    public class LocalSessionFactoryObject : IFactoryObject
    {
        private global::NHibernate.ISessionFactory sessionFactory;

        public IDictionary HibernateProperties { get; set; }

        public string[] MappingAssemblies { get; set; }

        public global::NHibernate.Cfg.Configuration Configuration { get; private set; }

        public object GetObject()
        {
            if (sessionFactory == null)
            {
                Configuration = new global::NHibernate.Cfg.Configuration();
                foreach (DictionaryEntry entry in HibernateProperties)
                {
                    Configuration.SetProperty((string)entry.Key, (string)entry.Value);
                }
                foreach (string assembly in MappingAssemblies)
                {
                    Configuration.AddAssembly(Assembly.Load(assembly));
                }
                sessionFactory = Configuration.BuildSessionFactory();
            }
            return sessionFactory;
        }
    }
}
