using System.Collections;
using ISFramework.Data;
using Spring.Context;
using Spring.Context.Support;

namespace ISFactory.Tests
{
    /// <summary>The program's Spring context, built once for the test run from src/App.config, with the prefabricates created as at start.</summary>
    public static class TestContext
    {
        private static readonly object sync = new object();
        private static bool prepared;

        public static IApplicationContext Context
        {
            get
            {
                lock (sync)
                {
                    IApplicationContext context = ContextRegistry.GetContext();
                    if (!prepared)
                    {
                        prepared = true;
                        foreach (DictionaryEntry item in context.GetObjectsOfType(typeof(IPrefabricates)))
                        {
                            ((IPrefabricates)item.Value).CreatePrefabricates();
                        }
                    }
                    return context;
                }
            }
        }

        public static T Get<T>(string name)
        {
            return (T)Context.GetObject(name);
        }
    }
}
