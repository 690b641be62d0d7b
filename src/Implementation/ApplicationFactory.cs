namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.ServerGenerated;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using LightSwitchApplication;
    
    
    [PartCreationPolicy(CreationPolicy.Shared)]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [ExportAttribute(typeof(IServerApplicationFactory))]
    [DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public sealed class ApplicationFactory : ServerApplicationFactory
    {
        
        protected override IServerApplication CreateApplication(Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            return new LightSwitchApplication.Application(applicationDefinition, logicDispatcher);
        }
        
        public override IServerApplicationContext CreateContext()
        {
            return new LightSwitchApplication.ServerApplicationContext();
        }
    }
}
