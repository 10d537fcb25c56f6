using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("GanttViewDBModel", "FK_SqlDependency_SqlTask", "SqlTask", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(GanttView_DB_CS.Web.SqlTask), "SqlDependency", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(GanttView_DB_CS.Web.SqlDependency), true)]
[assembly: EdmRelationshipAttribute("GanttViewDBModel", "FK_SqlDependency_SqlTask1", "SqlTask", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(GanttView_DB_CS.Web.SqlTask), "SqlDependency", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(GanttView_DB_CS.Web.SqlDependency), true)]
[assembly: EdmRelationshipAttribute("GanttViewDBModel", "FK_SqlParentChildTask_SqlTask", "SqlTask", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(GanttView_DB_CS.Web.SqlTask), "SqlParentChildTask", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(GanttView_DB_CS.Web.SqlParentChildTask), true)]
[assembly: EdmRelationshipAttribute("GanttViewDBModel", "FK_SqlParentChildTask_SqlTask1", "SqlTask", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(GanttView_DB_CS.Web.SqlTask), "SqlParentChildTask", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(GanttView_DB_CS.Web.SqlParentChildTask), true)]

#endregion

namespace GanttView_DB_CS.Web
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class GanttViewDBEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new GanttViewDBEntities object using the connection string found in the 'GanttViewDBEntities' section of the application configuration file.
        /// </summary>
        public GanttViewDBEntities() : base("name=GanttViewDBEntities", "GanttViewDBEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new GanttViewDBEntities object.
        /// </summary>
        public GanttViewDBEntities(string connectionString) : base(connectionString, "GanttViewDBEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new GanttViewDBEntities object.
        /// </summary>
        public GanttViewDBEntities(EntityConnection connection) : base(connection, "GanttViewDBEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        #endregion
        #region Partial Methods
    
        partial void OnContextCreated();
    
        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SqlDependency> SqlDependencies
        {
            get
            {
                if ((_SqlDependencies == null))
                {
                    _SqlDependencies = base.CreateObjectSet<SqlDependency>("SqlDependencies");
                }
                return _SqlDependencies;
            }
        }
        private ObjectSet<SqlDependency> _SqlDependencies;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SqlParentChildTask> SqlParentChildTasks
        {
            get
            {
                if ((_SqlParentChildTasks == null))
                {
                    _SqlParentChildTasks = base.CreateObjectSet<SqlParentChildTask>("SqlParentChildTasks");
                }
                return _SqlParentChildTasks;
            }
        }
        private ObjectSet<SqlParentChildTask> _SqlParentChildTasks;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SqlTask> SqlTasks
        {
            get
            {
                if ((_SqlTasks == null))
                {
                    _SqlTasks = base.CreateObjectSet<SqlTask>("SqlTasks");
                }
                return _SqlTasks;
            }
        }
        private ObjectSet<SqlTask> _SqlTasks;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SqlDependencies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSqlDependencies(SqlDependency sqlDependency)
        {
            base.AddObject("SqlDependencies", sqlDependency);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the SqlParentChildTasks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSqlParentChildTasks(SqlParentChildTask sqlParentChildTask)
        {
            base.AddObject("SqlParentChildTasks", sqlParentChildTask);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the SqlTasks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSqlTasks(SqlTask sqlTask)
        {
            base.AddObject("SqlTasks", sqlTask);
        }

        #endregion
    }

    #endregion
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GanttViewDBModel", Name="SqlDependency")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SqlDependency : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SqlDependency object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="fromTaskId">Initial value of the FromTaskId property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="toTaskId">Initial value of the ToTaskId property.</param>
        public static SqlDependency CreateSqlDependency(global::System.Int32 id, global::System.Int32 fromTaskId, global::System.Int32 type, global::System.Int32 toTaskId)
        {
            SqlDependency sqlDependency = new SqlDependency();
            sqlDependency.Id = id;
            sqlDependency.FromTaskId = fromTaskId;
            sqlDependency.Type = type;
            sqlDependency.ToTaskId = toTaskId;
            return sqlDependency;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FromTaskId
        {
            get
            {
                return _FromTaskId;
            }
            set
            {
                OnFromTaskIdChanging(value);
                ReportPropertyChanging("FromTaskId");
                _FromTaskId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FromTaskId");
                OnFromTaskIdChanged();
            }
        }
        private global::System.Int32 _FromTaskId;
        partial void OnFromTaskIdChanging(global::System.Int32 value);
        partial void OnFromTaskIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.Int32 _Type;
        partial void OnTypeChanging(global::System.Int32 value);
        partial void OnTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ToTaskId
        {
            get
            {
                return _ToTaskId;
            }
            set
            {
                OnToTaskIdChanging(value);
                ReportPropertyChanging("ToTaskId");
                _ToTaskId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ToTaskId");
                OnToTaskIdChanged();
            }
        }
        private global::System.Int32 _ToTaskId;
        partial void OnToTaskIdChanging(global::System.Int32 value);
        partial void OnToTaskIdChanged();

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GanttViewDBModel", "FK_SqlDependency_SqlTask", "SqlTask")]
        public SqlTask SqlTask
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlDependency_SqlTask", "SqlTask").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlDependency_SqlTask", "SqlTask").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SqlTask> SqlTaskReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlDependency_SqlTask", "SqlTask");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlDependency_SqlTask", "SqlTask", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GanttViewDBModel", "FK_SqlDependency_SqlTask1", "SqlTask")]
        public SqlTask SqlTask1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlDependency_SqlTask1", "SqlTask").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlDependency_SqlTask1", "SqlTask").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SqlTask> SqlTask1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlDependency_SqlTask1", "SqlTask");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlDependency_SqlTask1", "SqlTask", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GanttViewDBModel", Name="SqlParentChildTask")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SqlParentChildTask : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SqlParentChildTask object.
        /// </summary>
        /// <param name="parentTaskId">Initial value of the ParentTaskId property.</param>
        /// <param name="childTaskId">Initial value of the ChildTaskId property.</param>
        /// <param name="id">Initial value of the Id property.</param>
        public static SqlParentChildTask CreateSqlParentChildTask(global::System.Int32 parentTaskId, global::System.Int32 childTaskId, global::System.Int32 id)
        {
            SqlParentChildTask sqlParentChildTask = new SqlParentChildTask();
            sqlParentChildTask.ParentTaskId = parentTaskId;
            sqlParentChildTask.ChildTaskId = childTaskId;
            sqlParentChildTask.Id = id;
            return sqlParentChildTask;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ParentTaskId
        {
            get
            {
                return _ParentTaskId;
            }
            set
            {
                OnParentTaskIdChanging(value);
                ReportPropertyChanging("ParentTaskId");
                _ParentTaskId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentTaskId");
                OnParentTaskIdChanged();
            }
        }
        private global::System.Int32 _ParentTaskId;
        partial void OnParentTaskIdChanging(global::System.Int32 value);
        partial void OnParentTaskIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ChildTaskId
        {
            get
            {
                return _ChildTaskId;
            }
            set
            {
                OnChildTaskIdChanging(value);
                ReportPropertyChanging("ChildTaskId");
                _ChildTaskId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ChildTaskId");
                OnChildTaskIdChanged();
            }
        }
        private global::System.Int32 _ChildTaskId;
        partial void OnChildTaskIdChanging(global::System.Int32 value);
        partial void OnChildTaskIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ManyToManyWorkaround
        {
            get
            {
                return _ManyToManyWorkaround;
            }
            set
            {
                OnManyToManyWorkaroundChanging(value);
                ReportPropertyChanging("ManyToManyWorkaround");
                _ManyToManyWorkaround = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ManyToManyWorkaround");
                OnManyToManyWorkaroundChanged();
            }
        }
        private Nullable<global::System.Boolean> _ManyToManyWorkaround;
        partial void OnManyToManyWorkaroundChanging(Nullable<global::System.Boolean> value);
        partial void OnManyToManyWorkaroundChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GanttViewDBModel", "FK_SqlParentChildTask_SqlTask", "SqlTask")]
        public SqlTask SqlTask
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask", "SqlTask").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask", "SqlTask").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SqlTask> SqlTaskReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask", "SqlTask");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask", "SqlTask", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GanttViewDBModel", "FK_SqlParentChildTask_SqlTask1", "SqlTask")]
        public SqlTask SqlTask1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask1", "SqlTask").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask1", "SqlTask").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SqlTask> SqlTask1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask1", "SqlTask");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SqlTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask1", "SqlTask", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GanttViewDBModel", Name="SqlTask")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SqlTask : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SqlTask object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="start">Initial value of the Start property.</param>
        /// <param name="end">Initial value of the End property.</param>
        /// <param name="isSummary">Initial value of the IsSummary property.</param>
        public static SqlTask CreateSqlTask(global::System.Int32 id, global::System.DateTime start, global::System.DateTime end, global::System.Boolean isSummary)
        {
            SqlTask sqlTask = new SqlTask();
            sqlTask.Id = id;
            sqlTask.Start = start;
            sqlTask.End = end;
            sqlTask.IsSummary = isSummary;
            return sqlTask;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Deadline
        {
            get
            {
                return _Deadline;
            }
            set
            {
                OnDeadlineChanging(value);
                ReportPropertyChanging("Deadline");
                _Deadline = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deadline");
                OnDeadlineChanged();
            }
        }
        private Nullable<global::System.DateTime> _Deadline;
        partial void OnDeadlineChanging(Nullable<global::System.DateTime> value);
        partial void OnDeadlineChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Progress
        {
            get
            {
                return _Progress;
            }
            set
            {
                OnProgressChanging(value);
                ReportPropertyChanging("Progress");
                _Progress = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Progress");
                OnProgressChanged();
            }
        }
        private Nullable<global::System.Double> _Progress;
        partial void OnProgressChanging(Nullable<global::System.Double> value);
        partial void OnProgressChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Start
        {
            get
            {
                return _Start;
            }
            set
            {
                OnStartChanging(value);
                ReportPropertyChanging("Start");
                _Start = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Start");
                OnStartChanged();
            }
        }
        private global::System.DateTime _Start;
        partial void OnStartChanging(global::System.DateTime value);
        partial void OnStartChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime End
        {
            get
            {
                return _End;
            }
            set
            {
                OnEndChanging(value);
                ReportPropertyChanging("End");
                _End = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("End");
                OnEndChanged();
            }
        }
        private global::System.DateTime _End;
        partial void OnEndChanging(global::System.DateTime value);
        partial void OnEndChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSummary
        {
            get
            {
                return _IsSummary;
            }
            set
            {
                OnIsSummaryChanging(value);
                ReportPropertyChanging("IsSummary");
                _IsSummary = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsSummary");
                OnIsSummaryChanged();
            }
        }
        private global::System.Boolean _IsSummary;
        partial void OnIsSummaryChanging(global::System.Boolean value);
        partial void OnIsSummaryChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.TimeSpan> Duration
        {
            get
            {
                return _Duration;
            }
            set
            {
                OnDurationChanging(value);
                ReportPropertyChanging("Duration");
                _Duration = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Duration");
                OnDurationChanged();
            }
        }
        private Nullable<global::System.TimeSpan> _Duration;
        partial void OnDurationChanging(Nullable<global::System.TimeSpan> value);
        partial void OnDurationChanged();

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GanttViewDBModel", "FK_SqlDependency_SqlTask", "SqlDependency")]
        public EntityCollection<SqlDependency> SqlDependencies
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SqlDependency>("GanttViewDBModel.FK_SqlDependency_SqlTask", "SqlDependency");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SqlDependency>("GanttViewDBModel.FK_SqlDependency_SqlTask", "SqlDependency", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GanttViewDBModel", "FK_SqlDependency_SqlTask1", "SqlDependency")]
        public EntityCollection<SqlDependency> SqlDependencies1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SqlDependency>("GanttViewDBModel.FK_SqlDependency_SqlTask1", "SqlDependency");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SqlDependency>("GanttViewDBModel.FK_SqlDependency_SqlTask1", "SqlDependency", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GanttViewDBModel", "FK_SqlParentChildTask_SqlTask", "SqlParentChildTask")]
        public EntityCollection<SqlParentChildTask> SqlParentChildTasks
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SqlParentChildTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask", "SqlParentChildTask");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SqlParentChildTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask", "SqlParentChildTask", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GanttViewDBModel", "FK_SqlParentChildTask_SqlTask1", "SqlParentChildTask")]
        public EntityCollection<SqlParentChildTask> SqlParentChildTasks1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SqlParentChildTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask1", "SqlParentChildTask");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SqlParentChildTask>("GanttViewDBModel.FK_SqlParentChildTask_SqlTask1", "SqlParentChildTask", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
