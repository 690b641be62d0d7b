// Stand-in for the host runtime that loads the application's server code (no registry serves it).
// The server application, its context, and the factories that the host finds through MEF exports.
namespace Microsoft.LightSwitch.Details.Framework.Base
{
    using System;

    public abstract class ApplicationDetails<TApplication, TDetails>
    {
        public sealed class Entry : DetailsEntry
        {
            readonly Action<TApplication> initialized;

            public Entry(Action<TApplication> initialized) : base(typeof(TDetails), "Application")
            {
                this.initialized = initialized;
            }

            internal void Initialized(TApplication application) => Internal.Host.Run(initialized)(application);
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    using Microsoft.LightSwitch.Details.Framework.Base;

    public abstract class ServerApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails> { }

    public abstract class ServerApplicationDetails<TApplication, TDetails, TProperties, TCommands, TMethods> : ServerApplicationDetails<TApplication, TDetails>
        where TDetails : ServerApplicationDetails<TApplication, TDetails, TProperties, TCommands, TMethods>
        where TProperties : ServerApplicationPropertySet<TApplication, TDetails>, new()
        where TCommands : ServerApplicationCommandSet<TApplication, TDetails>, new()
        where TMethods : ServerApplicationMethodSet<TApplication, TDetails>, new()
    {
        TProperties properties;
        TCommands commands;
        TMethods methods;

        public TProperties Properties => DetailsSet<TDetails>.Of(ref properties, (TDetails)this);

        public TCommands Commands => DetailsSet<TDetails>.Of(ref commands, (TDetails)this);

        public TMethods Methods => DetailsSet<TDetails>.Of(ref methods, (TDetails)this);
    }

    public abstract class ServerApplicationPropertySet<TApplication, TDetails> : DetailsSet<TDetails> { }

    public abstract class ServerApplicationCommandSet<TApplication, TDetails> : DetailsSet<TDetails> { }

    public abstract class ServerApplicationMethodSet<TApplication, TDetails> : DetailsSet<TDetails> { }
}

namespace Microsoft.LightSwitch.Framework.Server
{
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    internal interface IApplicationStart
    {
        void Start();
    }

    public abstract class ServerApplication<TApplication, TDetails> : IServerApplication, IModule, IApplicationStart
        where TApplication : ServerApplication<TApplication, TDetails>
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher) { }

        public static ServerApplication<TApplication, TDetails> Current { get; private set; }

        // The application becomes the current one, and its Initialized entry runs.
        void IApplicationStart.Start()
        {
            Current = this;
            foreach (var entry in DetailsEntry.Of<ApplicationDetails<TApplication, TDetails>.Entry>(typeof(TDetails)))
                entry.Initialized((TApplication)this);
        }
    }

    public abstract class ServerApplication<TApplication, TDetails, TDataWorkspace> : ServerApplication<TApplication, TDetails>, IApplication<TDataWorkspace>
        where TApplication : ServerApplication<TApplication, TDetails>
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
            : base(applicationDefinition, logicDispatcher)
        {
        }
    }

    public abstract class ServerApplicationContext<TContext, TApplication, TDataWorkspace> : IServerApplicationContext
        where TDataWorkspace : new()
    {
        public TDataWorkspace DataWorkspace { get; } = new TDataWorkspace();
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    using System.ComponentModel.Composition;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    // Composed by the host; it hands the application's other exports on to the runtime.
    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        [Import]
        public IDataServiceFactory DataServiceFactory
        {
            get => Host.DataServiceFactory;
            set => Host.DataServiceFactory = value;
        }

        [Import]
        public ITypeMappingProvider TypeMappingProvider
        {
            get => Host.TypeMapping;
            set => Host.TypeMapping = value;
        }

        IServerApplication IServerApplicationFactory.CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            var application = CreateApplication(applicationDefinition, logicDispatcher);
            ((IApplicationStart)application).Start();
            return application;
        }

        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        public abstract IServerApplicationContext CreateContext();
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    using System;
    using Microsoft.LightSwitch.Model;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string moduleName) { }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}
