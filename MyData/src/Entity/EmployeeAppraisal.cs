/*
 * Client-side entity for one appraisal: its own key, a quarter, a rating and the EmployeeID
 * foreign key that ties it to one Employee. The Employee setter keeps three things in step: the
 * EntityRef, the EmployeeID value and the owning employee's EmployeeAppraisals collection. That
 * setter and the collection's attach and detach callbacks call each other, and the order of its
 * steps is what ends the exchange after one round.
 */
namespace My.Data.Entity
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/My.Data.Entity")]
    public sealed class EmployeeAppraisal : Entity
    {
        /// <summary>
        /// Created on first read of Employee and resolved through FilterEmployee.
        /// </summary>
        private EntityRef<Employee> _employee;
        
        private long _employeeID;
        
        private long _id;
        
        private int _quarter;
        
        private byte _rating;

		public EmployeeAppraisal()
        {
        }

		[XmlIgnore()]
        [Association("Employee_EmployeeAppraisal", "EmployeeID", "ID", IsForeignKey=true)]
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
                // Going through the getter first also makes sure _employee exists before its
                // Entity is set below.
                Employee oldValue = this.Employee;
                if ((oldValue != value))
                {
                    this.ValidateProperty("Employee", value);
                    if ((oldValue != null))
                    {
                        // Cleared before removing from the old collection: removal runs
                        // DetachEmployeeAppraisals, which sets this property to null, and that
                        // nested call sees null equal to null and returns.
                        this._employee.Entity = null;
                        oldValue.EmployeeAppraisals.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is set before the reference is stored; linking to an
                        // employee with ID 7 sets EmployeeID to 7, which the employee's collection
                        // filter needs to accept this appraisal. Setting null gives 0.
                        this.EmployeeID = value.ID;
                    }
                    else
                    {
                        this.EmployeeID = 0L;
                    }
                    // Stored before adding to the new collection, so the attach callback's
                    // assignment of this same employee finds no change and stops.
                    this._employee.Entity = value;
                    if ((value != null))
                    {
                        value.EmployeeAppraisals.Add(this);
                    }
                    this.RaisePropertyChanged("Employee");
                }
            }
        }

		[DataMember()]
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
                    this.RaiseDataMemberChanging("EmployeeID");
                    this.ValidateProperty("EmployeeID", value);
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                }
            }
        }

		/// <summary>
		/// The appraisal's own key, separate from EmployeeID; only an initial value may be set.
		/// </summary>
		[Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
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
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

		[DataMember()]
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
                    this.RaiseDataMemberChanging("Quarter");
                    this.ValidateProperty("Quarter", value);
                    this._quarter = value;
                    this.RaiseDataMemberChanged("Quarter");
                }
            }
        }

		/// <summary>
		/// A byte, so any rating lies between 0 and 255; no narrower range is checked here.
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
                    this.RaiseDataMemberChanging("Rating");
                    this.ValidateProperty("Rating", value);
                    this._rating = value;
                    this.RaiseDataMemberChanged("Rating");
                }
            }
        }

		/// <summary>
		/// Accepts the employee whose ID equals this appraisal's EmployeeID.
		/// </summary>
		private bool FilterEmployee(Employee entity)
        {
            return (entity.ID == this.EmployeeID);
        }

		/// <summary>
		/// Identity is the appraisal's own ID, not EmployeeID.
		/// </summary>
		public override object GetIdentity()
        {
            return _id;
        }
    }
}
