namespace LightSwitchApplication.Implementation
{
    using System;
    using System.Data.Objects;
    using System.Diagnostics;
    using System.Reflection;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using LightSwitchApplication;
    
    
    [DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public class ApplicationDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<LightSwitchApplication.Implementation.ApplicationData>
    {
        
        public ApplicationDataServiceImplementation(IDataService dataService) : 
                base(dataService)
        {
        }
        
        protected override object CreateObject(Type type)
        {
            if ((type == typeof(City)))
            {
                return new City();
            }
            else
            {
                if ((type == typeof(Client)))
                {
                    return new Client();
                }
            }
            return base.CreateObject(type);
        }
        
        protected override LightSwitchApplication.Implementation.ApplicationData CreateObjectContext()
        {
            string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            return new LightSwitchApplication.Implementation.ApplicationData(this.GetEntityConnectionString("_IntrinsicData", (((("res://" + assemblyName) 
                                    + ("/ApplicationData.csdl|res://" + assemblyName)) 
                                    + ("/ApplicationData.ssdl|res://" + assemblyName)) 
                                    + "/ApplicationData.msl"), "System.Data.SqlClient", true));
        }
        
        protected override IEntityImplementation CreateEntityImplementation<T>()
        {
            if ((typeof(T) == typeof(LightSwitchApplication.City)))
            {
                return new City();
            }
            else
            {
                if ((typeof(T) == typeof(LightSwitchApplication.Client)))
                {
                    return new Client();
                }
            }
            return null;
        }
    }
}
