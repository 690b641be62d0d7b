/*
 * Sets up the one application that every test shares, and turns off parallel test runs, because
 * the static Host fields and the process-wide trace listener list that RuleTrace joins would
 * otherwise be used by several tests at once. The container composes the exports of the
 * application's assembly, the factory is taken from it, and the application is created from that
 * factory during Host's static initialization. NewWorkspace and the Add helpers give tests fresh
 * workspaces and new rows.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LightSwitchApplication.Tests
{
    using System.Collections.Generic;
    using System.ComponentModel.Composition.Hosting;
    using System.Diagnostics;
    using Microsoft.LightSwitch.Server;

    // Does the host's part once: composes the application's exports and starts it through its factories.
    static class Host
    {
        internal static readonly CompositionContainer Container = new CompositionContainer(new AssemblyCatalog(typeof(Application).Assembly));
        internal static readonly IServerApplicationFactory Factory = Container.GetExportedValue<IServerApplicationFactory>();
        /// <summary>
        /// Static field initializers run in textual order, so Container and Factory are already set
        /// when this line uses them.
        /// </summary>
        internal static readonly IServerApplication Application = Factory.CreateApplication(null, null);

        /// <summary>
        /// Each call creates a new context, so every workspace it returns is separate from earlier
        /// ones.
        /// </summary>
        internal static DataWorkspace NewWorkspace() => ((ServerApplicationContext)Factory.CreateContext()).DataWorkspace;

        internal static City AddCity(this ApplicationDataService data, string town)
        {
            var city = data.City.AddNew();
            city.Town = town;
            city.Address = "1 Main St";
            return city;
        }

        internal static Client AddClient(this ApplicationDataService data, string company, City city)
        {
            var client = data.Clients.AddNew();
            client.Company = company;
            client.City = city;
            return client;
        }
    }

    // The rules that the runtime reports running, in order.
    sealed class RuleTrace : TraceListener
    {
        internal readonly List<string> Rules = new List<string>();

        /// <summary>
        /// Joins the global listener list on construction and leaves it in Dispose, so a using
        /// block limits which rules are caught.
        /// </summary>
        internal RuleTrace() => Trace.Listeners.Add(this);

        public override void Write(string message) { }

        public override void WriteLine(string message) { }

        public override void WriteLine(string message, string category)
        {
            // Messages in any other category, and writes with no category, are dropped.
            if (category == "Microsoft.LightSwitch")
                Rules.Add(message);
        }

        protected override void Dispose(bool disposing)
        {
            Trace.Listeners.Remove(this);
            base.Dispose(disposing);
        }
    }
}
