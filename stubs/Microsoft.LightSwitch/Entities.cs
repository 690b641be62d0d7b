// Stand-in for the host runtime that loads the application's server code (no registry serves it).
// Entities, their details and the entity sets of a data service, with an in-memory store in place of SQL Server.
namespace Microsoft.LightSwitch.Framework.Base
{
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Internal;

    public abstract class EntityObject<TEntity, TDetails> : IEntityObject
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        protected EntityObject(EntitySet<TEntity> entitySet)
        {
            Details = new TDetails { Entity = (TEntity)this, EntitySet = entitySet };
        }

        public TDetails Details { get; }

        IEntityDetails IEntityObject.Details => Details;

        public void Delete() => Details.EntitySet?.Delete((TEntity)this);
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

    public abstract class EntityDetails<TEntity, TDetails> : IEntityImplementationHost, IEntityDetails
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails>, new()
    {
        static List<IColumn<TEntity, TDetails>> columns;

        internal TEntity Entity;
        internal IEntityImplementation Implementation;
        internal EntityState State = EntityState.Detached;

        public EntitySet<TEntity> EntitySet { get; internal set; }

        internal bool IsLive => State != EntityState.Deleted && State != EntityState.Detached;

        // The storage and reference properties: the entity's columns in the store.
        static List<IColumn<TEntity, TDetails>> Columns => columns ?? (columns = DetailsEntry.Of<IColumn<TEntity, TDetails>>(typeof(TDetails)));

        static IColumn<TEntity, TDetails> Column(string name) => Columns.Single(c => c.Name == name);

        public sealed class Entry : DetailsEntry, IEntityType<TEntity>
        {
            readonly Func<EntitySet<TEntity>, TEntity> createNew;
            readonly Action<TEntity> created;

            // Validation reports no errors here, so whether an entity may be saved with errors never arises.
            public Entry(Func<EntitySet<TEntity>, TEntity> createNew, Action<TEntity> created, Func<TEntity, bool> allowSaveWithErrors)
                : base(typeof(TEntity), typeof(TEntity).Name)
            {
                this.createNew = createNew;
                this.created = created;
            }

            TEntity IEntityType<TEntity>.CreateNew(EntitySet<TEntity> entitySet) => createNew(entitySet);

            void IEntityType<TEntity>.Created(TEntity entity) => Host.Run(created)(entity);
        }

        public static void Initialize(TEntity entity)
        {
            var details = entity.Details;
            details.Implementation = details.EntitySet != null
                ? details.EntitySet.Service.Implementation.CreateEntityImplementation<TEntity>()
                : (IEntityImplementation)Activator.CreateInstance(Host.TypeMapping.GetImplementationType(typeof(TEntity)));
            details.Implementation.Initialize(details);
        }

        public static T GetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry)
            => entry.GetImplementationValue(entity.Details);

        public static void SetValue<T>(TEntity entity, EntityStorageProperty<TEntity, TDetails, T>.Entry entry, T value)
            => entry.SetValue(entity, value);

        public static T GetValue<T>(TEntity entity, EntityReferenceProperty<TEntity, TDetails, T>.Entry entry) where T : class
            => entry.GetImplementationValue(entity.Details);

        public static void SetValue<T>(TEntity entity, EntityReferenceProperty<TEntity, TDetails, T>.Entry entry, T value) where T : class
            => entry.SetValue(entity, value);

