// Does the host's part and no more: composes the application's MEF exports, starts it through its
// factories, adds a city and a client, saves, and reads both back by Id in a new workspace.
namespace Example
{
    using System;
    using System.ComponentModel.Composition.Hosting;
    using LightSwitchApplication;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Server;

    static class Program
    {
        static int Main(string[] args)
        {
            // Fewer than six arguments print the usage line and give exit code 1, and any
            // arguments after the sixth are ignored.
            if (args.Length < 6)
            {
                Console.Error.WriteLine("usage: mono Example.exe TOWN CITY-ADDRESS COMPANY CLIENT-ADDRESS TAX-NUMBER WEBSITE");
                return 1;
            }
            // The catalog holds only the exports of the assembly that defines Application, and
            // GetExportedValue throws unless it finds exactly one export of the asked type.
            var container = new CompositionContainer(new AssemblyCatalog(typeof(Application).Assembly));
            var factory = container.GetExportedValue<IServerApplicationFactory>();
            factory.CreateApplication(null, null);
            Console.WriteLine("Started module " + container.GetExportedValue<IModuleFactory>().GetModule(null));

            // The cast throws InvalidCastException if CreateContext returns any other context
            // type.
            var data = ((ServerApplicationContext)factory.CreateContext()).DataWorkspace.ApplicationData;
            var city = data.City.AddNew();
            city.Town = args[0];
            city.Address = args[1];
            var client = data.Clients.AddNew();
            client.Company = args[2];
            client.Address = args[3];
            client.TaxNumber = args[4];
            client.Website = args[5];
            // The client refers to the city object itself, so the one SaveChanges below stores
            // both and the link between them.
            client.City = city;
            data.SaveChanges();

            // The Ids used here come from the first workspace's entities after the save, and the
            // second context's workspace looks both entities up again by those Ids.
            var saved = ((ServerApplicationContext)factory.CreateContext()).DataWorkspace.ApplicationData;
            var savedCity = saved.City_Single(city.Id);
            var savedClient = saved.Clients_Single(client.Id);
            Console.WriteLine("City {0}: {1}, {2}", savedCity.Id, savedCity.Town, savedCity.Address);
            Console.WriteLine("Client {0}: {1}, {2}, tax number {3}, {4}, in city {5}",
                savedClient.Id, savedClient.Company, savedClient.Address, savedClient.TaxNumber, savedClient.Website, savedClient.City.Id);
            foreach (var cityClient in savedCity.Clients)
                Console.WriteLine("City {0} has client {1}: {2}", savedCity.Id, cityClient.Id, cityClient.Company);
            return 0;
        }
    }
}
