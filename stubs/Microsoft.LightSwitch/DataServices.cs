// Stand-in for the host runtime that loads the application's server code (no registry serves it).
// Data services, data workspaces, and the bases of the generated implementation classes.
namespace Microsoft.LightSwitch.Framework.Base
{
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.Details.Framework.Base;

    public abstract class DataService<TDataService, TDetails> : IDataService
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        protected DataService()
        {
            Details = new TDetails { Service = (TDataService)this };
        }

        public TDetails Details { get; }

        IDataServiceDetails IDataService.Details => Details;

        public void SaveChanges() => Details.Save();
    }

    public abstract class DataWorkspace<TDataWorkspace, TDetails> : IDataWorkspace
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        public TDetails Details { get; } = new TDetails();
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Internal;

    public abstract class DataServiceDetails<TDataService, TDetails> : IDataServiceDetails, IDataServiceRuntime
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
    {
        internal TDataService Service;
        readonly List<IEntitySetRuntime> sets = new List<IEntitySetRuntime>();
        IDataServiceImplementation implementation;

        public IDataWorkspace DataWorkspace { get; private set; }

        public static EntitySet<TEntity> GetValue<TEntity>(TDataService dataService, DataServiceEntitySetProperty<TDataService, TDetails, TEntity>.Entry entry)
            where TEntity : class
        {
            var data = entry.DataOf(dataService.Details);
            if (data.Set == null)
            {
                data.Set = new EntitySet<TEntity>(dataService.Details, entry.Name);
                dataService.Details.sets.Add(data.Set);
            }
            return data.Set;
        }

        internal EntitySet<T> SetOf<T>() where T : class
            => GetValue(Service, DetailsEntry.Of<DataServiceEntitySetProperty<TDataService, TDetails, T>.Entry>(typeof(TDetails)).Single());

        // SaveChanges: the operation's rules around the store write of every set's changes.
        internal void Save()
        {
            var type = Service.GetType();
            var operation = DetailsEntry.Of<IOperationRules>(type).Single(o => o.Name == "SaveChanges");
            var arguments = new object[0];
            if (!operation.CanExecute(Service, true))
                throw new UnauthorizedAccessException("SaveChanges is not allowed.");
            operation.Executing(Service, arguments);
            try
            {
                var store = Store.For(type);
                // Each set writes straight into the in-memory store with no transaction, so rows
                // written before an exception stay stored; LightSwitch saves a data service's
                // changes in one transaction, which an exception rolls back.
                lock (store)
                    foreach (SavePhase phase in Enum.GetValues(typeof(SavePhase)))
                        foreach (var set in sets)
                            set.Save(phase, store);
            }
            catch (Exception exception)
            {
                operation.Failed(Service, arguments, exception);
                throw;
            }
            operation.Executed(Service, arguments);
        }

        IDataService IDataServiceRuntime.DataService => Service;

        IDataServiceImplementation IDataServiceRuntime.Implementation => implementation;

        void IDataServiceRuntime.Attach(IDataWorkspace dataWorkspace, IDataServiceImplementation implementation)
        {
            DataWorkspace = dataWorkspace;
            this.implementation = implementation;
        }

        EntitySet<T> IDataServiceRuntime.SetOf<T>() => SetOf<T>();
    }

    public abstract class DataServiceDetails<TDataService, TDetails, TProperties, TMethods> : DataServiceDetails<TDataService, TDetails>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails, TProperties, TMethods>, new()
        where TProperties : DataServicePropertySet<TDataService, TDetails>, new()
        where TMethods : DataServiceMethodSet<TDataService, TDetails>, new()
    {
        TProperties properties;
        TMethods methods;

        public TProperties Properties => DetailsSet<TDetails>.Of(ref properties, (TDetails)this);

        public TMethods Methods => DetailsSet<TDetails>.Of(ref methods, (TDetails)this);
    }

    public abstract class DataServicePropertySet<TDataService, TDetails> : DetailsSet<TDetails> { }

    public abstract class DataServiceMethodSet<TDataService, TDetails> : DetailsSet<TDetails> { }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails>, new()
    {
        // Each workspace gets its data service, and the service's implementation, once from the application's factory.
        public static TDataService GetValue<TDataService>(TDataWorkspace dataWorkspace,
            DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>.Entry entry) where TDataService : class, IDataService
        {
            var data = entry.DataOf(dataWorkspace.Details);
            if (data.Service == null)
            {
                var service = (TDataService)Host.DataServiceFactory.CreateDataService(typeof(TDataService));
                ((IDataServiceRuntime)service.Details).Attach(dataWorkspace, Host.DataServiceFactory.CreateDataServiceImplementation(service));
                data.Service = service;
            }
            return data.Service;
        }
    }

    public abstract class DataWorkspaceDetails<TDataWorkspace, TDetails, TProperties> : DataWorkspaceDetails<TDataWorkspace, TDetails>
        where TDataWorkspace : DataWorkspace<TDataWorkspace, TDetails>
        where TDetails : DataWorkspaceDetails<TDataWorkspace, TDetails, TProperties>, new()
        where TProperties : DataWorkspacePropertySet<TDataWorkspace, TDetails>, new()
    {
        TProperties properties;

        public TProperties Properties => DetailsSet<TDetails>.Of(ref properties, (TDetails)this);
    }

    public abstract class DataWorkspacePropertySet<TDataWorkspace, TDetails> : DetailsSet<TDetails> { }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    using System;
    using System.Configuration;
    using System.Data.Common;
    using System.Data.EntityClient;
    using System.Data.Objects;

    // The endpoint through which the host serves a data service.
    public abstract class DataService<TDataService> where TDataService : class, IDataService
    {
        protected abstract IDataService GetDataService(IDataWorkspace dataWorkspace);

        public TDataService DataServiceFor(IDataWorkspace dataWorkspace) => (TDataService)GetDataService(dataWorkspace);
    }

    public abstract class DataServiceImplementation<TObjectContext> : Internal.IDataServiceImplementation where TObjectContext : ObjectContext
    {
        protected DataServiceImplementation(IDataService dataService) { }

        protected virtual object CreateObject(Type type) => Activator.CreateInstance(type);

        protected abstract TObjectContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        Internal.IEntityImplementation Internal.IDataServiceImplementation.CreateEntityImplementation<T>()
            => (Internal.IEntityImplementation)CreateEntityImplementation<T>();

        // The entity connection string: provider, metadata, and the named connection string setting as the provider's.
        protected string GetEntityConnectionString(string connectionStringName, string metadata, string providerName, bool multipleActiveResultSets)
        {
            var provider = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.ConnectionStrings[connectionStringName].ConnectionString };
            if (multipleActiveResultSets)
                provider["MultipleActiveResultSets"] = true;
            return new EntityConnectionStringBuilder { Provider = providerName, Metadata = metadata, ProviderConnectionString = provider.ConnectionString }.ConnectionString;
        }
    }

    public abstract class DataServiceFactory : Internal.IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
            => throw new NotSupportedException("No data service of type " + dataServiceType);

        protected virtual Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
            => throw new NotSupportedException("No implementation for the data service " + typeof(TDataService));

        IDataService Internal.IDataServiceFactory.CreateDataService(Type dataServiceType) => CreateDataService(dataServiceType);

        Internal.IDataServiceImplementation Internal.IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
            => CreateDataServiceImplementation(dataService);
    }
}