        public static EntityCollection<T> GetValue<T>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, T>.Entry entry)
            => new EntityCollection<T>(() => entry.GetReferencedEntities(entity.Details));

        // The entities of the referenced set, read as a query, that the collection holds.
        public static IDataServiceQueryable<T> GetQuery<T>(TEntity entity, EntityCollectionProperty<TEntity, TDetails, T>.Entry entry) where T : class
            => new EntityCollection<T>(() =>
            {
                var all = entity.Details.EntitySet.Service.SetOf<T>().Query();
                var referenced = entry.GetReferencedEntities(entity.Details).ToList();
                return all.Where(referenced.Contains);
            });

        // A change that the implementation entity reports makes a saved entity a modified one.
        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            if (State == EntityState.Unchanged)
                State = EntityState.Modified;
        }

        EntityState IEntityDetails.State { get => State; set => State = value; }

        int IEntityDetails.Id
        {
            get => (int)Column("Id").Read((TDetails)this);
            set => Column("Id").Write((TDetails)this, value);
        }

        void IEntityDetails.Load(IDictionary<string, object> row)
        {
            foreach (var column in Columns)
                column.Write((TDetails)this, row[column.Name]);
        }

        void IEntityDetails.Validate()
        {
            foreach (var column in Columns)
                column.Validate(Entity);
        }

        IDictionary<string, object> IEntityDetails.Row(byte[] version)
        {
            Column("RowVersion").Write((TDetails)this, version);
            return Columns.ToDictionary(c => c.Name, c => c.Read((TDetails)this));
        }
    }

    public abstract class EntityDetails<TEntity, TDetails, TImplementation, TProperties, TCommands, TMethods> : EntityDetails<TEntity, TDetails>
        where TEntity : EntityObject<TEntity, TDetails>
        where TDetails : EntityDetails<TEntity, TDetails, TImplementation, TProperties, TCommands, TMethods>, new()
        where TProperties : EntityPropertySet<TEntity, TDetails>, new()
        where TCommands : EntityCommandSet<TEntity, TDetails>, new()
        where TMethods : EntityMethodSet<TEntity, TDetails>, new()
    {
        TProperties properties;
        TCommands commands;
        TMethods methods;

        public TImplementation ImplementationEntity => (TImplementation)Implementation;

        public TProperties Properties => DetailsSet<TDetails>.Of(ref properties, (TDetails)this);

        public TCommands Commands => DetailsSet<TDetails>.Of(ref commands, (TDetails)this);

        public TMethods Methods => DetailsSet<TDetails>.Of(ref methods, (TDetails)this);

        public TReference GetImplementationValue<TReference, TReferenceDetails>(EntityReferenceProperty<TEntity, TDetails, TReference>.Entry entry,
            ref EntityReferenceProperty<TEntity, TDetails, TReference>.Data data)
            where TReference : EntityObject<TReference, TReferenceDetails>
            where TReferenceDetails : EntityDetails<TReference, TReferenceDetails>, new()
            => (entry.GetCoreImplementationValue((TDetails)this)?.Host as TReferenceDetails)?.Entity;

        public void SetImplementationValue<TReference, TReferenceDetails>(EntityReferenceProperty<TEntity, TDetails, TReference>.Entry entry,
            ref EntityReferenceProperty<TEntity, TDetails, TReference>.Data data, Action<TImplementation, IEntityImplementation> setter, TReference value)
            where TReference : EntityObject<TReference, TReferenceDetails>
            where TReferenceDetails : EntityDetails<TReference, TReferenceDetails>, new()
            => setter(ImplementationEntity, value?.Details.Implementation);

        // Points the reference at the entity whose Id the store keeps for it.
        public void RefreshNavigationProperty<TReference>(EntityReferenceProperty<TEntity, TDetails, TReference>.Entry entry,
            ref EntityReferenceProperty<TEntity, TDetails, TReference>.Data data) where TReference : class
        {
            var key = data?.Key;
            entry.SetImplementationValue((TDetails)this, key == null ? null : EntitySet.Service.SetOf<TReference>().Find(key.Value));
        }

        // The live entities of the implementation entity's collection, once the referenced set's saved rows are read.
        public IEnumerable<TReference> GetReferencedEntities<TReference, TReferenceDetails>(EntityCollectionProperty<TEntity, TDetails, TReference>.Entry entry,
            ref EntityCollectionProperty<TEntity, TDetails, TReference>.Data data)
            where TReference : EntityObject<TReference, TReferenceDetails>
            where TReferenceDetails : EntityDetails<TReference, TReferenceDetails>, new()
        {
            if (data == null)
                data = new EntityCollectionProperty<TEntity, TDetails, TReference>.Data();
            if (!data.Loaded && EntitySet != null)
            {
                EntitySet.Service.SetOf<TReference>().All();
                data.Loaded = true;
            }
            return entry.GetEntityCollection((TDetails)this).Cast<IEntityImplementation>()
                .Select(i => (TReferenceDetails)i.Host).Where(d => d.IsLive).Select(d => d.Entity).ToList();
        }
    }

    public abstract class EntityPropertySet<TEntity, TDetails> : DetailsSet<TDetails> { }
}

