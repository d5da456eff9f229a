namespace ReportExample.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class Model1Container : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new Model1Container object using the connection string found in the 'Model1Container' section of the application configuration file.
        /// </summary>
        public Model1Container() : base("name=Model1Container", "Model1Container")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new Model1Container object.
        /// </summary>
        public Model1Container(string connectionString) : base(connectionString, "Model1Container")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new Model1Container object.
        /// </summary>
        public Model1Container(EntityConnection connection) : base(connection, "Model1Container")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Processor> Processors
        {
            get
            {
                if ((_Processors == null))
                {
                    _Processors = base.CreateObjectSet<Processor>("Processors");
                }
                return _Processors;
            }
        }
        private ObjectSet<Processor> _Processors;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Computer> Computers
        {
            get
            {
                if ((_Computers == null))
                {
                    _Computers = base.CreateObjectSet<Computer>("Computers");
                }
                return _Computers;
            }
        }
        private ObjectSet<Computer> _Computers;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Processors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProcessors(Processor processor)
        {
            base.AddObject("Processors", processor);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Computers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToComputers(Computer computer)
        {
            base.AddObject("Computers", computer);
        }

        #endregion
    }

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model1", Name="Computer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Computer : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Computer object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="computerName">Initial value of the ComputerName property.</param>
        /// <param name="hDD">Initial value of the HDD property.</param>
        /// <param name="processorId">Initial value of the ProcessorId property.</param>
        public static Computer CreateComputer(int id, string computerName, int hDD, int processorId)
        {
            Computer computer = new Computer();
            computer.Id = id;
            computer.ComputerName = computerName;
            computer.HDD = hDD;
            computer.ProcessorId = processorId;
            return computer;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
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
        private int _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ComputerName
        {
            get
            {
                return _ComputerName;
            }
            set
            {
                OnComputerNameChanging(value);
                ReportPropertyChanging("ComputerName");
                _ComputerName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ComputerName");
                OnComputerNameChanged();
            }
        }
        private string _ComputerName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int HDD
        {
            get
            {
                return _HDD;
            }
            set
            {
                OnHDDChanging(value);
                ReportPropertyChanging("HDD");
                _HDD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HDD");
                OnHDDChanged();
            }
        }
        private int _HDD;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> ProductionDate
        {
            get
            {
                return _ProductionDate;
            }
            set
            {
                OnProductionDateChanging(value);
                ReportPropertyChanging("ProductionDate");
                _ProductionDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProductionDate");
                OnProductionDateChanged();
            }
        }
        private Nullable<DateTime> _ProductionDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProcessorId
        {
            get
            {
                return _ProcessorId;
            }
            set
            {
                OnProcessorIdChanging(value);
                ReportPropertyChanging("ProcessorId");
                _ProcessorId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProcessorId");
                OnProcessorIdChanged();
            }
        }
        private int _ProcessorId;
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model1", "ProcessorComputer", "Processor")]
        public Processor Processor
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Processor>("Model1.ProcessorComputer", "Processor").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Processor>("Model1.ProcessorComputer", "Processor").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Processor> ProcessorReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Processor>("Model1.ProcessorComputer", "Processor");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Processor>("Model1.ProcessorComputer", "Processor", value);
                }
            }
        }

        #endregion

        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnComputerNameChanging(string value);
        partial void OnComputerNameChanged();
        partial void OnHDDChanging(int value);
        partial void OnHDDChanged();
        partial void OnProductionDateChanging(Nullable<DateTime> value);
        partial void OnProductionDateChanged();
        partial void OnProcessorIdChanging(int value);
        partial void OnProcessorIdChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Model1", Name="Processor")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Processor : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Processor object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="processorName">Initial value of the ProcessorName property.</param>
        public static Processor CreateProcessor(int id, string processorName)
        {
            Processor processor = new Processor();
            processor.Id = id;
            processor.ProcessorName = processorName;
            return processor;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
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
        private int _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ProcessorName
        {
            get
            {
                return _ProcessorName;
            }
            set
            {
                OnProcessorNameChanging(value);
                ReportPropertyChanging("ProcessorName");
                _ProcessorName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProcessorName");
                OnProcessorNameChanged();
            }
        }
        private string _ProcessorName;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Model1", "ProcessorComputer", "Computer")]
        public EntityCollection<Computer> Computers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Computer>("Model1.ProcessorComputer", "Computer");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Computer>("Model1.ProcessorComputer", "Computer", value);
                }
            }
        }

        #endregion

        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnProcessorNameChanging(string value);
        partial void OnProcessorNameChanged();
    }

    #endregion
    
}
