/*
 * Exercises the application end to end through Host. Most tests add cities and clients in one
 * workspace, save, and then read them back in a fresh workspace, so each check sees what the save
 * stored rather than what the first workspace still holds. Lookups go by the Ids the save
 * assigned. RuleTrace records the rule names the runtime reports, for the start test and the
 * rule-order test. The last test reads the three mapping resources of the implementation assembly
 * and checks them against the Edm attributes on the entity classes.
 */
namespace LightSwitchApplication.Tests
{
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using LightSwitchApplication.Implementation;
    using Microsoft.LightSwitch;
    using Xunit;

    // One test for each job the application's code sets out to do.
    public class JobTests
    {
        [Fact]
        public void StartMakesTheApplicationItsModuleAndAContextWithData()
        {
            using (var trace = new RuleTrace())
            {
                // The trace is already listening here, so Application_Initialized from this start
                // is caught.
                var application = Host.Factory.CreateApplication(null, null);
                Assert.Same(application, LightSwitchApplication.Application.Current);
                Assert.Contains("Application_Initialized", trace.Rules);
                // Asking the module factory for its module gives back the very application object,
                // not a copy.
                Assert.Same(application, Host.Container.GetExportedValue<IModuleFactory>().GetModule(null));
            }
            Assert.NotNull(Assert.IsType<ServerApplicationContext>(Host.Factory.CreateContext()).DataWorkspace.ApplicationData);
        }

        [Fact]
        public void SavedCitiesAreReadInANewWorkspaceWithTheIdsTheSaveGave()
        {
            var data = Host.NewWorkspace().ApplicationData;
            var first = data.AddCity("Springfield");
            var second = data.AddCity("Shelbyville");
            data.SaveChanges();

            var read = Host.NewWorkspace().ApplicationData.City.ToDictionary(c => c.Id);
            // Ids follow the order in which rows were added: if the first city gets 5, the second
            // gets 6.
            Assert.Equal(first.Id + 1, second.Id);
            Assert.Equal("Springfield", read[first.Id].Town);
            Assert.Equal("1 Main St", read[first.Id].Address);
            Assert.Equal("Shelbyville", read[second.Id].Town);
        }

        [Fact]
        public void ClientsOfACityAgreeWithTheirCityBeforeAndAfterTheSave()
        {
            var data = Host.NewWorkspace().ApplicationData;
            var city = data.AddCity("Capital City");
            var clients = new[] { data.AddClient("Acme", city), data.AddClient("Globex", city) };
            // Before any save, both the navigation collection and the query already list the two
            // clients; Assert.Equal compares sequences element by element, so the order in which
            // they were added matters.
            Assert.Equal(clients, city.Clients);
            Assert.Equal(clients, city.ClientsQuery);
            data.SaveChanges();

            var read = Host.NewWorkspace().ApplicationData;
            var acme = read.Clients.Single(c => c.Id == clients[0].Id);
            Assert.Equal(city.Id, acme.City.Id);
            // After the reload, the city's clients still come back in the order they were added.
            Assert.Equal(new[] { clients[0].Id, clients[1].Id }, acme.City.Clients.Select(c => c.Id));
            Assert.Equal(acme.City.Clients, acme.City.ClientsQuery);
            Assert.Equal("Globex", acme.City.Clients.Last().Company);
        }

        [Fact]
        public void ChangesAndDeletionsAreSaved()
        {
            var data = Host.NewWorkspace().ApplicationData;
            var city = data.AddCity("Ogdenville");
            var client = data.AddClient("Acme", city);
            data.SaveChanges();

            var change = Host.NewWorkspace().ApplicationData;
            change.City_Single(city.Id).Town = "North Haverbrook";
            change.Clients_Single(client.Id).Delete();
            // The deletion hides the client from its own workspace at once.
            Assert.DoesNotContain(change.Clients, c => c.Id == client.Id);
            // A separate workspace still sees the row until SaveChanges runs.
            Assert.Contains(Host.NewWorkspace().ApplicationData.Clients, c => c.Id == client.Id);
            change.SaveChanges();

            var read = Host.NewWorkspace().ApplicationData;
            Assert.Equal("North Haverbrook", read.City_Single(city.Id).Town);
            // SingleOrDefault gives null for the deleted Id, where Clients_Single would throw.
            Assert.Null(read.Clients_SingleOrDefault(client.Id));
            Assert.Empty(read.City_Single(city.Id).Clients);
        }

