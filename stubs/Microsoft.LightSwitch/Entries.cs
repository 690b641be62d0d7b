// Stand-in for the host runtime that loads the application's server code (no registry serves it).
// The static entries that generated details classes hand the runtime: names plus delegates, and the
// stubs through which the runtime reaches the data that each entry keeps in one details object.
namespace Microsoft.LightSwitch.Details.Framework.Base
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Microsoft.LightSwitch.Framework.Base;

    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object state);

    public abstract class DetailsEntry
    {
        static readonly Dictionary<Type, List<DetailsEntry>> entries = new Dictionary<Type, List<DetailsEntry>>();

        internal readonly string Name;

        // An entry registers itself, under the type that owns it, when it is constructed.
        internal DetailsEntry(Type owner, string name)
        {
            Name = name;
            lock (entries)
            {
                if (!entries.TryGetValue(owner, out var list))
                    entries[owner] = list = new List<DetailsEntry>();
                list.Add(this);
            }
        }

        // The entries of a type, once the generated static constructors (its own and its DetailsClass's) have made them.
        internal static List<T> Of<T>(Type owner)
        {
            RuntimeHelpers.RunClassConstructor(owner.TypeHandle);
            var details = owner.GetNestedType("DetailsClass", BindingFlags.Public | BindingFlags.NonPublic);
            if (details != null)
                RuntimeHelpers.RunClassConstructor(details.TypeHandle);
            lock (entries)
                return entries.TryGetValue(owner, out var list) ? list.OfType<T>().ToList() : new List<T>();
        }
    }

    public abstract class DetailsEntry<TDetails, TData> : DetailsEntry where TData : class, new()
    {
        readonly DetailsStub<TDetails, TData> stub;

        internal DetailsEntry(string name, DetailsStub<TDetails, TData> stub) : base(typeof(TDetails), name)
        {
            this.stub = stub;
        }

        // The data this entry keeps in one details object, made on first use; it is also the
        // property or method object that the details' sets hand out for the entry.
        internal TData DataOf(TDetails details)
        {
            TData result = null;
            stub((TDetails d, ref TData data, object state) => result = data ?? (data = new TData()), details, null);
            return result;
        }

        internal virtual object GetItem(TDetails details) => DataOf(details);
    }

    public abstract class DetailsSet<TDetails>
    {
        internal TDetails Details;

        protected object GetItem<TData>(DetailsEntry<TDetails, TData> entry) where TData : class, new() => entry.GetItem(Details);

        internal static TSet Of<TSet>(ref TSet set, TDetails details) where TSet : DetailsSet<TDetails>, new()
            => set ?? (set = new TSet { Details = details });
    }

    // What storage and reference properties share: the rules of one property and its column in the store.
    public abstract class EntityValueEntry<TEntity, TDetails, T, TData> : DetailsEntry<TDetails, TData>, Internal.IColumn<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TData : class, new()
    {
        readonly Func<TEntity, bool> computeIsReadOnly;
        readonly Action<TEntity, EntityValidationResultsBuilder> validate;
        internal readonly Func<TDetails, T> GetImplementationValue;
        internal readonly Action<TDetails, T> SetImplementationValue;
        readonly Action<TEntity> onValueChanged;

        internal EntityValueEntry(string name, DetailsStub<TDetails, TData> stub, Func<TEntity, bool> computeIsReadOnly,
            Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, T> getImplementationValue,
            Action<TDetails, T> setImplementationValue, Action<TEntity> onValueChanged) : base(name, stub)
        {
            this.computeIsReadOnly = computeIsReadOnly;
            this.validate = validate;
            GetImplementationValue = getImplementationValue;
            SetImplementationValue = setImplementationValue;
            this.onValueChanged = onValueChanged;
        }

        internal void SetValue(TEntity entity, T value)
        {
            if (Internal.Host.Run(computeIsReadOnly)(entity))
                throw new InvalidOperationException(Name + " is read-only.");
            SetImplementationValue(entity.Details, value);
            Internal.Host.Run(onValueChanged)(entity);
        }

        internal abstract object Read(TDetails details);

        internal abstract void Write(TDetails details, object value);

        string Internal.IColumn<TEntity, TDetails>.Name => Name;

        object Internal.IColumn<TEntity, TDetails>.Read(TDetails details) => Read(details);

        void Internal.IColumn<TEntity, TDetails>.Write(TDetails details, object value) => Write(details, value);

        void Internal.IColumn<TEntity, TDetails>.Validate(TEntity entity) => Internal.Host.Run(validate)(entity, new EntityValidationResultsBuilder());
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Framework.Base;

    public class EntityStorageProperty<TEntity, TDetails, T>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        public sealed class Data : EntityStorageProperty<TEntity, TDetails, T> { }

        public sealed class Entry : EntityValueEntry<TEntity, TDetails, T, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly,
                Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, T> getImplementationValue,
                Action<TDetails, T> setImplementationValue, Action<TEntity> onValueChanged)
                : base(name, stub, computeIsReadOnly, validate, getImplementationValue, setImplementationValue, onValueChanged)
            {
            }

            internal override object Read(TDetails details) => GetImplementationValue(details);

            internal override void Write(TDetails details, object value) => SetImplementationValue(details, (T)value);
        }
    }

    public class EntityReferenceProperty<TEntity, TDetails, TReference>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
        where TReference : class
    {
        // The referenced row's Id, as the store keeps it.
        internal int? Key;

        public sealed class Data : EntityReferenceProperty<TEntity, TDetails, TReference> { }

        public sealed class Entry : EntityValueEntry<TEntity, TDetails, TReference, Data>
        {
            internal readonly Func<TDetails, Internal.IEntityImplementation> GetCoreImplementationValue;
            readonly Action<TDetails> refresh;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TEntity, bool> computeIsReadOnly,
                Action<TEntity, EntityValidationResultsBuilder> validate, Func<TDetails, Internal.IEntityImplementation> getCoreImplementationValue,
                Func<TDetails, TReference> getImplementationValue, Action<TDetails, TReference> setImplementationValue,
                Action<TDetails> refresh, Action<TEntity> onValueChanged)
                : base(name, stub, computeIsReadOnly, validate, getImplementationValue, setImplementationValue, onValueChanged)
            {
                GetCoreImplementationValue = getCoreImplementationValue;
                this.refresh = refresh;
            }

            internal override object Read(TDetails details) => ((Internal.IEntityDetails)GetCoreImplementationValue(details)?.Host)?.Id;

            internal override void Write(TDetails details, object value)
            {
                DataOf(details).Key = (int?)value;
                refresh(details);
            }
        }
    }

    public class EntityCollectionProperty<TEntity, TDetails, TReference>
    {
        internal bool Loaded;

        public sealed class Data : EntityCollectionProperty<TEntity, TDetails, TReference> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, IEnumerable<TReference>> GetReferencedEntities;
            internal readonly Func<TDetails, IEnumerable> GetEntityCollection;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IEnumerable<TReference>> getReferencedEntities,
                Func<TDetails, IEnumerable> getEntityCollection) : base(name, stub)
            {
                GetReferencedEntities = getReferencedEntities;
                GetEntityCollection = getEntityCollection;
            }
        }
    }

    public class EntityCommandSet<TEntity, TDetails> : DetailsSet<TDetails> { }

    public class EntityMethodSet<TEntity, TDetails> : DetailsSet<TDetails> { }

    public class DataServiceEntitySetProperty<TDataService, TDetails, TEntity> where TEntity : class
    {
        internal Microsoft.LightSwitch.Framework.EntitySet<TEntity> Set;

        public sealed class Data : DataServiceEntitySetProperty<TDataService, TDetails, TEntity> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub) { }
        }
    }

    // The by-Id queries: the entity of the set whose Id is the argument.
    public class CreateScalarQueryMethod<TDataService, TDetails, TEntity>
        where TDataService : DataService<TDataService, TDetails>
        where TDetails : DataServiceDetails<TDataService, TDetails>, new()
        where TEntity : class
    {
        TDetails details;
        Entry entry;

        public Invocation CreateInvocation(params object[] arguments) => new Invocation(this, arguments);

        public sealed class Data : CreateScalarQueryMethod<TDataService, TDetails, TEntity> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub) { }

            internal override object GetItem(TDetails details)
            {
                var method = DataOf(details);
                method.details = details;
                method.entry = this;
                return method;
            }
        }

        public sealed class Invocation
        {
            readonly CreateScalarQueryMethod<TDataService, TDetails, TEntity> method;
            readonly object[] arguments;

            internal Invocation(CreateScalarQueryMethod<TDataService, TDetails, TEntity> method, object[] arguments)
            {
                this.method = method;
                this.arguments = arguments;
            }

            public TEntity Execute()
            {
                var matches = method.details.SetOf<TEntity>().Query()
                    .Where(e => Equals(((Internal.IEntityObject)e).Details.Id, arguments[0]));
                return method.entry.Name.EndsWith("_SingleOrDefault") ? matches.SingleOrDefault() : matches.Single();
            }
        }
    }

    public class DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService>
    {
        internal TDataService Service;

        public sealed class Data : DataWorkspaceDataServiceProperty<TDataWorkspace, TDetails, TDataService> { }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            public Entry(string name, DetailsStub<TDetails, Data> stub) : base(name, stub) { }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server
{
    using System;
    using System.Linq.Expressions;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Internal;

    // The data service's rules for one entity set, indexed by EntityState (reading, inserting, updating, deleting).
    public sealed class EntitySetEntry<TDataService, TEntity> : DetailsEntry, ISetRules<TEntity>
    {
        readonly Func<TDataService, bool>[] can;
        readonly Action<TDataService, TEntity>[] before;
        readonly Action<TDataService, TEntity>[] after;
        readonly Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate;
        readonly Func<TDataService, Expression<Func<TEntity, bool>>> filter;

        public EntitySetEntry(string name, Func<TDataService, bool> canInsert, Func<TDataService, bool> canUpdate,
            Func<TDataService, bool> canDelete, Func<TDataService, bool> canRead,
            Action<TDataService, TEntity> inserting, Action<TDataService, TEntity> inserted,
            Action<TDataService, TEntity> updating, Action<TDataService, TEntity> updated,
            Action<TDataService, TEntity> deleting, Action<TDataService, TEntity> deleted,
            Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate,
            Func<TDataService, Expression<Func<TEntity, bool>>> filter) : base(typeof(TDataService), name)
        {
            can = new[] { canRead, canInsert, canUpdate, canDelete };
            before = new[] { null, inserting, updating, deleting };
            after = new[] { null, inserted, updated, deleted };
            this.validate = validate;
            this.filter = filter;
        }

        string ISetRules<TEntity>.Name => Name;

        bool ISetRules<TEntity>.Can(object service, EntityState state) => Host.Run(can[(int)state])((TDataService)service);

        void ISetRules<TEntity>.Validate(object service, TEntity entity)
            => Host.Run(validate)((TDataService)service, entity, new EntitySetValidationResultsBuilder());

        void ISetRules<TEntity>.Before(object service, TEntity entity, EntityState state) => Host.Run(before[(int)state])((TDataService)service, entity);

        void ISetRules<TEntity>.After(object service, TEntity entity, EntityState state) => Host.Run(after[(int)state])((TDataService)service, entity);

        Expression<Func<TEntity, bool>> ISetRules<TEntity>.Filter(object service) => Host.Run(filter)((TDataService)service);
    }

    public sealed class OperationEntry<TDataService> : DetailsEntry, IOperationRules
    {
        readonly Func<TDataService, bool, bool> canExecute;
        readonly Action<TDataService, object[]> executing;
        readonly Action<TDataService, object[]> executed;
        readonly Action<TDataService, object[], Exception> failed;

        public OperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing,
            Action<TDataService, object[]> executed, Action<TDataService, object[], Exception> failed) : base(typeof(TDataService), name)
        {
            this.canExecute = canExecute;
            this.executing = executing;
            this.executed = executed;
            this.failed = failed;
        }

        string IOperationRules.Name => Name;

        bool IOperationRules.CanExecute(object service, bool result) => Host.Run(canExecute)((TDataService)service, result);

        void IOperationRules.Executing(object service, object[] arguments) => Host.Run(executing)((TDataService)service, arguments);

        void IOperationRules.Executed(object service, object[] arguments) => Host.Run(executed)((TDataService)service, arguments);

        void IOperationRules.Failed(object service, object[] arguments, Exception exception)
            => Host.Run(failed)((TDataService)service, arguments, exception);
    }

    public sealed class QueryEntry<TDataService> : DetailsEntry, IQueryRules
    {
        readonly Action<TDataService, QueryExecutingDescriptor> executing;
        readonly Action<TDataService, QueryExecutedDescriptor> executed;
        readonly Action<TDataService, QueryExecuteFailedDescriptor> failed;

        public QueryEntry(Action<TDataService, QueryExecutingDescriptor> executing, Action<TDataService, QueryExecutedDescriptor> executed,
            Action<TDataService, QueryExecuteFailedDescriptor> failed) : base(typeof(TDataService), "Query")
        {
            this.executing = executing;
            this.executed = executed;
            this.failed = failed;
        }

        void IQueryRules.Executing(object service) => Host.Run(executing)((TDataService)service, new QueryExecutingDescriptor());

        void IQueryRules.Executed(object service) => Host.Run(executed)((TDataService)service, new QueryExecutedDescriptor());

        void IQueryRules.Failed(object service) => Host.Run(failed)((TDataService)service, new QueryExecuteFailedDescriptor());
    }
}
