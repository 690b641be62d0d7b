namespace LightSwitchApplication.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Objects.DataClasses;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityType(NamespaceName="LightSwitchApplication", Name="City")]
    [Serializable()]
    public partial class City : EntityObject, LightSwitchApplication.City.DetailsClass.IImplementation
    {
        public static City CreateCity(int id, string address, string town, byte[] rowVersion)
        {
            return new City()
            {
                Id = id, 
                Address = address, 
                Town = town, 
                RowVersion = rowVersion
            };
        }
        
        private int _Id;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if ((_Id != value))
                {
                    this.ReportPropertyChanging("Id");
                    _Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        
        private string _Address;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                this.ReportPropertyChanging("Address");
                _Address = value;
                this.ReportPropertyChanged("Address");
            }
        }
        
        private string _Town;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string Town
        {
            get
            {
                return _Town;
            }
            set
            {
                this.ReportPropertyChanging("Town");
                _Town = value;
                this.ReportPropertyChanged("Town");
            }
        }
        
        private byte[] _RowVersion;
        
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public byte[] RowVersion
        {
            get
            {
                return StructuralObject.GetValidValue(_RowVersion);
            }
            set
            {
                this.ReportPropertyChanging("RowVersion");
                _RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }
        
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("LightSwitchApplication", "Client_City", "Client")]
        [XmlIgnore()]
        public EntityCollection<Client> Clients
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Client>("LightSwitchApplication.Client_City", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Client>("LightSwitchApplication.Client_City", "Client", value);
                }
            }
        }
        
        System.Collections.IEnumerable LightSwitchApplication.City.DetailsClass.IImplementation.Clients
        {
            get
            {
                return this.Clients;
            }
        }
        
        private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

        Microsoft.LightSwitch.Internal.IEntityImplementationHost Microsoft.LightSwitch.Internal.IEntityImplementation.Host
        {
            get { return this.__host; }
        }

        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (object.ReferenceEquals(this.__host, null))
            {
                return;
            }
            else
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
    }
}
