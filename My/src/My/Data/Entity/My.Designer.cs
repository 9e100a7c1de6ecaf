using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace My.Data.Entity
{
    public class CatalogEntities : ObjectContext
    {
        public CatalogEntities()
            : base("name=CatalogEntities", "CatalogEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public CatalogEntities(string connectionString)
            : base(connectionString, "CatalogEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public CatalogEntities(EntityConnection connection)
            : base(connection, "CatalogEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        #region Object Set Properties
    
        public ObjectSet<Address> Addresses
        {
            get { return _Addresses  ?? (_Addresses = CreateObjectSet<Address>("Addresses")); }
        }
        private ObjectSet<Address> _Addresses;
    
        public ObjectSet<EmployeeAppraisal> EmployeeAppraisals
        {
            get { return _EmployeeAppraisals  ?? (_EmployeeAppraisals = CreateObjectSet<EmployeeAppraisal>("EmployeeAppraisals")); }
        }
        private ObjectSet<EmployeeAppraisal> _EmployeeAppraisals;
    
        public ObjectSet<EmployeeDetail> EmployeeDetails
        {
            get { return _EmployeeDetails  ?? (_EmployeeDetails = CreateObjectSet<EmployeeDetail>("EmployeeDetails")); }
        }
        private ObjectSet<EmployeeDetail> _EmployeeDetails;
    
        public ObjectSet<Employee> Employees
        {
            get { return _Employees  ?? (_Employees = CreateObjectSet<Employee>("Employees")); }
        }
        private ObjectSet<Employee> _Employees;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Addresses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAddresses(Address address)
        {
            base.AddObject("Addresses", address);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EmployeeAppraisals EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmployeeAppraisals(EmployeeAppraisal employeeAppraisal)
        {
            base.AddObject("EmployeeAppraisals", employeeAppraisal);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EmployeeDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmployeeDetails(EmployeeDetail employeeDetail)
        {
            base.AddObject("EmployeeDetails", employeeDetail);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Employees EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmployees(Employee employee)
        {
            base.AddObject("Employees", employee);
        }

        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="My.Data.Entity", Name="Address")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Address : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Address object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="address1">Initial value of the Address1 property.</param>
        public static Address CreateAddress(global::System.Int32 id, global::System.Byte type, global::System.String address1)
        {
            return new Address() { ID = id, Type = type, Address1 = address1 };
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Type
        {
            get
            {
                return _Type;
            }
            set
            {
                
                this.ReportPropertyChanging("Type");
                this._Type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Type");
            }
        }
        private global::System.Byte _Type;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address1
        {
            get
            {
                return _Address1;
            }
            set
            {
                
                this.ReportPropertyChanging("Address1");
                this._Address1 = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Address1");
            }
        }
        private global::System.String _Address1;

        #endregion
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("My.Data.Entity", "EmployeeAddresses", "Employees")]
        public EntityCollection<Employee> Employees
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Employee>("My.Data.Entity.EmployeeAddresses", "Employees");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Employee>("My.Data.Entity.EmployeeAddresses", "Employees", value);
                }
            }
        }

        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="My.Data.Entity", Name="EmployeeAppraisal")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EmployeeAppraisal : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EmployeeAppraisal object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="employeeID">Initial value of the EmployeeID property.</param>
        /// <param name="quarter">Initial value of the Quarter property.</param>
        /// <param name="rating">Initial value of the Rating property.</param>
        public static EmployeeAppraisal CreateEmployeeAppraisal(global::System.Int32 id, global::System.Int32 employeeID, global::System.Int32 quarter, global::System.Byte rating)
        {
            return new EmployeeAppraisal() { ID = id, EmployeeID = employeeID, Quarter = quarter, Rating = rating };
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                
                this.ReportPropertyChanging("EmployeeID");
                this._EmployeeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmployeeID");
            }
        }
        private global::System.Int32 _EmployeeID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Quarter
        {
            get
            {
                return _Quarter;
            }
            set
            {
                
                this.ReportPropertyChanging("Quarter");
                this._Quarter = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Quarter");
            }
        }
        private global::System.Int32 _Quarter;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Rating
        {
            get
            {
                return _Rating;
            }
            set
            {
                
                this.ReportPropertyChanging("Rating");
                this._Rating = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Rating");
            }
        }
        private global::System.Byte _Rating;

        #endregion
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("My.Data.Entity", "FK_EmployeeAppraisals_Employees", "Employees")]
        public Employee Employee
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeAppraisals_Employees", "Employees").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeAppraisals_Employees", "Employees").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Employee> EmployeeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeAppraisals_Employees", "Employees");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Employee>("My.Data.Entity.FK_EmployeeAppraisals_Employees", "Employees", value);
                }
            }
        }

        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="My.Data.Entity", Name="EmployeeDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EmployeeDetail : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EmployeeDetail object.
        /// </summary>
        /// <param name="employeeID">Initial value of the EmployeeID property.</param>
        public static EmployeeDetail CreateEmployeeDetail(global::System.Int32 employeeID)
        {
            return new EmployeeDetail() { EmployeeID = employeeID };
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                if (_EmployeeID != value)
                {
                    
                    this.ReportPropertyChanging("EmployeeID");
                    this._EmployeeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EmployeeID");
                }
            }
        }
        private global::System.Int32 _EmployeeID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Gender
        {
            get
            {
                return _Gender;
            }
            set
            {
                
                this.ReportPropertyChanging("Gender");
                this._Gender = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Gender");
            }
        }
        private global::System.String _Gender;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nationality
        {
            get
            {
                return _Nationality;
            }
            set
            {
                
                this.ReportPropertyChanging("Nationality");
                this._Nationality = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nationality");
            }
        }
        private global::System.String _Nationality;

        #endregion
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("My.Data.Entity", "FK_EmployeeDetails_Employees", "Employees")]
        public Employee Employee
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeDetails_Employees", "Employees").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeDetails_Employees", "Employees").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Employee> EmployeeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeDetails_Employees", "Employees");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Employee>("My.Data.Entity.FK_EmployeeDetails_Employees", "Employees", value);
                }
            }
        }

        #endregion
    }
}