namespace Microsoft.LightSwitch.Framework
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Internal;

    public sealed class EntitySetDetails
    {
        internal EntitySetDetails(IDataService dataService)
        {
            DataService = dataService;
        }

        public IDataService DataService { get; }
    }

    // One data service's set in one workspace: the saved rows it has read and its own unsaved changes.
    public sealed class EntitySet<T> : IEnumerable<T>, IEntitySetRuntime where T : class
    {
        readonly Dictionary<int, T> loaded = new Dictionary<int, T>();
        readonly List<T> added = new List<T>();
        List<KeyValuePair<T, EntityState>> saving;
        internal readonly IDataServiceRuntime Service;
        readonly string name;

        internal EntitySet(IDataServiceRuntime service, string name)
        {
            Service = service;
            this.name = name;
            Details = new EntitySetDetails(service.DataService);
        }

        public EntitySetDetails Details { get; }

        static IEntityDetails DetailsOf(T entity) => ((IEntityObject)entity).Details;

        static IEntityType<T> type;

        static IEntityType<T> Type => type ?? (type = DetailsEntry.Of<IEntityType<T>>(typeof(T)).Single());

        ISetRules<T> Rules => DetailsEntry.Of<ISetRules<T>>(Service.DataService.GetType()).Single(r => r.Name == name);

        Store Store => Store.For(Service.DataService.GetType());

        public T AddNew()
        {
            var entity = Type.CreateNew(this);
            DetailsOf(entity).State = EntityState.Added;
            added.Add(entity);
            Type.Created(entity);
            return entity;
        }

        internal void Delete(T entity)
        {
            var details = DetailsOf(entity);
            if (details.State == EntityState.Added)
            {
                added.Remove(entity);
                details.State = EntityState.Detached;
            }
            else
                details.State = EntityState.Deleted;
        }

        public IEnumerator<T> GetEnumerator() => Query().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal List<T> Query()
        {
            var service = Service.DataService;
            var rules = Rules;
            var query = DetailsEntry.Of<IQueryRules>(service.GetType()).Single();
            if (!rules.Can(service, EntityState.Unchanged))
                throw new UnauthorizedAccessException("Reading " + name + " is not allowed.");
            query.Executing(service);
            try
            {
                var filter = rules.Filter(service);
                var result = filter == null ? All() : All().Where(filter.Compile()).ToList();
                query.Executed(service);
                return result;
            }
            catch (Exception)
            {
                query.Failed(service);
                throw;
            }
        }

        // The saved rows, as this workspace has changed them, and its added entities.
        internal List<T> All()
            => Store.Rows(name).Select(row => Materialize(row.Key, row.Value)).Where(e => DetailsOf(e).State != EntityState.Deleted).Concat(added).ToList();

        internal T Find(int id)
        {
            if (loaded.TryGetValue(id, out var entity))
                return entity;
            var row = Store.Row(name, id);
            return row == null ? null : Materialize(id, row);
        }

        T Materialize(int id, IDictionary<string, object> row)
        {
            if (loaded.TryGetValue(id, out var entity))
                return entity;
            entity = Type.CreateNew(this);
            loaded[id] = entity;
            DetailsOf(entity).Load(row);
            DetailsOf(entity).State = EntityState.Unchanged;
            return entity;
        }

        void IEntitySetRuntime.Save(SavePhase phase, Store store)
        {
            if (phase == SavePhase.Check)
                saving = loaded.Values.Concat(added).Select(e => new KeyValuePair<T, EntityState>(e, DetailsOf(e).State))
                    .Where(c => c.Value != EntityState.Unchanged).ToList();
            var service = Service.DataService;
            var rules = Rules;
            foreach (var change in saving)
            {
                var entity = change.Key;
                var details = DetailsOf(entity);
                var state = change.Value;
                switch (phase)
                {
                    case SavePhase.Check:
                        if (!rules.Can(service, state))
                            throw new UnauthorizedAccessException(state + " " + name + " is not allowed.");
                        if (state != EntityState.Deleted)
                        {
                            rules.Validate(service, entity);
                            details.Validate();
                        }
                        break;
                    case SavePhase.Before:
                        rules.Before(service, entity, state);
                        break;
                    case SavePhase.Key:
                        if (state == EntityState.Added)
                            details.Id = store.NextId(name);
                        break;
                    // Rows are written and removed without comparing the entity's RowVersion with
                    // the stored one, so a row that another workspace changed in the meantime is
                    // overwritten. LightSwitch instead detects the conflict and throws a
                    // ConcurrencyException.
                    case SavePhase.Write:
                        if (state == EntityState.Deleted)
                            store.Remove(name, details.Id);
                        else
                            store.Put(name, details.Id, details.Row(store.NextVersion()));
                        break;
                    case SavePhase.After:
                        rules.After(service, entity, state);
                        added.Remove(entity);
                        if (state == EntityState.Deleted)
                        {
                            loaded.Remove(details.Id);
                            details.State = EntityState.Detached;
                        }
                        else
                        {
                            loaded[details.Id] = entity;
                            details.State = EntityState.Unchanged;
                        }
                        break;
                }
            }
        }
    }

    public sealed class EntityCollection<T> : IDataServiceQueryable<T>
    {
        readonly Func<IEnumerable<T>> entities;

        internal EntityCollection(Func<IEnumerable<T>> entities)
        {
            this.entities = entities;
        }

        public IEnumerator<T> GetEnumerator() => entities().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Microsoft.LightSwitch.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using Microsoft.LightSwitch.Framework;

    // Indexes the rules of EntitySetEntry: reading, inserting, updating, deleting.
    internal enum EntityState { Unchanged, Added, Modified, Deleted, Detached }

    internal enum SavePhase { Check, Before, Key, Write, After }

    internal interface IEntityObject
    {
        IEntityDetails Details { get; }
    }

    internal interface IEntityDetails
    {
        EntityState State { get; set; }

        int Id { get; set; }

        void Load(IDictionary<string, object> row);

        void Validate();

        IDictionary<string, object> Row(byte[] version);
    }

    internal interface IColumn<TEntity, TDetails>
    {
        string Name { get; }

        object Read(TDetails details);

        void Write(TDetails details, object value);

        void Validate(TEntity entity);
    }

    internal interface IEntityType<T> where T : class
    {
        T CreateNew(EntitySet<T> entitySet);

        void Created(T entity);
    }

    internal interface ISetRules<TEntity>
    {
        string Name { get; }

        bool Can(object service, EntityState state);

        void Validate(object service, TEntity entity);

        void Before(object service, TEntity entity, EntityState state);

        void After(object service, TEntity entity, EntityState state);

        Expression<Func<TEntity, bool>> Filter(object service);
    }

    internal interface IOperationRules
    {
        string Name { get; }

        bool CanExecute(object service, bool result);

        void Executing(object service, object[] arguments);

        void Executed(object service, object[] arguments);

        void Failed(object service, object[] arguments, Exception exception);
    }

    internal interface IQueryRules
    {
        void Executing(object service);

        void Executed(object service);

        void Failed(object service);
    }

    internal interface IDataServiceRuntime
    {
        IDataService DataService { get; }

        IDataServiceImplementation Implementation { get; }

        void Attach(IDataWorkspace dataWorkspace, IDataServiceImplementation implementation);

        EntitySet<T> SetOf<T>() where T : class;
    }

    internal interface IEntitySetRuntime
    {
        void Save(SavePhase phase, Store store);
    }

    // The application's database: one per data service class for the life of the process.
    internal sealed class Store
    {
        static readonly Dictionary<Type, Store> stores = new Dictionary<Type, Store>();

        readonly Dictionary<string, SortedDictionary<int, IDictionary<string, object>>> tables = new Dictionary<string, SortedDictionary<int, IDictionary<string, object>>>();
        readonly Dictionary<string, int> lastIds = new Dictionary<string, int>();
        long version;

        internal static Store For(Type dataServiceType)
        {
            lock (stores)
            {
                if (!stores.TryGetValue(dataServiceType, out var store))
                    stores[dataServiceType] = store = new Store();
                return store;
            }
        }

        SortedDictionary<int, IDictionary<string, object>> Table(string set)
        {
            if (!tables.TryGetValue(set, out var table))
                tables[set] = table = new SortedDictionary<int, IDictionary<string, object>>();
            return table;
        }

        internal List<KeyValuePair<int, IDictionary<string, object>>> Rows(string set)
        {
            lock (this)
                return Table(set).ToList();
        }

        internal IDictionary<string, object> Row(string set, int id)
        {
            lock (this)
                return Table(set).TryGetValue(id, out var row) ? row : null;
        }

        internal int NextId(string set)
        {
            lock (this)
            {
                lastIds.TryGetValue(set, out var id);
                return lastIds[set] = id + 1;
            }
        }

        internal byte[] NextVersion()
        {
            lock (this)
            {
                var bytes = BitConverter.GetBytes(++version);
                Array.Reverse(bytes);
                return bytes;
            }
        }

        internal void Put(string set, int id, IDictionary<string, object> row)
        {
            lock (this)
                Table(set)[id] = row;
        }

        internal void Remove(string set, int id)
        {
            lock (this)
                Table(set).Remove(id);
        }
    }
}
