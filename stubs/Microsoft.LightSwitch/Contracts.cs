// Stand-in for the host runtime that loads the application's server code (no registry serves it).
// The interfaces through which the host and the generated code meet, written from their callers in src/.
namespace Microsoft.LightSwitch
{
    using System.Collections.Generic;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.Model;

    public interface IDataWorkspace { }

    public interface IDataService
    {
        IDataServiceDetails Details { get; }
    }

    public interface IApplication<TDataWorkspace> { }

    public interface IModule { }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    public interface IDataServiceQueryable<T> : IEnumerable<T> { }

    public sealed class EntityValidationResultsBuilder { }

    public sealed class EntitySetValidationResultsBuilder { }

    public sealed class QueryExecutingDescriptor { }

    public sealed class QueryExecutedDescriptor { }

    public sealed class QueryExecuteFailedDescriptor { }
}

namespace Microsoft.LightSwitch.Details
{
    public interface IDataServiceDetails
    {
        IDataWorkspace DataWorkspace { get; }
    }
}

namespace Microsoft.LightSwitch.Model
{
    // Whatever the host hands in; the application's code calls none of their members.
    public interface IServiceApplicationDefinition { }

    public interface IModuleDefinition { }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher { }
}

namespace Microsoft.LightSwitch.Server
{
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Threading;

    public interface IServerApplication { }

    public interface IServerApplicationContext { }

    public interface IServerApplicationFactory
    {
        IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        IServerApplicationContext CreateContext();
    }
}

namespace Microsoft.LightSwitch.Security
{
    using System.Collections.ObjectModel;

    public static class ApplicationPermissions
    {
        // The one permission that the runtime itself defines.
        public static ReadOnlyCollection<string> AllPermissions { get; } =
            new ReadOnlyCollection<string>(new[] { "Microsoft.LightSwitch.Security:SecurityAdministration" });
    }
}

namespace Microsoft.LightSwitch.Internal
{
    using System;
    using System.Diagnostics;

    public interface IEntityImplementationHost
    {
        void RaisePropertyChanged(string propertyName);
    }

    public interface IEntityImplementation : ServerGenerated.Implementation.IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface IDataServiceImplementation
    {
        IEntityImplementation CreateEntityImplementation<T>();
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    // What the application's MEF exports hand the runtime, and the trace of each generated rule it runs.
    internal static class Host
    {
        internal static IDataServiceFactory DataServiceFactory;
        internal static ITypeMappingProvider TypeMapping;

        internal static T Run<T>(T rule) where T : Delegate
        {
            Trace.WriteLine(rule.Method.Name.TrimStart('_'), "Microsoft.LightSwitch");
            return rule;
        }
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    // The name under which generated data service implementations return entity implementations.
    public interface IEntityImplementation { }
}