        [Fact]
        public void ByIdQueriesFindTheEntityOfTheirSet()
        {
            var data = Host.NewWorkspace().ApplicationData;
            var city = data.AddCity("Brockway");
            var client = data.AddClient("Initech", city);
            data.SaveChanges();

            var read = Host.NewWorkspace().ApplicationData;
            Assert.Equal("Brockway", read.City_Single(city.Id).Town);
            Assert.Equal("Brockway", read.City_SingleOrDefault(city.Id).Town);
            Assert.Equal("Initech", read.Clients_Single(client.Id).Company);
            Assert.Equal("Initech", read.Clients_SingleOrDefault(client.Id).Company);
        }

        [Fact]
        public void TheRulesRunWhereTheirNamesSay()
        {
            var data = Host.NewWorkspace().ApplicationData;
            using (var trace = new RuleTrace())
            {
                // AddNew is used instead of AddCity so that only Town is set; Address is never
                // assigned, so no Address_ComputeIsReadOnly or Address_OnValueChanged entries join
                // the trace.
                var city = data.City.AddNew();
                city.Town = "Cypress Creek";
                data.SaveChanges();
                // The by-Id query adds the read-side rules at the end of the expected list.
                data.City_SingleOrDefault(city.Id);
                // The list must match exactly, with no extra entries: creation, then the Town
                // assignment (read-only check before the change notice), then the save permission
                // and Executing, the insert permission, validation of the entity followed by each
                // property, the insert hooks, Executed, and finally the query's permission, hooks
                // and filter.
                Assert.Equal(new[]
                {
                    "City_Created", "Town_ComputeIsReadOnly", "Town_OnValueChanged",
                    "SaveChanges_CanExecute", "SaveChanges_Executing",
                    "City_CanInsert", "City_Validate", "Id_Validate", "Address_Validate", "Town_Validate", "RowVersion_Validate",
                    "City_Inserting", "City_Inserted", "SaveChanges_Executed",
                    "City_CanRead", "Query_Executing", "City_Filter", "Query_Executed",
                }, trace.Rules);
            }
        }

        [Fact]
        public void AllPermissionsListSecurityAdministration()
        {
            Assert.Contains(Permissions.SecurityAdministration, Permissions.AllPermissions);
        }

        [Fact]
        public void TheEndpointServesTheDataServiceOfAWorkspace()
        {
            var workspace = Host.NewWorkspace();
            // The endpoint does not build a service of its own; it returns the ApplicationData of
            // the workspace it is given.
            Assert.Same(workspace.ApplicationData, new ApplicationDataDataService().DataServiceFor(workspace));
        }

