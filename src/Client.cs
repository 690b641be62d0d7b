namespace LightSwitchApplication
{
    #region Client
    #if !(SILVERLIGHT)
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    #endif
    public sealed class Client : Microsoft.LightSwitch.Framework.Base.EntityObject<Client, Client.DetailsClass>
    {
        #region Constructor
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        public Client()
            : this(null)
        {
        }
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        public Client(Microsoft.LightSwitch.Framework.EntitySet<Client> entitySet)
            : base(entitySet)
        {
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.Initialize(this);
        }
        #endregion
        #region Private properties
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        private Microsoft.LightSwitch.IApplication<LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                return global::LightSwitchApplication.Application.Current;
            }
        }
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        private LightSwitchApplication.DataWorkspace DataWorkspace
        {
            get
            {
                return (LightSwitchApplication.DataWorkspace)(this.Details.EntitySet.Details.DataService.Details.DataWorkspace);
            }
        }
        #endregion
        #region Primitive properties
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        public int Id
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.GetValue<int>(this, Client.DetailsClass.PropertySetProperties.Id);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.SetValue<int>(this, Client.DetailsClass.PropertySetProperties.Id, value);
            }
        }
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        public string Company
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.GetValue<string>(this, Client.DetailsClass.PropertySetProperties.Company);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.SetValue<string>(this, Client.DetailsClass.PropertySetProperties.Company, value);
            }
        }
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        public string Address
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.GetValue<string>(this, Client.DetailsClass.PropertySetProperties.Address);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.SetValue<string>(this, Client.DetailsClass.PropertySetProperties.Address, value);
            }
        }
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        public string TaxNumber
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.GetValue<string>(this, Client.DetailsClass.PropertySetProperties.TaxNumber);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.SetValue<string>(this, Client.DetailsClass.PropertySetProperties.TaxNumber, value);
            }
        }
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        public string Website
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.GetValue<string>(this, Client.DetailsClass.PropertySetProperties.Website);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.SetValue<string>(this, Client.DetailsClass.PropertySetProperties.Website, value);
            }
        }
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] RowVersion
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.GetValue<byte[]>(this, Client.DetailsClass.PropertySetProperties.RowVersion);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.SetValue<byte[]>(this, Client.DetailsClass.PropertySetProperties.RowVersion, value);
            }
        }
        #endregion
        #region Reference Navigation properties
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        public LightSwitchApplication.City City
        {
            get
            {
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.GetValue<LightSwitchApplication.City>(this, Client.DetailsClass.PropertySetProperties.City);
            }
            set
            {
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.SetValue<LightSwitchApplication.City>(this, Client.DetailsClass.PropertySetProperties.City, value);
            }
        }
        #endregion
        #region Details
        #if !(SILVERLIGHT)
        [System.Diagnostics.DebuggerNonUserCode]
        #endif
        #if !(SILVERLIGHT)
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        #endif
        #if !(SILVERLIGHT)
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        #endif
        public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass, Client.DetailsClass.IImplementation, Client.DetailsClass.PropertySet, Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Client, Client.DetailsClass>, Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Client, Client.DetailsClass>>
        {
            #region Construction
            static DetailsClass()
            {
                var initializeEntry = PropertySetProperties.Id;
            }
            public DetailsClass()
            {
            }
            #endregion
            #region Properties
            public new Microsoft.LightSwitch.Details.Framework.EntityCommandSet<Client, Client.DetailsClass> Commands
            {
                get
                {
                    return base.Commands;
                }
            }
            public new Microsoft.LightSwitch.Details.Framework.EntityMethodSet<Client, Client.DetailsClass> Methods
            {
                get
                {
                    return base.Methods;
                }
            }
            public new Client.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
            #endregion
            #region Private Properties
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.Entry __ClientEntry = new Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<Client, Client.DetailsClass>.Entry(__Client_CreateNew,
                __Client_Created,
                __Client_AllowSaveWithErrors);
            
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, int>.Data _Id;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data _Company;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data _Address;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data _TaxNumber;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data _Website;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, byte[]>.Data _RowVersion;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Client, Client.DetailsClass, LightSwitchApplication.City>.Data _City;
            #endregion
            #region Entity Set
            private static Client __Client_CreateNew(Microsoft.LightSwitch.Framework.EntitySet<Client> es)
            {
                return new Client(es);
            }
            private static void __Client_Created(Client e)
            {
            }
            private static bool __Client_AllowSaveWithErrors(Client e)
            {
                return false;
            }
            #endregion
            #if !(SILVERLIGHT)
            [System.Diagnostics.DebuggerNonUserCode]
            #endif
            #if !(SILVERLIGHT)
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            #endif
            #if !(SILVERLIGHT)
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            #endif
            public sealed class PropertySet : Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<Client, Client.DetailsClass>
            {
                public PropertySet()
                {
                }
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, int> Id
                {
                    get
                    {
                        return base.GetItem(Client.DetailsClass.PropertySetProperties.Id) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, int>;
                    }
                }
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string> Company
                {
                    get
                    {
                        return base.GetItem(Client.DetailsClass.PropertySetProperties.Company) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>;
                    }
                }
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string> Address
                {
                    get
                    {
                        return base.GetItem(Client.DetailsClass.PropertySetProperties.Address) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>;
                    }
                }
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string> TaxNumber
                {
                    get
                    {
                        return base.GetItem(Client.DetailsClass.PropertySetProperties.TaxNumber) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>;
                    }
                }
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string> Website
                {
                    get
                    {
                        return base.GetItem(Client.DetailsClass.PropertySetProperties.Website) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>;
                    }
                }
                public Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, byte[]> RowVersion
                {
                    get
                    {
                        return base.GetItem(Client.DetailsClass.PropertySetProperties.RowVersion) as Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, byte[]>;
                    }
                }
                public Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Client, Client.DetailsClass, LightSwitchApplication.City> City
                {
                    get
                    {
                        return base.GetItem(Client.DetailsClass.PropertySetProperties.City) as Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Client, Client.DetailsClass, LightSwitchApplication.City>;
                    }
                }
            }
            #region Property implementation
            #if !(SILVERLIGHT)
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            #endif
            #if !(SILVERLIGHT)
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
            #endif
            #if !(SILVERLIGHT)
            [System.Diagnostics.DebuggerNonUserCode]
            #endif
            internal class PropertySetProperties
            {
                #region Validation methods
                private static void _Id_Validate(Client e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                #endregion
                #region Compute IsReadOnly methods
                private static bool _Id_ComputeIsReadOnly(Client e)
                {
                    return false;
                }
                #endregion
                #region Stub methods
                private static void _Id_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, int>.Data> callback, Client.DetailsClass d, object sf)
                {
                    callback(d, ref d._Id, sf);
                }
                #endregion
                
                #region Validation methods
                private static void _Company_Validate(Client e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                #endregion
                #region Compute IsReadOnly methods
                private static bool _Company_ComputeIsReadOnly(Client e)
                {
                    return false;
                }
                #endregion
                #region Stub methods
                private static void _Company_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data> callback, Client.DetailsClass d, object sf)
                {
                    callback(d, ref d._Company, sf);
                }
                #endregion
                
                #region Validation methods
                private static void _Address_Validate(Client e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                #endregion
                #region Compute IsReadOnly methods
                private static bool _Address_ComputeIsReadOnly(Client e)
                {
                    return false;
                }
                #endregion
                #region Stub methods
                private static void _Address_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data> callback, Client.DetailsClass d, object sf)
                {
                    callback(d, ref d._Address, sf);
                }
                #endregion
                
                #region Validation methods
                private static void _TaxNumber_Validate(Client e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                #endregion
                #region Compute IsReadOnly methods
                private static bool _TaxNumber_ComputeIsReadOnly(Client e)
                {
                    return false;
                }
                #endregion
                #region Stub methods
                private static void _TaxNumber_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data> callback, Client.DetailsClass d, object sf)
                {
                    callback(d, ref d._TaxNumber, sf);
                }
                #endregion
                
                #region Validation methods
                private static void _Website_Validate(Client e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                #endregion
                #region Compute IsReadOnly methods
                private static bool _Website_ComputeIsReadOnly(Client e)
                {
                    return false;
                }
                #endregion
                #region Stub methods
                private static void _Website_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data> callback, Client.DetailsClass d, object sf)
                {
                    callback(d, ref d._Website, sf);
                }
                #endregion
                
                #region Validation methods
                private static void _RowVersion_Validate(Client e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                #endregion
                #region Compute IsReadOnly methods
                private static bool _RowVersion_ComputeIsReadOnly(Client e)
                {
                    return false;
                }
                #endregion
                #region Stub methods
                private static void _RowVersion_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, byte[]>.Data> callback, Client.DetailsClass d, object sf)
                {
                    callback(d, ref d._RowVersion, sf);
                }
                #endregion
                #region Validation methods
                private static void _City_Validate(Client e, Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }
                #endregion
                #region Compute IsReadOnly methods
                private static bool _City_ComputeIsReadOnly(Client e)
                {
                    return false;
                }
                #endregion
                #region Stub methods
                private static void _City_Stub(Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Client, Client.DetailsClass, LightSwitchApplication.City>.Data> callback, Client.DetailsClass d, object sf)
                {
                    callback(d, ref d._City, sf);
                }
                #endregion
                #region Value Access methods
                private static Microsoft.LightSwitch.Internal.IEntityImplementation _City_GetCoreImplementationValue(Client.DetailsClass d)
                {
                    return d.ImplementationEntity.City;
                }
                private static LightSwitchApplication.City _City_GetImplementationValue(Client.DetailsClass d)
                {
                    return d.GetImplementationValue<LightSwitchApplication.City, LightSwitchApplication.City.DetailsClass>(PropertySetProperties.City, ref d._City);
                }
                private static void _City_SetImplementationValue(Client.DetailsClass d, LightSwitchApplication.City v)
                {
                    d.SetImplementationValue<LightSwitchApplication.City, LightSwitchApplication.City.DetailsClass>(PropertySetProperties.City, ref d._City, (i, ev) => i.City = ev, v);
                }
                private static void _City_Refresh(Client.DetailsClass d)
                {
                    d.RefreshNavigationProperty<LightSwitchApplication.City>(PropertySetProperties.City, ref d._City);
                }
                #endregion
                #region "OnValueChanged methods"
                private static void _Id_OnValueChanged(Client e)
                {
                }
                #endregion
                #region "OnValueChanged methods"
                private static void _Company_OnValueChanged(Client e)
                {
                }
                #endregion
                #region "OnValueChanged methods"
                private static void _Address_OnValueChanged(Client e)
                {
                }
                #endregion
                #region "OnValueChanged methods"
                private static void _TaxNumber_OnValueChanged(Client e)
                {
                }
                #endregion
                #region "OnValueChanged methods"
                private static void _Website_OnValueChanged(Client e)
                {
                }
                #endregion
                #region Value Access methods
                private static int _Id_GetImplementationValue(Client.DetailsClass d)
                {
                    return d.ImplementationEntity.Id;
                }
                private static void _Id_SetImplementationValue(Client.DetailsClass d, int v)
                {
                    d.ImplementationEntity.Id = v;
                }
                #endregion
                #region Value Access methods
                private static string _Company_GetImplementationValue(Client.DetailsClass d)
                {
                    return d.ImplementationEntity.Company;
                }
                private static void _Company_SetImplementationValue(Client.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Company = v;
                }
                #endregion
                #region Value Access methods
                private static string _Address_GetImplementationValue(Client.DetailsClass d)
                {
                    return d.ImplementationEntity.Address;
                }
                private static void _Address_SetImplementationValue(Client.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Address = v;
                }
                #endregion
                #region Value Access methods
                private static string _TaxNumber_GetImplementationValue(Client.DetailsClass d)
                {
                    return d.ImplementationEntity.TaxNumber;
                }
                private static void _TaxNumber_SetImplementationValue(Client.DetailsClass d, string v)
                {
                    d.ImplementationEntity.TaxNumber = v;
                }
                #endregion
                #region Value Access methods
                private static string _Website_GetImplementationValue(Client.DetailsClass d)
                {
                    return d.ImplementationEntity.Website;
                }
                private static void _Website_SetImplementationValue(Client.DetailsClass d, string v)
                {
                    d.ImplementationEntity.Website = v;
                }
                #endregion
                #region "OnValueChanged methods"
                private static void _RowVersion_OnValueChanged(Client e)
                {
                }
                #endregion
                #region Value Access methods
                private static byte[] _RowVersion_GetImplementationValue(Client.DetailsClass d)
                {
                    return d.ImplementationEntity.RowVersion;
                }
                private static void _RowVersion_SetImplementationValue(Client.DetailsClass d, byte[] v)
                {
                    d.ImplementationEntity.RowVersion = v;
                }
                #endregion
                #region "OnValueChanged methods"
                private static void _City_OnValueChanged(Client e)
                {
                }
                #endregion
                #region Cached property wrappers
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, int>.Entry Id = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, int>.Entry("Id",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, int>.Data>(_Id_Stub),
                    _Id_ComputeIsReadOnly,
                    _Id_Validate,
                    _Id_GetImplementationValue,
                    _Id_SetImplementationValue,
                _Id_OnValueChanged);
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Entry Company = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Entry("Company",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data>(_Company_Stub),
                    _Company_ComputeIsReadOnly,
                    _Company_Validate,
                    _Company_GetImplementationValue,
                    _Company_SetImplementationValue,
                _Company_OnValueChanged);
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Entry Address = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Entry("Address",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data>(_Address_Stub),
                    _Address_ComputeIsReadOnly,
                    _Address_Validate,
                    _Address_GetImplementationValue,
                    _Address_SetImplementationValue,
                _Address_OnValueChanged);
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Entry TaxNumber = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Entry("TaxNumber",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data>(_TaxNumber_Stub),
                    _TaxNumber_ComputeIsReadOnly,
                    _TaxNumber_Validate,
                    _TaxNumber_GetImplementationValue,
                    _TaxNumber_SetImplementationValue,
                _TaxNumber_OnValueChanged);
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Entry Website = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Entry("Website",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, string>.Data>(_Website_Stub),
                    _Website_ComputeIsReadOnly,
                    _Website_Validate,
                    _Website_GetImplementationValue,
                    _Website_SetImplementationValue,
                _Website_OnValueChanged);
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, byte[]>.Entry RowVersion = new Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, byte[]>.Entry("RowVersion",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<Client, Client.DetailsClass, byte[]>.Data>(_RowVersion_Stub),
                    _RowVersion_ComputeIsReadOnly,
                    _RowVersion_Validate,
                    _RowVersion_GetImplementationValue,
                    _RowVersion_SetImplementationValue,
                _RowVersion_OnValueChanged);
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Client, Client.DetailsClass, LightSwitchApplication.City>.Entry City = new Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Client, Client.DetailsClass, LightSwitchApplication.City>.Entry("City",
                    new Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<Client.DetailsClass, Microsoft.LightSwitch.Details.Framework.EntityReferenceProperty<Client, Client.DetailsClass, LightSwitchApplication.City>.Data>(_City_Stub),
                    _City_ComputeIsReadOnly,
                    _City_Validate,
                    _City_GetCoreImplementationValue,
                    _City_GetImplementationValue,
                    _City_SetImplementationValue,
                    _City_Refresh,
                _City_OnValueChanged);
                #endregion
            }
            #endregion
            #region IEntityImplementation

            /// <exclude/>
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; set; }
                string Company { get; set; }
                string Address { get; set; }
                string TaxNumber { get; set; }
                string Website { get; set; }
                byte[] RowVersion { get; set; }
                Microsoft.LightSwitch.Internal.IEntityImplementation City { get; set; }
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
