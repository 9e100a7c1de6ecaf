/*
 * Defines an Entity Framework ObjectContext named CatalogEntities and the four entity classes it
 * tracks: addresses, employees, employee appraisals and employee details. The assembly attributes
 * declare three relationships: a many-to-many link between employees and addresses, a one-to-many
 * link from an employee to appraisals, and a one-to-zero-or-one link from an employee to a detail
 * row. The two links ending in true are foreign-key associations, so a scalar EmployeeID and a
 * navigation property describe the same link. The context creates one ObjectSet per entity set on
 * first use and adds new objects by entity set name. Each entity setter brackets its write with
 * ReportPropertyChanging and ReportPropertyChanged so the context's change tracking sees the edit.
 * Every navigation property goes through the RelationshipManager using relationship and role
 * strings that must match these attributes exactly.
 */
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("My.Data.Entity", "EmployeeAddresses", "Employees", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(My.Data.Entity.Employee), "Addresses", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(My.Data.Entity.Address))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("My.Data.Entity", "FK_EmployeeAppraisals_Employees", "Employees", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(My.Data.Entity.Employee), "EmployeeAppraisals", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(My.Data.Entity.EmployeeAppraisal), true)]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("My.Data.Entity", "FK_EmployeeDetails_Employees", "Employees", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(My.Data.Entity.Employee), "EmployeeDetails", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(My.Data.Entity.EmployeeDetail), true)]

#endregion

