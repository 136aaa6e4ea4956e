using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using TimeAndBillingOutlookAddIn;
using Office = Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace AddInExample
{
    /// <summary>
    /// Does the host's part for the calendar add-in: creates it through IEntryPoint, loads it into
    /// the stand-in host's Application (which runs its start-up), lists the toolbar and categories
    /// the start-up added and unloads it.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Outlook.Application application = new Outlook.Application();
            IEntryPoint addIn = new ThisAddIn();
            AddInHost host = new AddInHost(application);
            host.Load(addIn);

            Outlook.Categories categories = application.Session.Categories;
            for (int i = 1; i <= categories.Count; i++)
            {
                Console.WriteLine("Category: " + categories[i].Name);
            }
            Office.CommandBar bar = application.ActiveExplorer().CommandBars["Time Entry"];
            Console.WriteLine("Toolbar '" + bar.Name + "' with " + bar.Controls.Count + " buttons");
            host.Unload(addIn);
        }
    }
}
