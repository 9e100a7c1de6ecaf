/*
 * Client-side entities for employee appraisals and employee details, with change tracking,
 * validation and a linked Employee. Each data member's setter ignores an unchanged value and
 * otherwise runs a fixed sequence: partial Changing hook, change notification, validation, store,
 * changed notification, then the partial Changed hook. Each class reaches its Employee through a
 * lazily created EntityRef that matches Employee.ID against the local EmployeeID. Assigning
 * Employee keeps three things in step: that key, the reference, and the Employee's reverse side.
 * An employee can have many appraisals in a collection but has a single detail, whose key is
 * EmployeeID itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Xml.Serialization;

namespace My.Data.Entity
{
    /// <summary>
    /// The 'EmployeeAppraisal' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/My.Data.Entity")]
    public sealed partial class EmployeeAppraisal : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// C# removes calls to a partial method that has no implementing part, so these hooks cost
        /// nothing unless another part of the class implements them.
        /// </summary>
        partial void OnEmployeeIDChanging(long value);
        partial void OnEmployeeIDChanged();
        partial void OnIDChanging(long value);
        partial void OnIDChanged();
        partial void OnQuarterChanging(int value);
        partial void OnQuarterChanged();
        partial void OnRatingChanging(byte value);
        partial void OnRatingChanged();

        #endregion
        
        
        #region Constructors
    
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeAppraisal"/> class.
        /// </summary>
        public EmployeeAppraisal()
        {
            // Runs after field initialization, so here EmployeeID, ID, Quarter and Rating are
            // still 0 and _employee is still null.
            this.OnCreated();
        }

        #endregion

        #region Properties
        
        #region Association Properties
        
        /// <summary>
        /// Stays null until the Employee getter first runs, which creates it on demand.
        /// </summary>
        private EntityRef<Employee> _employee;
        
        /// <summary>
        /// Gets or sets the 'Employee' reference.
        /// </summary>
        [Association("Employee_EmployeeAppraisal", "EmployeeID", "ID", IsForeignKey=true)]
        [XmlIgnore]
        public Employee Employee
        {
            get
            {
                // The EntityRef resolves its target through FilterEmployee, so the related
                // Employee is whichever one has an ID equal to EmployeeID at lookup time.
                if ((this._employee == null))
                {
                    this._employee = new EntityRef<Employee>(this, "Employee", this.FilterEmployee);
                }
                return this._employee.Entity;
            }
            set
            {
                // Reading this.Employee here also makes the getter create _employee. Without that,
                // the writes to _employee.Entity below could hit a null reference on an entity
                // whose Employee was never read.
                if ((this.Employee != value))
                {
                    Employee oldValue = this.Employee;
                    this.ValidateProperty("Employee", value);
                    // Breaks the old link on both sides, reference first and then the old
                    // employee's collection, before the foreign key is changed.
                    if ((oldValue != null))
                    {
                        this._employee.Entity = null;
                        oldValue.EmployeeAppraisals.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the key from the new employee. Assigning an Employee with ID 42
                        // sets EmployeeID to 42, which FilterEmployee then matches.
                        this.EmployeeID = value.ID;
                    }
                    else
                    {
                        // Clearing the reference resets the key to 0. After that, FilterEmployee
                        // matches only an Employee whose ID is 0.
                        this.EmployeeID = default(Int64);
                    }
                    this._employee.Entity = value;
                    if ((value != null))
                    {
                        // Adds this appraisal to the new employee's collection so both ends of the
                        // one-to-many link agree.
                        value.EmployeeAppraisals.Add(this);
                    }
                    // Employee carries no DataMember, so it raises a plain property notification.
                    // The change that is sent travels through EmployeeID.
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        #endregion

        #region Simple Properties

        /// <summary>
        /// Foreign key to Employee.ID. RoundtripOriginal sends its original value back along with
        /// updates.
        /// </summary>
        private long _employeeID;
        
        /// <summary>
        /// Gets or sets the 'EmployeeID' value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public long EmployeeID
        {
            get
            {
                return this._employeeID;
            }
            set
            {
                // Assigning the current value returns early, so it raises no notifications and
                // runs no validation.
                if ((this._employeeID != value))
                {
                    this.OnEmployeeIDChanging(value);
                    this.RaiseDataMemberChanging("EmployeeID");
                    this.ValidateProperty("EmployeeID", value);
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                    this.OnEmployeeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Primary key and entity identity. Editable(false, AllowInitialValue=true) allows an
        /// initial value but marks the key as not editable afterwards.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public long ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // Unlike the other data members, this setter raises only a plain
                    // property-change notification, with no data-member changing/changed pair
                    // around the store.
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// No range attribute is declared here, so validation applies no bounds check to the
        /// quarter number.
        /// </summary>
        private int _quarter;
        
        /// <summary>
        /// Gets or sets the 'Quarter' value.
        /// </summary>
        [DataMember]
        public int Quarter
        {
            get
            {
                return this._quarter;
            }
            set
            {
                if ((this._quarter != value))
                {
                    this.OnQuarterChanging(value);
                    this.RaiseDataMemberChanging("Quarter");
                    this.ValidateProperty("Quarter", value);
                    this._quarter = value;
                    this.RaiseDataMemberChanged("Quarter");
                    this.OnQuarterChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as a byte, so a rating can only hold 0 through 255.
        /// </summary>
        private byte _rating;
        
        /// <summary>
        /// Gets or sets the 'Rating' value.
        /// </summary>
        [DataMember()]
        public byte Rating
        {
            get
            {
                return this._rating;
            }
            set
            {
                if ((this._rating != value))
                {
                    this.OnRatingChanging(value);
                    this.RaiseDataMemberChanging("Rating");
                    this.ValidateProperty("Rating", value);
                    this._rating = value;
                    this.RaiseDataMemberChanged("Rating");
                    this.OnRatingChanged();
                }
            }
        }
        #endregion
        #region Navigation Property Filters
        
        /// <summary>
        /// Predicate for the EntityRef. With EmployeeID 7, only an Employee with ID 7 is accepted.
        /// </summary>
        private bool FilterEmployee(Employee entity)
        {
            return (entity.ID == this.EmployeeID);
        }
        #endregion

        #endregion

        #region IIdentifiable Members
        
        /// <summary>
        /// Gets the identity of this entity.
        /// </summary>
        /// <returns>An object representing the identity of this entity.</returns>
        public override object GetIdentity()
        {
            // Identity comes from _id, so two appraisals with the same ID count as the same entity
            // within a set.
            return this._id;
        }

        #endregion
    }
    
    /// <summary>
    /// The 'EmployeeDetail' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/My.Data.Entity")]
    public sealed partial class EmployeeDetail : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hooks called by the setters below in the same Changing/Changed order as in
        /// EmployeeAppraisal.
        /// </summary>
        partial void OnEmployeeIDChanging(long value);
        partial void OnEmployeeIDChanged();
        partial void OnGenderChanging(string value);
        partial void OnGenderChanged();
        partial void OnNationalityChanging(string value);
        partial void OnNationalityChanged();

        #endregion
        
        
        #region Constructors
    
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeDetail"/> class.
        /// </summary>
        public EmployeeDetail()
        {
            this.OnCreated();
        }

        #endregion

        #region Properties
        
        #region Association Properties
        
        /// <summary>
        /// Created on the first read of Employee. It resolves through FilterEmployee against
        /// EmployeeID.
        /// </summary>
        private EntityRef<Employee> _employee;
        
        /// <summary>
        /// Gets or sets the 'Employee' reference.
        /// </summary>
        [Association("Employee_EmployeeDetail", "EmployeeID", "ID", IsForeignKey=true)]
        [XmlIgnore]
        public Employee Employee
        {
            get
            {
                if ((this._employee == null))
                {
                    this._employee = new EntityRef<Employee>(this, "Employee", this.FilterEmployee);
                }
                return this._employee.Entity;
            }
            set
            {
                // Reading Employee here creates _employee if needed, before the setter writes to
                // it.
                if ((this.Employee != value))
                {
                    Employee oldValue = this.Employee;
                    this.ValidateProperty("Employee", value);
                    if ((oldValue != null))
                    {
                        this._employee.Entity = null;
                        // One-to-one link: the old employee loses its EmployeeDetail reference
                        // rather than being removed from a collection.
                        oldValue.EmployeeDetail = null;
                    }
                    if ((value != null))
                    {
                        this.EmployeeID = value.ID;
                    }
                    else
                    {
                        this.EmployeeID = default(Int64);
                    }
                    // Stored before the reverse side is set. Any later assignment of this same
                    // Employee is stopped by the equality check above.
                    this._employee.Entity = value;
                    if ((value != null))
                    {
                        // Points the new employee back at this detail so both ends of the
                        // one-to-one link agree.
                        value.EmployeeDetail = this;
                    }
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        #endregion

        #region Simple Properties

        /// <summary>
        /// Serves as both primary key and foreign key. Changing the linked Employee therefore also
        /// changes this entity's key.
        /// </summary>
        private long _employeeID;
        
        /// <summary>
        /// Gets or sets the 'EmployeeID' value.
        /// </summary>
        [Key()]
        [DataMember]
        [RoundtripOriginal()]
        public long EmployeeID
        {
            get
            {
                return this._employeeID;
            }
            set
            {
                if ((this._employeeID != value))
                {
                    this.OnEmployeeIDChanging(value);
                    this.RaiseDataMemberChanging("EmployeeID");
                    this.ValidateProperty("EmployeeID", value);
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                    this.OnEmployeeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(1) allows at most one character. StringLengthAttribute treats null as
        /// valid.
        /// </summary>
        private string _gender;
        
        /// <summary>
        /// Gets or sets the 'Gender' value.
        /// </summary>
        [DataMember]
        [StringLength(1)]
        public string Gender
        {
            get
            {
                return this._gender;
            }
            set
            {
                // String inequality compares by value, so assigning an equal but distinct string
                // raises nothing.
                if ((this._gender != value))
                {
                    this.OnGenderChanging(value);
                    this.RaiseDataMemberChanging("Gender");
                    this.ValidateProperty("Gender", value);
                    this._gender = value;
                    this.RaiseDataMemberChanged("Gender");
                    this.OnGenderChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) allows up to 50 characters. Null also passes this check.
        /// </summary>
        private string _nationality;
        
        /// <summary>
        /// Gets or sets the 'Nationality' value.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string Nationality
        {
            get
            {
                return this._nationality;
            }
            set
            {
                if ((this._nationality != value))
                {
                    this.OnNationalityChanging(value);
                    this.RaiseDataMemberChanging("Nationality");
                    this.ValidateProperty("Nationality", value);
                    this._nationality = value;
                    this.RaiseDataMemberChanged("Nationality");
                    this.OnNationalityChanged();
                }
            }
        }
        #endregion
        #region Navigation Property Filters
        
        /// <summary>
        /// Same key match as in EmployeeAppraisal: an Employee is accepted only when its ID equals
        /// EmployeeID.
        /// </summary>
        private bool FilterEmployee(Employee entity)
        {
            return (entity.ID == this.EmployeeID);
        }
        #endregion

        #endregion

        #region IIdentifiable Members
        
        /// <summary>
        /// Gets the identity of this entity.
        /// </summary>
        /// <returns>An object representing the identity of this entity.</returns>
        public override object GetIdentity()
        {
            // Identity is the employee key, so an entity set holds at most one detail per employee
            // ID.
            return this._employeeID;
        }

        #endregion
    }
}
