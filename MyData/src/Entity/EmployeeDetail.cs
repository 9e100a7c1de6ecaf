/*
 * Client-side entity holding gender and nationality for one Employee, keyed by that employee's ID.
 * Because EmployeeID is both the key and the foreign key, an entity set can hold at most one
 * detail per employee. The Employee setter and Employee.EmployeeDetail call each other to keep
 * both ends of this one-to-one link in step.
 */
namespace My.Data.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/My.Data.Entity")]
    public sealed class EmployeeDetail : Entity
    {
        private EntityRef<Employee> _employee;
        
        private long _employeeID;
        
        private string _gender;
        
        private string _nationality;

		public EmployeeDetail()
        {
        }

		[XmlIgnore()]
        [Association("Employee_EmployeeDetail", "EmployeeID", "ID", IsForeignKey=true)]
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
                // Reading through the getter first creates _employee if it does not exist yet.
                Employee oldValue = this.Employee;
                if ((oldValue != value))
                {
                    this.ValidateProperty("Employee", value);
                    if ((oldValue != null))
                    {
                        // Cleared before clearing the old employee's link, so that setter's call
                        // back here sees null and stops.
                        this._employee.Entity = null;
                        oldValue.EmployeeDetail = null;
                    }
                    if ((value != null))
                    {
                        // Copies the key; linking to employee 12 makes this detail's key 12 too.
                        // Linking to null sets 0.
                        this.EmployeeID = value.ID;
                    }
                    else
                    {
                        this.EmployeeID = 0L;
                    }
                    // Stored before setting the other end, so the call back here from
                    // Employee.EmployeeDetail finds no change.
                    this._employee.Entity = value;
                    if ((value != null))
                    {
                        value.EmployeeDetail = this;
                    }
                    this.RaisePropertyChanged("Employee");
                }
            }
        }

		/// <summary>
		/// Key and foreign key at once; changing it changes this entity's identity as well as its
		/// owner.
		/// </summary>
		[DataMember()]
        [Key()]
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

		[DataMember()]
        [StringLength(1)]
        public string Gender
        {
            get
            {
                return this._gender;
            }
            set
            {
                if ((this._gender != value))
                {
                    this.RaiseDataMemberChanging("Gender");
                    this.ValidateProperty("Gender", value);
                    this._gender = value;
                    this.RaiseDataMemberChanged("Gender");
                }
            }
        }

		[StringLength(50)]
        [DataMember()]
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
                    this.RaiseDataMemberChanging("Nationality");
                    this.ValidateProperty("Nationality", value);
                    this._nationality = value;
                    this.RaiseDataMemberChanged("Nationality");
                }
            }
        }

		private bool FilterEmployee(Employee entity)
        {
            return (entity.ID == this.EmployeeID);
        }

		public override object GetIdentity()
        {
            // Identity equals the employee's ID, matching the Key on EmployeeID.
            return _employeeID;
        }
    }
}
