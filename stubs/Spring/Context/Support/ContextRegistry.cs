// Stand-in for Spring.NET's ContextRegistry (Spring.NET is served by no registry here): the one
// application context, read from the <spring><objects> section of the running program's config file.
using System;
using System.Xml;

namespace Spring.Context.Support
{
    public static class ContextRegistry
    {
        private static readonly object sync = new object();
        private static IApplicationContext context;

        public static IApplicationContext GetContext()
        {
            lock (sync)
            {
                if (context == null)
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    XmlElement objects = document.SelectSingleNode("/configuration/spring/objects") as XmlElement;
                    if (objects == null)
                    {
                        throw new InvalidOperationException("The config file has no <spring><objects> section.");
                    }
                    ConfigApplicationContext created = new ConfigApplicationContext(objects);
                    context = created;
                    created.CreateSingletons();
                }
                return context;
            }
        }
    }
}
