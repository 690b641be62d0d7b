namespace LightSwitchApplication
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Linq.Expressions;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Details;
    using Microsoft.LightSwitch.Details.Framework;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Server;
    using Microsoft.LightSwitch.Threading;
    using System.ComponentModel.Composition;
    using Microsoft.LightSwitch.Security;
    using LightSwitchApplication;

    #region Application Permissions

    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
    [DebuggerNonUserCode()]
    public static class Permissions
    {
		public const string SecurityAdministration = "Microsoft.LightSwitch.Security:SecurityAdministration";

		public static ReadOnlyCollection<string> AllPermissions
		{
			get { return ApplicationPermissions.AllPermissions; }
		}
    }
	#endregion
		
    #region Data Service
    
		#region Data Service Class (DetailsClass)
		[DebuggerNonUserCode()]
		[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
		public class ApplicationData : DataService<ApplicationData, ApplicationData.DetailsClass>
		{
		
			[EditorBrowsable(EditorBrowsableState.Never)]
			public ApplicationData() : base()
			{
			}

			#region Entity Sets
			[DebuggerNonUserCode()]

			[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
			public Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.City> City
			{
				get { return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass>.GetValue<global::LightSwitchApplication.City>(this, DetailsClass.PropertySetProperties.City); }
			}

			[DebuggerNonUserCode()]

			[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
			public Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.Client> Clients
			{
				get { return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass>.GetValue<global::LightSwitchApplication.Client>(this, DetailsClass.PropertySetProperties.Clients); }
			}

			#endregion
		
			#region Mapped Operations
			public global::LightSwitchApplication.City City_Single(System.Nullable<int> Id)
			{
				return Details.Methods.City_Single.CreateInvocation(Id).Execute();
			}
			
			public global::LightSwitchApplication.City City_SingleOrDefault(System.Nullable<int> Id)
			{
				return Details.Methods.City_SingleOrDefault.CreateInvocation(Id).Execute();
			}
			
			public global::LightSwitchApplication.Client Clients_Single(System.Nullable<int> Id)
			{
				return Details.Methods.Clients_Single.CreateInvocation(Id).Execute();
			}
			
			public global::LightSwitchApplication.Client Clients_SingleOrDefault(System.Nullable<int> Id)
			{
				return Details.Methods.Clients_SingleOrDefault.CreateInvocation(Id).Execute();
			}
			#endregion

			#region Details class
			[DebuggerNonUserCode()]

			[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]

			[EditorBrowsable(EditorBrowsableState.Never)]

			public sealed class DetailsClass : Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, DetailsClass, DetailsClass.PropertySet, DetailsClass.MethodSet>
			{
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Data _City;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				private Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Data _Clients;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Data _City_Single;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Data _City_SingleOrDefault;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Data _Clients_Single;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				private Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Data _Clients_SingleOrDefault;

				#region Lookups for methods and accessors from containing data service class
				static DetailsClass()
				{
					var fromOperations = MethodSetProperties.City_Single;
					var fromProperties = PropertySetProperties.City;
				}
				#endregion

				public DetailsClass()
				{
				}

				public new MethodSet Methods
				{
					get { return base.Methods; }
				}

				public new PropertySet Properties
				{
					get { return base.Properties; }
				}
				
				#region Service container class

				[DebuggerNonUserCode()]

				[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public sealed class MethodSet : DataServiceMethodSet<ApplicationData, DetailsClass>
				{
					public MethodSet()
					{
					}
					
					#region Methods
					public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City> City_Single
					{
						get { return (Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>)GetItem(MethodSetProperties.City_Single); }
					}
					
					public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City> City_SingleOrDefault
					{
						get { return (Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>)GetItem(MethodSetProperties.City_SingleOrDefault); }
					}
					
					public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client> Clients_Single
					{
						get { return (Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>)GetItem(MethodSetProperties.Clients_Single); }
					}
					
					public Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client> Clients_SingleOrDefault
					{
						get { return (Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>)GetItem(MethodSetProperties.Clients_SingleOrDefault); }
					}
					#endregion
				}
				#endregion

				#region Service Property Set

				[DebuggerNonUserCode()]

				[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public sealed class PropertySet : DataServicePropertySet<ApplicationData, DetailsClass>
				{
					public PropertySet()
					{
					}
					
					#region Entities
					public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City> City
					{
						get { return (Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>)GetItem(PropertySetProperties.City); }
					}
					public Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client> Clients
					{
						get { return (Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>)GetItem(PropertySetProperties.Clients); }
					}
					#endregion
				}
				#endregion

				#region Properties static container class

				[DebuggerNonUserCode()]

				[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				internal class MethodSetProperties
				{
					#region Methods
					private static void _City_Single_Stub(DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
					{
						c(d, ref d._City_Single, sf);
					}
					
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Entry City_Single
						= new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Entry("City_Single", _City_Single_Stub);
					
					private static void _City_SingleOrDefault_Stub(DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
					{
						c(d, ref d._City_SingleOrDefault, sf);
					}
					
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Entry City_SingleOrDefault
						= new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Entry("City_SingleOrDefault", _City_SingleOrDefault_Stub);
					
					private static void _Clients_Single_Stub(DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
					{
						c(d, ref d._Clients_Single, sf);
					}
					
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Entry Clients_Single
						= new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Entry("Clients_Single", _Clients_Single_Stub);
					
					private static void _Clients_SingleOrDefault_Stub(DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
					{
						c(d, ref d._Clients_SingleOrDefault, sf);
					}
					
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static readonly Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Entry Clients_SingleOrDefault
						= new Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Entry("Clients_SingleOrDefault", _Clients_SingleOrDefault_Stub);
					#endregion
				}
				#endregion

				#region Service properties static container class

				[DebuggerNonUserCode()]

				[GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
				[EditorBrowsable(EditorBrowsableState.Never)]
				internal class PropertySetProperties
				{
					#region Entities
					private static void _City_Stub(DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
					{
						c(d, ref d._City, sf);
					}
					
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Entry City
						= new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.City>.Entry("City", _City_Stub);
					
					private static void _Clients_Stub(DetailsCallback<global::LightSwitchApplication.ApplicationData.DetailsClass, Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Data> c, global::LightSwitchApplication.ApplicationData.DetailsClass d, object sf)
					{
						c(d, ref d._Clients, sf);
					}
					
					[DebuggerBrowsable(DebuggerBrowsableState.Never)]
					public static readonly Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Entry Clients
						= new Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.ApplicationData, global::LightSwitchApplication.ApplicationData.DetailsClass, global::LightSwitchApplication.Client>.Entry("Clients", _Clients_Stub);
					#endregion
				}
				#endregion

			}
			#endregion
		}
		#endregion
	#endregion

    /// <summary>
    /// Implements the logic for the LightSwitchApplication.ApplicationData .
    /// </summary>
    public sealed class ApplicationDataService : ApplicationData
    {
        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        public ApplicationDataService() : base()
        {
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        private LightSwitchApplication.Application Application
        {
            get
            {
                return LightSwitchApplication.Application.Current;
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            get
            {
                return (DataWorkspace)this.Details.DataWorkspace;
            }
        }
        #region Data Service Class (DetailsClass)
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static class DetailsClass
        {

            #region Entity Sets
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly EntitySetEntry<ApplicationDataService, City> __CityEntry = new EntitySetEntry<ApplicationDataService, City>(
                "City",
				__City_CanInsert,
				__City_CanUpdate,
				__City_CanDelete,
				__City_CanRead,
				__City_Inserting,
				__City_Inserted,
				__City_Updating,
				__City_Updated,
				__City_Deleting,
				__City_Deleted,
				__City_Validate,
				__City_Filter
			);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly EntitySetEntry<ApplicationDataService, Client> __ClientsEntry = new EntitySetEntry<ApplicationDataService, Client>(
                "Clients",
				__Clients_CanInsert,
				__Clients_CanUpdate,
				__Clients_CanDelete,
				__Clients_CanRead,
				__Clients_Inserting,
				__Clients_Inserted,
				__Clients_Updating,
				__Clients_Updated,
				__Clients_Deleting,
				__Clients_Deleted,
				__Clients_Validate,
				__Clients_Filter
			);

            #endregion

            #region Operations
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly OperationEntry<ApplicationDataService> __SaveChangesEntry = new OperationEntry<ApplicationDataService>(
                "SaveChanges",
				__SaveChanges_CanExecute,
				__SaveChanges_Executing,
				__SaveChanges_Executed,
				__SaveChanges_Failed
			);

            #endregion

            #region Queries
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static readonly QueryEntry<ApplicationDataService> __QueryEntry = new QueryEntry<ApplicationDataService>(
                __Query_Executing,
				__Query_Executed,
				__Query_Failed
			);
            #endregion
            private static bool __City_CanInsert(ApplicationDataService d)
            {
				return true;
            }

            private static bool __City_CanUpdate(ApplicationDataService d)
            {
				return true;
            }

            private static bool __City_CanDelete(ApplicationDataService d)
            {
				return true;
            }

            private static bool __City_CanRead(ApplicationDataService d)
            {
				return true;
            }

            private static void __City_Inserting(ApplicationDataService d, City e)
            {
            }
            private static void __City_Inserted(ApplicationDataService d, City e)
            {
            }

            private static void __City_Updating(ApplicationDataService d, City e)
            {
            }
            private static void __City_Updated(ApplicationDataService d, City e)
            {
            }

            private static void __City_Deleting(ApplicationDataService d, City e)
            {
            }
            private static void __City_Deleted(ApplicationDataService d, City e)
            {
            }

            private static void __City_Validate(ApplicationDataService d, City e, EntitySetValidationResultsBuilder r)
            {

            }

            private static Expression<Func<City, bool>> __City_Filter(ApplicationDataService d)
            {
                return null;
            }
            private static bool __Clients_CanInsert(ApplicationDataService d)
            {
				return true;
            }

            private static bool __Clients_CanUpdate(ApplicationDataService d)
            {
				return true;
            }

            private static bool __Clients_CanDelete(ApplicationDataService d)
            {
				return true;
            }

            private static bool __Clients_CanRead(ApplicationDataService d)
            {
				return true;
            }

            private static void __Clients_Inserting(ApplicationDataService d, Client e)
            {
            }
            private static void __Clients_Inserted(ApplicationDataService d, Client e)
            {
            }

            private static void __Clients_Updating(ApplicationDataService d, Client e)
            {
            }
            private static void __Clients_Updated(ApplicationDataService d, Client e)
            {
            }

            private static void __Clients_Deleting(ApplicationDataService d, Client e)
            {
            }
            private static void __Clients_Deleted(ApplicationDataService d, Client e)
            {
            }

            private static void __Clients_Validate(ApplicationDataService d, Client e, EntitySetValidationResultsBuilder r)
            {

            }

            private static Expression<Func<Client, bool>> __Clients_Filter(ApplicationDataService d)
            {
                return null;
            }
            private static bool __SaveChanges_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __SaveChanges_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __SaveChanges_Executed(ApplicationDataService d, object[] args)
            {
            }

            private static void __SaveChanges_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            private static void __Query_Executing(ApplicationDataService d, QueryExecutingDescriptor queryDescriptor)
            {
            }

            private static void __Query_Executed(ApplicationDataService d, QueryExecutedDescriptor queryDescriptor)
            {
            }

            private static void __Query_Failed(ApplicationDataService d, QueryExecuteFailedDescriptor queryDescriptor)
            {
            }

        }
        #endregion

   }
}
