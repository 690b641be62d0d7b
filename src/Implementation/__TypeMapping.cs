namespace LightSwitchApplication.Implementation
{
    using System;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using Microsoft.LightSwitch.Internal;
    using LightSwitchApplication;
    
    
    [DebuggerNonUserCode()]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportAttribute(typeof(ITypeMappingProvider))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    public class __TypeMapping : ITypeMappingProvider
    {
        
        Type Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            if ((typeof(LightSwitchApplication.City) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.City);
            }
            if ((typeof(LightSwitchApplication.Client) == definitionType))
            {
                return typeof(LightSwitchApplication.Implementation.Client);
            }
            return null;
        }
    }
}