namespace My.Data.Entity
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class CatalogEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new CatalogEntities object using the connection string found in the 'CatalogEntities' section of the application configuration file.
        /// </summary>
        public CatalogEntities() : 
                base("name=CatalogEntities", "CatalogEntities")
        {
            // Turning lazy loading on makes navigation properties such as Employee.Addresses load
            // their related rows on first access while the entity is attached to this context.
            // Without it, callers would see empty collections and null references unless they call
            // Load or use Include. The second base argument is the entity container name, which
            // must match the one in the model.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new CatalogEntities object.
        /// </summary>
        public CatalogEntities(string connectionString) : 
                base(connectionString, "CatalogEntities")
        {
            // Same lazy-loading setup as the configuration-based constructor; here the caller
            // supplies the full entity connection string instead of a configuration entry name.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new CatalogEntities object.
        /// </summary>
        public CatalogEntities(EntityConnection connection) : 
                base(connection, "CatalogEntities")
        {
            // Same lazy-loading setup, for a caller-supplied EntityConnection.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<My.Data.Entity.Address> Addresses
        {
            get
            {
                // The set is created only on the first read and then cached in the field. Later
                // reads return that same ObjectSet instance, so queries and Add calls on it all go
                // to this context.
                if ((_Addresses == null))
                {
                    // The string must equal the entity set name in the model; a mismatch fails
                    // here at first access, not at compile time.
                    _Addresses = base.CreateObjectSet<My.Data.Entity.Address>("Addresses");
                }
                return _Addresses;
            }
        }
        /// <summary>
        /// Holds the cached ObjectSet for Addresses and stays null until the Addresses getter first
        /// runs.
        /// </summary>
        private ObjectSet<My.Data.Entity.Address> _Addresses;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<My.Data.Entity.EmployeeAppraisal> EmployeeAppraisals
        {
            get
            {
                if ((_EmployeeAppraisals == null))
                {
                    _EmployeeAppraisals = base.CreateObjectSet<My.Data.Entity.EmployeeAppraisal>("EmployeeAppraisals");
                }
                return _EmployeeAppraisals;
            }
        }
        /// <summary>
        /// Cache for EmployeeAppraisals, filled lazily by its getter in the same way as the
        /// Addresses cache.
        /// </summary>
        private ObjectSet<My.Data.Entity.EmployeeAppraisal> _EmployeeAppraisals;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<My.Data.Entity.EmployeeDetail> EmployeeDetails
        {
            get
            {
                if ((_EmployeeDetails == null))
                {
                    _EmployeeDetails = base.CreateObjectSet<My.Data.Entity.EmployeeDetail>("EmployeeDetails");
                }
                return _EmployeeDetails;
            }
        }
        /// <summary>
        /// Cache for EmployeeDetails, filled lazily by its getter.
        /// </summary>
        private ObjectSet<My.Data.Entity.EmployeeDetail> _EmployeeDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<My.Data.Entity.Employee> Employees
        {
            get
            {
                if ((_Employees == null))
                {
                    _Employees = base.CreateObjectSet<My.Data.Entity.Employee>("Employees");
                }
                return _Employees;
            }
        }
        /// <summary>
        /// Cache for Employees, filled lazily by its getter.
        /// </summary>
        private ObjectSet<My.Data.Entity.Employee> _Employees;

        #endregion
    
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Addresses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAddresses(Address address)
        {
            // AddObject attaches the entity in the Added state under the named entity set, so it
            // is inserted on the next SaveChanges. The set name must match the model, as in the
            // ObjectSet getters.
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

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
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
        public static Address CreateAddress(global::System.Int64 id, global::System.Byte type, global::System.String address1)
        {
            // The factory fills only the non-nullable scalar properties. Each assignment runs the
            // normal setter, so change notifications fire even though the new object is not
            // attached to any context yet.
            Address address = new Address();
            address.ID = id;
            address.Type = type;
            address.Address1 = address1;
            return address;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The equality check makes re-assigning the same key a no-op, so no change
                // notification is raised for the key property. For example, setting ID to 5 when
                // it is already 5 does nothing.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    // For value types such as Int64, SetValidValue returns the value unchanged; it
                    // is called here to keep the same pattern as the nullable-aware string
                    // overload.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int64 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Unlike ID, this setter has no equality check, so assigning the current value
                // still raises both notifications.
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
            }
        }
        private global::System.Byte _Type;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("Address1");
                // The false argument declares the property non-nullable, so assigning null throws
                // a ConstraintException from SetValidValue instead of storing null.
                _Address1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Address1");
            }
        }
        private global::System.String _Address1;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("My.Data.Entity", "EmployeeAddresses", "Employees")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Employee> Employees
        {
            get
            {
                // Returns the Employee side of the many-to-many EmployeeAddresses relationship.
                // The first string is the namespace-qualified relationship name and the second is
                // the target role. With lazy loading on, enumerating the collection on an attached
                // entity loads the linked employees.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Employee>("My.Data.Entity.EmployeeAddresses", "Employees");
            }
            set
            {
                // Assigning null is silently ignored, so the existing collection stays in place. A
                // non-null value is handed to InitializeRelatedCollection, the hook used when the
                // graph is rebuilt by serialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Employee>("My.Data.Entity.EmployeeAddresses", "Employees", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Entity mapped to the Employee type. It is the principal end of both foreign-key
    /// relationships, so appraisals and the optional detail row point at its ID.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="My.Data.Entity", Name="Employee")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Employee : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Employee object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Employee CreateEmployee(global::System.Int64 id, global::System.String name)
        {
            // The object initializer runs the ID and Name setters in that order. This means a null
            // name throws here, in the same way as in the other factories.
            return new Employee() { ID = id, Name = name };
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Entity key: the ID setter is guarded by an equality check so an unchanged key raises no
        /// notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    
                    // Reporting the change before the write lets the change tracker capture the
                    // original value; the changed notification after the write records the new
                    // value.
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int64 _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                
                // The Name setter has no equality check, so every assignment is reported as a
                // change.
                this.ReportPropertyChanging("Name");
                // Name is non-nullable, so a null value throws a ConstraintException here before
                // the field is touched.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// One-to-many side of FK_EmployeeAppraisals_Employees. The collection holds every
        /// appraisal whose EmployeeID equals this employee's ID, loaded lazily when the employee is
        /// attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("My.Data.Entity", "FK_EmployeeAppraisals_Employees", "EmployeeAppraisals")]
        public EntityCollection<EmployeeAppraisal> EmployeeAppraisals
        {
            get
            {
                // The role name EmployeeAppraisals selects the many end of the relationship
                // declared at assembly level.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EmployeeAppraisal>("My.Data.Entity.FK_EmployeeAppraisals_Employees", "EmployeeAppraisals");
            }
            set
            {
                // Null is ignored; only a non-null collection replaces the relationship's initial
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EmployeeAppraisal>("My.Data.Entity.FK_EmployeeAppraisals_Employees", "EmployeeAppraisals", value);
                }
            }
        }
    
        /// <summary>
        /// Single optional detail row from the one-to-zero-or-one relationship. The getter unwraps
        /// the EntityReference, so it returns null when no detail exists or it has not been loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("My.Data.Entity", "FK_EmployeeDetails_Employees", "EmployeeDetails")]
        public EmployeeDetail EmployeeDetail
        {
            get
            {
                // Reading Value on an attached entity triggers a lazy load of the detail when it
                // is not loaded yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmployeeDetail>("My.Data.Entity.FK_EmployeeDetails_Employees", "EmployeeDetails").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmployeeDetail>("My.Data.Entity.FK_EmployeeDetails_Employees", "EmployeeDetails").Value = value;
            }
        }
        /// <summary>
        /// Exposes the raw EntityReference so callers can check IsLoaded or call Load explicitly.
        /// Browsable false hides it from property grids and designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EmployeeDetail> EmployeeDetailReference
        {
            get
            {
                // Returns the same reference object the EmployeeDetail property unwraps, so
                // changes made through either property are visible in both.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmployeeDetail>("My.Data.Entity.FK_EmployeeDetails_Employees", "EmployeeDetails");
            }
            set
            {
                // Null is ignored, as in the collection setters; a non-null reference is installed
                // through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmployeeDetail>("My.Data.Entity.FK_EmployeeDetails_Employees", "EmployeeDetails", value);
                }
            }
        }
        /// <summary>
        /// Employee-side view of the many-to-many EmployeeAddresses link, the counterpart of
        /// Address.Employees. Adding an address here also makes this employee appear in that
        /// address's Employees collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("My.Data.Entity", "EmployeeAddresses", "Addresses")]
        public EntityCollection<Address> Addresses
        {
            get
            {
                // Role name Addresses picks the address end of the same relationship that
                // Address.Employees reads with role Employees.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Address>("My.Data.Entity.EmployeeAddresses", "Addresses");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Address>("My.Data.Entity.EmployeeAddresses", "Addresses", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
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
        public static EmployeeAppraisal CreateEmployeeAppraisal(global::System.Int64 id, global::System.Int64 employeeID, global::System.Int32 quarter, global::System.Byte rating)
        {
            // Sets the key, the foreign key and the two required values. Setting EmployeeID here
            // establishes the link to an employee by key without loading the Employee object.
            EmployeeAppraisal employeeAppraisal = new EmployeeAppraisal();
            employeeAppraisal.ID = id;
            // EmployeeID is the foreign-key column of FK_EmployeeAppraisals_Employees. Because
            // that is a foreign-key association, once the appraisal is attached this value and the
            // Employee navigation property refer to the same employee.
            employeeAppraisal.EmployeeID = employeeID;
            employeeAppraisal.Quarter = quarter;
            employeeAppraisal.Rating = rating;
            return employeeAppraisal;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Key guard as in the other entities: re-assigning the same ID raises no
                // notifications.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int64 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                // No equality check here, so changing the foreign key always reports a change. On
                // an attached appraisal, a new value re-points the Employee reference to the
                // employee with that ID.
                ReportPropertyChanging("EmployeeID");
                _EmployeeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmployeeID");
            }
        }
        private global::System.Int64 _EmployeeID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Quarter is an Int32 with no range check here, so any integer is stored as given.
                ReportPropertyChanging("Quarter");
                _Quarter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quarter");
            }
        }
        private global::System.Int32 _Quarter;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Rating is a Byte, so only 0 to 255 can be held; no narrower range is enforced by
                // this setter.
                ReportPropertyChanging("Rating");
                _Rating = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rating");
            }
        }
        private global::System.Byte _Rating;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("My.Data.Entity", "FK_EmployeeAppraisals_Employees", "Employees")]
        public Employee Employee
        {
            get
            {
                // Unwraps the reference for the Employees role. It returns null if the employee is
                // not loaded and lazy loading does not apply, for example when the appraisal is
                // detached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeAppraisals_Employees", "Employees").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeAppraisals_Employees", "Employees").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Employee> EmployeeReference
        {
            get
            {
                // Raw reference for explicit loading or state checks, sharing the same
                // relationship and role strings as the Employee property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeAppraisals_Employees", "Employees");
            }
            set
            {
                // A null assignment leaves the existing reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Employee>("My.Data.Entity.FK_EmployeeAppraisals_Employees", "Employees", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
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
        public static EmployeeDetail CreateEmployeeDetail(global::System.Int64 employeeID)
        {
            // Only the key is required; Gender and Nationality are nullable and stay null until
            // they are set.
            EmployeeDetail employeeDetail = new EmployeeDetail();
            employeeDetail.EmployeeID = employeeID;
            return employeeDetail;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                // EmployeeID is both this entity's key and the foreign key to Employee, so each
                // employee can have at most one detail row. This enforces the zero-or-one
                // multiplicity declared for FK_EmployeeDetails_Employees.
                if (_EmployeeID != value)
                {
                    ReportPropertyChanging("EmployeeID");
                    _EmployeeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EmployeeID");
                }
            }
        }
        private global::System.Int64 _EmployeeID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("Gender");
                // The true argument marks Gender as nullable, so null is stored without error.
                _Gender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Gender");
            }
        }
        private global::System.String _Gender;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("Nationality");
                // Nationality is nullable too; null passes validation and clears the value.
                _Nationality = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nationality");
            }
        }
        private global::System.String _Nationality;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("My.Data.Entity", "FK_EmployeeDetails_Employees", "Employees")]
        public Employee Employee
        {
            get
            {
                // Returns the owning employee, or null when it is not loaded; it reads the
                // relationship through the Employees role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeDetails_Employees", "Employees").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeDetails_Employees", "Employees").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Employee> EmployeeReference
        {
            get
            {
                // Raw reference for explicit Load or IsLoaded checks on the owning employee.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("My.Data.Entity.FK_EmployeeDetails_Employees", "Employees");
            }
            set
            {
                // Null is ignored, matching every other navigation setter in these entities.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Employee>("My.Data.Entity.FK_EmployeeDetails_Employees", "Employees", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