        // The object context cannot be opened here; its metadata must name what the entity classes use.
        [Fact]
        public void TheObjectContextsMetadataAgreesWithTheEntityClasses()
        {
            var assembly = typeof(Implementation.ApplicationData).Assembly;
            // Reads an embedded resource by its exact manifest name.
            XElement Load(string name)
            {
                using (var stream = assembly.GetManifestResourceStream(name))
                    return XElement.Load(stream);
            }
            var csdl = Load("ApplicationData.csdl");
            var ssdl = Load("ApplicationData.ssdl");
            var msl = Load("ApplicationData.msl");
            // Each namespace is taken from its own file's root element, so the lookups follow
            // whatever schema namespace each file declares.
            XNamespace c = csdl.Name.NamespaceName, s = ssdl.Name.NamespaceName, m = msl.Name.NamespaceName;
            // A missing attribute gives null, because casting a null XAttribute to string yields
            // null.
            string Name(XElement e, string attribute = "Name") => (string)e.Attribute(attribute);

            var container = csdl.Element(c + "EntityContainer");
            Assert.Equal("ApplicationData", Name(container));
            Assert.Equal(new[] { "City", "Clients" }, container.Elements(c + "EntitySet").Select(e => Name(e)));

            foreach (var type in new[] { typeof(Implementation.City), typeof(Implementation.Client) })
            {
                var typeName = type.GetCustomAttribute<EdmEntityTypeAttribute>().Name;
                var entity = csdl.Elements(c + "EntityType").Single(e => Name(e) == typeName);
                // The property names are sorted so that the comparison ignores declaration order.
                var scalars = type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute))).Select(p => p.Name).OrderBy(n => n);
                Assert.Equal(scalars, entity.Elements(c + "Property").Select(e => Name(e)).OrderBy(n => n));
                foreach (var property in type.GetProperties())
                {
                    // Each navigation property on the class must appear exactly once in the
                    // conceptual model, with the same name, target role and qualified relationship
                    // name.
                    var navigation = property.GetCustomAttribute<EdmRelationshipNavigationPropertyAttribute>();
                    if (navigation != null)
                        Assert.Single(entity.Elements(c + "NavigationProperty"), e => Name(e) == property.Name && Name(e, "ToRole") == navigation.TargetRoleName
                            && Name(e, "Relationship") == navigation.RelationshipNamespaceName + "." + navigation.RelationshipName);
                }

                // The mapping is found by the type's full name; for City that is
                // "LightSwitchApplication.City".
                var fragment = msl.Descendants(m + "EntityTypeMapping").Single(e => Name(e, "TypeName") == "LightSwitchApplication." + typeName).Element(m + "MappingFragment");
                // The store set is the one named by the fragment, and the table is then the store
                // type whose prefixed name matches that set's EntityType.
                var storeSet = ssdl.Descendants(s + "EntitySet").Single(e => Name(e) == Name(fragment, "StoreEntitySet"));
                var table = ssdl.Elements(s + "EntityType").Single(e => "LightSwitchApplication.Store." + Name(e) == Name(storeSet, "EntityType"));
                Assert.Equal(scalars, fragment.Elements(m + "ScalarProperty").Select(e => Name(e)).OrderBy(n => n));
                // Every mapped column must exist exactly once in the table.
                Assert.All(fragment.Elements(m + "ScalarProperty"), p => Assert.Single(table.Elements(s + "Property"), column => Name(column) == Name(p, "ColumnName")));
                // Updates and deletes check a rowversion column only when the model makes it a concurrency token.
                var rowVersions = table.Elements(s + "Property").Where(column => Name(column, "Type") == "rowversion").Select(column => Name(column));
                // If the table has no rowversion column, this runs over an empty sequence and
                // passes.
                Assert.All(fragment.Elements(m + "ScalarProperty").Where(p => rowVersions.Contains(Name(p, "ColumnName"))),
                    p => Assert.Equal("Fixed", Name(entity.Elements(c + "Property").Single(e => Name(e) == Name(p)), "ConcurrencyMode")));
            }

            // GetCustomAttribute throws when the assembly carries several of these attributes, so
            // the test expects exactly one relationship.
            var relationship = assembly.GetCustomAttribute<EdmRelationshipAttribute>();
            Assert.Equal(relationship.RelationshipNamespaceName, Name(csdl, "Namespace"));
            var association = csdl.Elements(c + "Association").Single(e => Name(e) == relationship.RelationshipName);
            // The association's ends must name the roles in the same order as the attribute:
            // Role1, then Role2.
            Assert.Equal(new[] { relationship.Role1Name, relationship.Role2Name }, association.Elements(c + "End").Select(e => Name(e, "Role")));
        }
    }
}
