using System.Collections;
using ISFactory_nHib._Test;
using ISFramework.Data;
using Spring.Context;
using Spring.Context.Support;

namespace ISFactory.Tests
{
    /// <summary>
    /// The program's Spring context, built once for the test run from src/App.config, seeded as src/Program.cs
    /// seeds it at start: every prefabricate, then the test filler.
    /// </summary>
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
                        Filler filler = (Filler)context.GetObject("TestFiller");
                        if (!filler.DoFillDefault)
                        {
                            filler.DoFill = true;
                            filler.FillIt();
                        }
                    }
                    return context;
                }
            }
        }

        /// <summary>The prefix with a random suffix, for names and keys no other test uses.</summary>
        public static string Unique(string prefix)
        {
            return prefix + System.Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static T Get<T>(string name)
        {
            return (T)Context.GetObject(name);
        }
    }
}
