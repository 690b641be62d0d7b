namespace LightSwitchApplication.Implementation
{
    using System;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using LightSwitchApplication;
    
    
    [DebuggerNonUserCode()]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public class __DataServiceFactory : DataServiceFactory
    {
        
        protected override IDataService CreateDataService(Type dataServiceType)
        {
            if ((dataServiceType == typeof(ApplicationDataService)))
            {
                return new ApplicationDataService();
            }
            return base.CreateDataService(dataServiceType);
        }
        
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if ((typeof(TDataService) == typeof(ApplicationDataService)))
            {
                return new ApplicationDataServiceImplementation(((IDataService)(dataService)));
            }
            return base.CreateDataServiceImplementation(dataService);
        }
    }
}
