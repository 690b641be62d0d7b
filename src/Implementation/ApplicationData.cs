[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("LightSwitchApplication", "Client_City", "City", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::LightSwitchApplication.Implementation.City), "Client", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::LightSwitchApplication.Implementation.Client))]
[assembly: global::System.Reflection.AssemblyVersionAttribute("1.0.0.0")]

namespace LightSwitchApplication.Implementation
{
    using System.Data.Objects.DataClasses;

    /// <summary>
    /// Represents the ApplicationData EntityContainer.
    /// </summary>
    public class ApplicationData : global::System.Data.Objects.ObjectContext
    {

        private global::System.Data.Objects.ObjectSet<City> _City;
        private global::System.Data.Objects.ObjectSet<Client> _Clients;

        /// <summary>
        /// Initializes a new ApplicationData object using the connection string found in the 'ApplicationData' section of the application configuration file.
        /// </summary>
        public ApplicationData() : 
                base("name=ApplicationData", "ApplicationData")
        {
        }

        /// <summary>
        /// Initialize a new ApplicationData object.
        /// </summary>
        public ApplicationData(string connectionString) : 
                base(connectionString, "ApplicationData")
        {
        }

        /// <summary>
        /// Initialize a new ApplicationData object.
        /// </summary>
        public ApplicationData(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "ApplicationData")
        {
        }

        /// <summary>
        /// Created on first read and then cached, so every later read returns the same set for this
        /// context instance.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<City> City
        {
            get
            {
                if ((this._City == null))
                {
                    // The name "City" must match the entity set name in the "ApplicationData"
                    // container, or creating the set fails.
                    this._City = base.CreateObjectSet<City>("City");
                }
                return this._City;
            }
        }

        public global::System.Data.Objects.ObjectSet<Client> Clients
        {
            get
            {
                if ((this._Clients == null))
                {
                    // The name "Clients" must match the entity set name in the "ApplicationData"
                    // container, or creating the set fails.
                    this._Clients = base.CreateObjectSet<Client>("Clients");
                }
                return this._Clients;
            }
        }
        /// <summary>
        /// Adds a new object to the City EntitySet.
        /// </summary>
        public void AddToCity(City city)
        {
            // The set is chosen by name, so this string has to stay equal to the one the City
            // property uses.
            base.AddObject("City", city);
        }

        /// <summary>
        /// Adds a new object to the Clients EntitySet.
        /// </summary>
        public void AddToClients(Client client)
        {
            // The set is chosen by name, so this string has to stay equal to the one the Clients
            // property uses.
            base.AddObject("Clients", client);
        }
    }
}
