/*
 * Tests of the data layer, each run against fresh workspaces from Host: lookups by key, id
 * assignment across saves, how far unsaved rows are visible, row versions, moving a client between
 * cities, the order of update and delete rules, and entities built outside any set. Several tests
 * write through one workspace and read back through a new one, so the assertions check what was
 * saved rather than what the writing workspace holds.
 */
namespace LightSwitchApplication.Tests
{
    using System;
    using System.Linq;
    using Xunit;

    // The rules, branches and error paths that the jobs rest on.
    public class RuleTests
    {
        [Fact]
        public void SingleThrowsAndSingleOrDefaultGivesNullForAnIdNoRowHas()
        {
            var data = Host.NewWorkspace().ApplicationData;
            Assert.Throws<InvalidOperationException>(() => data.City_Single(int.MaxValue));
            // A null key makes Clients_Single throw just as a missing id does, while both
            // SingleOrDefault calls return null.
            Assert.Throws<InvalidOperationException>(() => data.Clients_Single(null));
            Assert.Null(data.City_SingleOrDefault(int.MaxValue));
            Assert.Null(data.Clients_SingleOrDefault(null));
        }

        [Fact]
        public void IdsFollowEachOtherPerSetAcrossSaves()
        {
            var data = Host.NewWorkspace().ApplicationData;
            var first = data.AddCity("Springfield");
            data.SaveChanges();
            var client = data.AddClient("Acme", first);
            data.SaveChanges();
            var second = data.AddCity("Shelbyville");
            // This city is added and then deleted before any save, so it is never written.
            var discarded = data.AddCity("Nowhere");
            discarded.Delete();
            data.SaveChanges();
            var third = data.AddCity("Ogdenville");
            data.AddClient("Globex", third);
            data.SaveChanges();

            // The deleted city takes no id: if first gets 5, second gets 6 and third gets 7.
            Assert.Equal(new[] { first.Id + 1, first.Id + 2 }, new[] { second.Id, third.Id });
            // Client ids run in their own sequence, so Globex gets the id after Acme's even though
            // city saves came in between.
            Assert.Equal(client.Id + 1, third.Clients.Single().Id);
            Assert.DoesNotContain(data.City, c => c.Town == "Nowhere");
        }

        [Fact]
        public void AWorkspaceSeesItsOwnUnsavedRowsButNotAnothersUntilSaved()
        {
            var data = Host.NewWorkspace().ApplicationData;
            var city = data.AddCity("Unsaved Town");
            var other = Host.NewWorkspace().ApplicationData;
            Assert.Contains(city, data.City);
            // The second workspace exists before the save and still misses the row; after
            // SaveChanges the same workspace finds it.
            Assert.DoesNotContain(other.City, c => c.Town == "Unsaved Town");
            data.SaveChanges();
            Assert.Contains(other.City, c => c.Id == city.Id && c.Town == "Unsaved Town");
        }

        [Fact]
        public void EachWrittenRowGetsANewRowVersionAndUnchangedRowsKeepTheirs()
        {
            var data = Host.NewWorkspace().ApplicationData;
            var city = data.AddCity("Springfield");
            var other = data.AddCity("Shelbyville");
            data.SaveChanges();

            var change = Host.NewWorkspace().ApplicationData;
            // The row version of the city left alone is captured before the other city's save, so
            // the test can show it stays the same.
            var untouched = change.City_Single(other.Id).RowVersion;
            change.City_Single(city.Id).Town = "Capital City";
            change.SaveChanges();

            var read = Host.NewWorkspace().ApplicationData;
            Assert.NotNull(city.RowVersion);
            Assert.NotEqual(city.RowVersion, read.City_Single(city.Id).RowVersion);
            Assert.Equal(untouched, read.City_Single(other.Id).RowVersion);
        }

        [Fact]
        public void AClientMovedToAnotherCityIsSavedUnderIt()
        {
            var data = Host.NewWorkspace().ApplicationData;
            var from = data.AddCity("Springfield");
            var to = data.AddCity("Shelbyville");
            var client = data.AddClient("Acme", from);
            data.SaveChanges();

            var change = Host.NewWorkspace().ApplicationData;
            change.Clients_Single(client.Id).City = change.City_Single(to.Id);
            // The old city's Clients already lacks the client in this workspace, before anything
            // is saved.
            Assert.Empty(change.City_Single(from.Id).Clients);
            change.SaveChanges();

            var read = Host.NewWorkspace().ApplicationData;
            Assert.Equal(to.Id, read.Clients_Single(client.Id).City.Id);
            // Reading in a new workspace shows that the stored client row now points at the new
            // city.
            Assert.Empty(read.City_Single(from.Id).ClientsQuery);
            Assert.Equal(client.Id, read.City_Single(to.Id).Clients.Single().Id);
        }

        [Fact]
        public void UpdatesAndDeletesRunTheirOwnRules()
        {
            var data = Host.NewWorkspace().ApplicationData;
            var city = data.AddCity("Springfield");
            data.SaveChanges();
            // The trace collects rule names in the order they run, and the filter keeps only the
            // City rules.
            using (var trace = new RuleTrace())
            {
                city.Town = "Shelbyville";
                data.SaveChanges();
                city.Delete();
                data.SaveChanges();
                // The expected update runs CanUpdate, then Validate, then Updating and Updated;
                // the expected delete has no Validate step.
                Assert.Equal(new[] { "City_CanUpdate", "City_Validate", "City_Updating", "City_Updated", "City_CanDelete", "City_Deleting", "City_Deleted" },
                    trace.Rules.Where(r => r.StartsWith("City_")));
            }
        }

        [Fact]
        public void AnEntityMadeWithoutASetGetsItsImplementationFromTheTypeMapping()
        {
            Assert.NotNull(Host.Application); // started, so the type mapping has reached the runtime
            // Neither entity belongs to a set or workspace, yet setting and reading properties,
            // including the navigation to a new City, works.
            var client = new Client { Company = "Acme", City = new City { Town = "Springfield" } };
            Assert.Equal("Acme", client.Company);
            Assert.Equal("Springfield", client.City.Town);
        }
    }
}
