namespace LightSwitchApplication
{
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public sealed partial class City : EntityObject<City, City.DetailsClass>
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public City() : 
                this(null)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public City(Microsoft.LightSwitch.Framework.EntitySet<City> entitySet) : 
                base(entitySet)
        {
            EntityDetails<City, DetailsClass>.Initialize(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        private Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return (LightSwitchApplication.DataWorkspace)this.Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public int Id
        {
            get
            {
                return EntityDetails<City, DetailsClass>.GetValue<int>(this, DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                EntityDetails<City, DetailsClass>.SetValue<int>(this, DetailsClass.PropertySetProperties.Id, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public string Address
        {
            get
            {
                return EntityDetails<City, DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.Address);
            }
            set
            {
                EntityDetails<City, DetailsClass>.SetValue<string>(this, DetailsClass.PropertySetProperties.Address, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public string Town
        {
            get
            {
                return EntityDetails<City, DetailsClass>.GetValue<string>(this, DetailsClass.PropertySetProperties.Town);
            }
            set
            {
                EntityDetails<City, DetailsClass>.SetValue<string>(this, DetailsClass.PropertySetProperties.Town, value);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public byte[] RowVersion
        {
            get
            {
                return EntityDetails<City, DetailsClass>.GetValue<byte[]>(this, DetailsClass.PropertySetProperties.RowVersion);
            }
            set
            {
                EntityDetails<City, DetailsClass>.SetValue<byte[]>(this, DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public Microsoft.LightSwitch.Framework.EntityCollection<LightSwitchApplication.Client> Clients
        {
            get
            {
                return EntityDetails<City, DetailsClass>.GetValue<LightSwitchApplication.Client>(this, DetailsClass.PropertySetProperties.Clients);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public Microsoft.LightSwitch.IDataServiceQueryable<LightSwitchApplication.Client> ClientsQuery
        {
            get
            {
                return EntityDetails<City, DetailsClass>.GetQuery<LightSwitchApplication.Client>(this, DetailsClass.PropertySetProperties.Clients);
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public sealed partial class DetailsClass : EntityDetails<City, DetailsClass, DetailsClass.IImplementation, DetailsClass.PropertySet, EntityCommandSet<City, DetailsClass>, EntityMethodSet<City, DetailsClass>>
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly EntityDetails<City, DetailsClass>.Entry __CityEntry;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<City, DetailsClass, int>.Data _Id;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<City, DetailsClass, string>.Data _Address;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<City, DetailsClass, string>.Data _Town;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityStorageProperty<City, DetailsClass, byte[]>.Data _RowVersion;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private EntityCollectionProperty<City, DetailsClass, LightSwitchApplication.Client>.Data _Clients;
            
            static DetailsClass()
            {
                __CityEntry = new EntityDetails<City, DetailsClass>.Entry(__City_CreateNew, __City_Created, __City_AllowSaveWithErrors);
                EntityStorageProperty<City, DetailsClass, int>.Entry initializeEntry = PropertySetProperties.Id;
            }
            
            private static City __City_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<City> es)
            {
                return new City(es);
            }
            
            private static void __City_Created(City e)
            {
            }
            
            private static bool __City_AllowSaveWithErrors(City e)
            {
                return false;
            }
            
            public DetailsClass()
            {
            }
            
            public new EntityCommandSet<City, DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            
            public new EntityMethodSet<City, DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            
            public new DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            public sealed partial class PropertySet : EntityPropertySet<City, DetailsClass>
            {
                public PropertySet()
                {
                }
                
                public EntityStorageProperty<City, DetailsClass, int> Id
                {
                    get
                    {
                        return this.GetItem(DetailsClass.PropertySetProperties.Id) as EntityStorageProperty<City, DetailsClass, int>;
                    }
                }
                
                public EntityStorageProperty<City, DetailsClass, string> Address
                {
                    get
                    {
                        return this.GetItem(DetailsClass.PropertySetProperties.Address) as EntityStorageProperty<City, DetailsClass, string>;
                    }
                }
                
                public EntityStorageProperty<City, DetailsClass, string> Town
                {
                    get
                    {
                        return this.GetItem(DetailsClass.PropertySetProperties.Town) as EntityStorageProperty<City, DetailsClass, string>;
                    }
                }
                
                public EntityStorageProperty<City, DetailsClass, byte[]> RowVersion
                {
                    get
                    {
                        return this.GetItem(DetailsClass.PropertySetProperties.RowVersion) as EntityStorageProperty<City, DetailsClass, byte[]>;
                    }
                }
                
                public EntityCollectionProperty<City, DetailsClass, LightSwitchApplication.Client> Clients
                {
                    get
                    {
                        return this.GetItem(DetailsClass.PropertySetProperties.Clients) as EntityCollectionProperty<City, DetailsClass, LightSwitchApplication.Client>;
                    }
                }
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            internal partial class PropertySetProperties
            {
                private static void _Id_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<City, DetailsClass, int>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Id, sf);
                }
                
                private static bool _Id_ComputeIsReadOnly(City e)
                {
                    return false;
                }
                
                private static void _Id_Validate(City e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                private static int _Id_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                
                private static void _Id_SetImplementationValue(DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                
                private static void _Id_OnValueChanged(City e)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<City, DetailsClass, int>.Entry Id = new EntityStorageProperty<City, DetailsClass, int>.Entry("Id", new DetailsStub<DetailsClass, EntityStorageProperty<City, DetailsClass, int>.Data>(_Id_Stub), _Id_ComputeIsReadOnly, _Id_Validate, _Id_GetImplementationValue, _Id_SetImplementationValue, _Id_OnValueChanged);
                
                private static void _Address_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<City, DetailsClass, string>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Address, sf);
                }
                
                private static bool _Address_ComputeIsReadOnly(City e)
                {
                    return false;
                }
                
                private static void _Address_Validate(City e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                private static string _Address_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.Address;
                }
                
                private static void _Address_SetImplementationValue(DetailsClass d, string v)
                {
                    d.ImplementationEntity.Address = v;
                }
                
                private static void _Address_OnValueChanged(City e)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<City, DetailsClass, string>.Entry Address = new EntityStorageProperty<City, DetailsClass, string>.Entry("Address", new DetailsStub<DetailsClass, EntityStorageProperty<City, DetailsClass, string>.Data>(_Address_Stub), _Address_ComputeIsReadOnly, _Address_Validate, _Address_GetImplementationValue, _Address_SetImplementationValue, _Address_OnValueChanged);
                
                private static void _Town_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<City, DetailsClass, string>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Town, sf);
                }
                
                private static bool _Town_ComputeIsReadOnly(City e)
                {
                    return false;
                }
                
                private static void _Town_Validate(City e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                private static string _Town_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.Town;
                }
                
                private static void _Town_SetImplementationValue(DetailsClass d, string v)
                {
                    d.ImplementationEntity.Town = v;
                }
                
                private static void _Town_OnValueChanged(City e)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<City, DetailsClass, string>.Entry Town = new EntityStorageProperty<City, DetailsClass, string>.Entry("Town", new DetailsStub<DetailsClass, EntityStorageProperty<City, DetailsClass, string>.Data>(_Town_Stub), _Town_ComputeIsReadOnly, _Town_Validate, _Town_GetImplementationValue, _Town_SetImplementationValue, _Town_OnValueChanged);
                
                private static void _RowVersion_Stub(DetailsCallback<DetailsClass, EntityStorageProperty<City, DetailsClass, byte[]>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._RowVersion, sf);
                }
                
                private static bool _RowVersion_ComputeIsReadOnly(City e)
                {
                    return false;
                }
                
                private static void _RowVersion_Validate(City e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                
                private static byte[] _RowVersion_GetImplementationValue(DetailsClass d)
                {
                    return d.ImplementationEntity.RowVersion;
                }
                
                private static void _RowVersion_SetImplementationValue(DetailsClass d, byte[] v)
                {
                    d.ImplementationEntity.RowVersion = v;
                }
                
                private static void _RowVersion_OnValueChanged(City e)
                {
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityStorageProperty<City, DetailsClass, byte[]>.Entry RowVersion = new EntityStorageProperty<City, DetailsClass, byte[]>.Entry("RowVersion", new DetailsStub<DetailsClass, EntityStorageProperty<City, DetailsClass, byte[]>.Data>(_RowVersion_Stub), _RowVersion_ComputeIsReadOnly, _RowVersion_Validate, _RowVersion_GetImplementationValue, _RowVersion_SetImplementationValue, _RowVersion_OnValueChanged);
                
                private static void _Clients_Stub(DetailsCallback<DetailsClass, EntityCollectionProperty<City, DetailsClass, LightSwitchApplication.Client>.Data> c, DetailsClass d, object sf)
                {
                    c(d, ref d._Clients, sf);
                }
                
                private static System.Collections.Generic.IEnumerable<LightSwitchApplication.Client> _Clients_GetReferencedEntities(DetailsClass d)
                {
                    return d.GetReferencedEntities<LightSwitchApplication.Client, LightSwitchApplication.Client.DetailsClass>(City.DetailsClass.PropertySetProperties.Clients, ref d._Clients);
                }
                
                private static System.Collections.IEnumerable _Clients_GetEntityCollection(DetailsClass d)
                {
                    return d.ImplementationEntity.Clients;
                }
                
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly EntityCollectionProperty<City, DetailsClass, LightSwitchApplication.Client>.Entry Clients = new EntityCollectionProperty<City, DetailsClass, LightSwitchApplication.Client>.Entry("Clients", new DetailsStub<DetailsClass, EntityCollectionProperty<City, DetailsClass, LightSwitchApplication.Client>.Data>(_Clients_Stub), _Clients_GetReferencedEntities, _Clients_GetEntityCollection);
            }
            
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; set; }
                
                string Address { get; set; }
                
                string Town { get; set; }
                
                byte[] RowVersion { get; set; }
                
                System.Collections.IEnumerable Clients { get; }
            }
        }
    }
}
