namespace LightSwitchApplication.Implementation
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    using LightSwitchApplication;
    
    
    [DebuggerNonUserCode()]
    [EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="Client")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public class Client : EntityObject, LightSwitchApplication.Client.DetailsClass.IImplementation, IEntityImplementation
    {
        
        #region Factory
        /// <summary>
        /// Creates a new Entity Framework Client object.
        /// </summary>
        public static Client CreateClient(int id, string company, string address, string taxNumber, string website, int client_City2, byte[] rowVersion)
        {
            Client client = new Client();
            client.Id = id;
            client.Company = company;
            client.Address = address;
            client.TaxNumber = taxNumber;
            client.Website = website;
            client.Client_City2 = client_City2;
            client.RowVersion = rowVersion;
            return client;
        }
        #endregion
        #region Simple Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id = default(int);

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Company
        {
            get
            {
                return this._Company;
            }
            set
            {
                this.ReportPropertyChanging("Company");
                this._Company = value;
                this.ReportPropertyChanged("Company");
            }
        }
        private string _Company = default(string);

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                this.ReportPropertyChanging("Address");
                this._Address = value;
                this.ReportPropertyChanged("Address");
            }
        }
        private string _Address = default(string);

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string TaxNumber
        {
            get
            {
                return this._TaxNumber;
            }
            set
            {
                this.ReportPropertyChanging("TaxNumber");
                this._TaxNumber = value;
                this.ReportPropertyChanged("TaxNumber");
            }
        }
        private string _TaxNumber = default(string);

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Website
        {
            get
            {
                return this._Website;
            }
            set
            {
                this.ReportPropertyChanging("Website");
                this._Website = value;
                this.ReportPropertyChanged("Website");
            }
        }
        private string _Website = default(string);

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Client_City2
        {
            get
            {
                return this._Client_City2;
            }
            set
            {
                this.ReportPropertyChanging("Client_City2");
                this._Client_City2 = value;
                this.ReportPropertyChanged("Client_City2");
                this.OnClient_City2Changed();
            }
        }
        private int _Client_City2 = default(int);

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] RowVersion
        {
            get
            {
                return StructuralObject.GetValidValue(this._RowVersion);
            }
            set
            {
                this.ReportPropertyChanging("RowVersion");
                this._RowVersion = value;
                this.ReportPropertyChanged("RowVersion");
            }
        }
        private byte[] _RowVersion = default(byte[]);
        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LightSwitchApplication", "Client_City", "City")]
        public City City
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<City>("LightSwitchApplication.Client_City", "City").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<City>("LightSwitchApplication.Client_City", "City").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<City> CityReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<City>("LightSwitchApplication.Client_City", "City");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<City>("LightSwitchApplication.Client_City", "City", value);
                }
            }
        }
        #endregion
        IEntityImplementation LightSwitchApplication.Client.DetailsClass.IImplementation.City
        {
            get
            {
            return this.City;}
            
            set
            {
                this.City = ((City)(value));
                if (this.__host != null)
                {
                    this.__host.RaisePropertyChanged("City");
                }
            }
        }
        private void OnClient_City2Changed()
        {
            if (this.__host != null)
            {
                this.__host.RaisePropertyChanged("City");
            }
        }
        
        #region IEntityImplementation members
        private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        Microsoft.LightSwitch.Internal.IEntityImplementationHost IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }
        
        void IEntityImplementation.Initialize(Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            this.__host = host;
        }
        
        protected override void OnPropertyChanged(String propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (this.__host != null)
            {
                this.__host.RaisePropertyChanged(propertyName);
            }
        }
        #endregion

    }
}
