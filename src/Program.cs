/*
 * Starts the application. It shows a splash screen and loads the Spring context. When NHibernate
 * is configured to generate the schema, it seeds the database. It then runs the login form taken
 * from the context.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Spring.Context.Support;
using ISFramework.Data;
using ISFramework.Windows.Forms;
using Spring.Context;
using ISFramework.Core.XMLProcessing;
using Spring.Data.NHibernate;
using ISFactory_nHib._Test;

namespace ISFactory_nHib
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
        {

            SplashScreen SplashForm = new SplashScreen();
            SplashForm.Show();
            // Refresh paints the splash at once, because no message loop is running yet while the
            // context loads.
            SplashForm.Refresh();

            IApplicationContext appContext = ContextRegistry.GetContext();

            LocalSessionFactoryObject SessionFactory;

            // The & prefix asks Spring for the factory object itself rather than the session
            // factory it produces, so that its HibernateProperties can be read.
            SessionFactory = appContext.GetObjectsOfType(typeof(LocalSessionFactoryObject))["&SessionFactory"] as LocalSessionFactoryObject;
            
            if (SessionFactory.HibernateProperties.Contains("hbm2ddl.auto"))//jen pokud je v konfiguraci nhibernatu zadáno automatické naplnění DB schematu
            {                
                foreach (System.Collections.DictionaryEntry item in appContext.GetObjectsOfType(typeof(ISFramework.Data.IPrefabricates)))
                {
                    ((IPrefabricates)item.Value).CreatePrefabricates();
                }

                Filler TestFiller = appContext.GetObject("TestFiller") as Filler;
                // The filler runs here only when its DoFillDefault flag is false, and DoFill is
                // forced on before FillIt is called.
                if (TestFiller.DoFillDefault == false)
                {
                    TestFiller.DoFill = true;
                    TestFiller.FillIt();
                }
                
            }
            ISForm LoginForm = appContext.GetObject("LoginForm") as ISForm;
            SplashForm.Close();
            Application.EnableVisualStyles();
            Application.Run(LoginForm);
            
        }
    }
}
