// Stands in for the add-in runtime that the calendar host program loads add-ins with
// (Microsoft.VisualStudio.Tools.Applications.Runtime, Microsoft.VisualStudio.Tools.Office,
// Microsoft.Office.Tools, Microsoft.Office.Tools.Outlook). A plain stand-in with the members this
// project calls; AddInHost does what the host does when it loads and unloads an add-in.
using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>What the runtime calls on an add-in, in this order; OnShutdown on unload.</summary>
    public interface IEntryPoint
    {
        void Initialize(IServiceProvider hostContext);

        void InitializeDataBindings();

        void FinishInitialization();

        void OnShutdown();
    }

    /// <summary>Hands out the host's objects (the host context offers it as a service).</summary>
    public interface IHostItemProvider
    {
        object GetHostObject(Type primaryType, string primaryCookie);
    }

    /// <summary>A document's data cache; add-ins have none.</summary>
    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }

        void FillCachedData(object hostItem);

        void StartCaching(object hostItem, string memberName);

        void StopCaching(object hostItem, string memberName);

        bool IsCached(object hostItem, string memberName);

        bool NeedsFill(object hostItem, string memberName);
    }

    /// <summary>Marks the class the runtime starts.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; }
    }

    /// <summary>
    /// Loads add-ins into a host application the way the host does, so that the add-in's
    /// Application is the one given here.
    /// </summary>
    public sealed class AddInHost : IServiceProvider, IHostItemProvider
    {
        private readonly object _application;

        public AddInHost(object application)
        {
            _application = application;
        }

        /// <summary>Initialize, InitializeDataBindings, then FinishInitialization (which raises Startup).</summary>
        public void Load(IEntryPoint addIn)
        {
            addIn.Initialize(this);
            addIn.InitializeDataBindings();
            addIn.FinishInitialization();
        }

        /// <summary>OnShutdown, which raises Shutdown.</summary>
        public void Unload(IEntryPoint addIn)
        {
            addIn.OnShutdown();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IHostItemProvider) ? this : null;
        }

        public object GetHostObject(Type primaryType, string primaryCookie)
        {
            if (!primaryType.IsInstanceOfType(_application))
            {
                throw new ArgumentException("The host has no " + primaryType.Name + " '" + primaryCookie + "'.");
            }
            return _application;
        }
    }
}

namespace Microsoft.VisualStudio.Tools.Office
{
    /// <summary>Marks an entry point as an add-in of the host program.</summary>
    public interface IOfficeEntryPoint
    {
    }
}

namespace Microsoft.Office.Tools
{
    /// <summary>The add-in's task panes; the add-ins here show none.</summary>
    public sealed class CustomTaskPaneCollection : IDisposable
    {
        public CustomTaskPaneCollection(IHostItemProvider hostItemProvider, IServiceProvider hostContext,
            string primaryCookie, object container, string identifier)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    /// <summary>
    /// Base of an add-in: the runtime's calls reach the protected overridables; OnStartup and
    /// OnShutdown raise Startup and Shutdown.
    /// </summary>
    public class OutlookAddIn : IEntryPoint
    {
        protected OutlookAddIn(string primaryCookie, string identifier)
        {
        }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        protected IServiceProvider HostContext { get; private set; }

        protected IHostItemProvider ItemProvider { get; private set; }

        /// <summary>Null: an add-in has no document cache.</summary>
        protected ICachedDataProvider DataHost => null;

        protected T GetHostItem<T>(Type primaryType, string primaryCookie)
        {
            return (T)ItemProvider.GetHostObject(primaryType, primaryCookie);
        }

        protected virtual void Initialize()
        {
        }

        protected virtual void InitializeDataBindings()
        {
        }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }

        protected void BeginInit()
        {
        }

        protected void EndInit()
        {
        }

        void IEntryPoint.Initialize(IServiceProvider hostContext)
        {
            HostContext = hostContext;
            ItemProvider = (IHostItemProvider)hostContext.GetService(typeof(IHostItemProvider));
            Initialize();
        }

        void IEntryPoint.InitializeDataBindings()
        {
            InitializeDataBindings();
        }

        void IEntryPoint.FinishInitialization()
        {
            FinishInitialization();
        }

        void IEntryPoint.OnShutdown()
        {
            OnShutdown();
        }
    }
}
