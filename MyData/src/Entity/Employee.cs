/*
 * Client-side employee entity with a key, a required name, a one-to-one link to an EmployeeDetail
 * and a one-to-many link to EmployeeAppraisal records. Both links are built lazily on first read
 * and find related entities by matching their EmployeeID with this ID, so ID must be set before
 * they can resolve. The setters here and the Employee setters on the related types call each
 * other, and the order of field updates in each setter stops that mutual call from looping.
 */
namespace My.Data.Entity
{
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/My.Data.Entity")]
    public sealed class Employee : Entity
    {
        /// <summary>
        /// Null until EmployeeAppraisals is first read.
        /// </summary>
        private EntityCollection<EmployeeAppraisal> _employeeAppraisals;
        
        private EntityRef<EmployeeDetail> _employeeDetail;
        
        private long _id;
        
        private string _name;

		public Employee()
        {
        }

		[XmlIgnore()]
        [Association("Employee_EmployeeAppraisal", "ID", "EmployeeID")]
        public EntityCollection<EmployeeAppraisal> EmployeeAppraisals
        {
            get
            {
                if ((this._employeeAppraisals == null))
                {
                    // The collection keeps only appraisals whose EmployeeID equals ID, and on add
                    // or remove it runs the attach or detach method so each appraisal's Employee
                    // points back here.
                    this._employeeAppraisals = new EntityCollection<EmployeeAppraisal>(this, "EmployeeAppraisals", this.FilterEmployeeAppraisals, this.AttachEmployeeAppraisals, this.DetachEmployeeAppraisals);
                }
                return this._employeeAppraisals;
            }
        }

		[XmlIgnore()]
        [Association("Employee_EmployeeDetail", "ID", "EmployeeID")]
        public EmployeeDetail EmployeeDetail
        {
            get
            {
                if ((this._employeeDetail == null))
                {
                    this._employeeDetail = new EntityRef<EmployeeDetail>(this, "EmployeeDetail", this.FilterEmployeeDetail);
                }
                return this._employeeDetail.Entity;
            }
            set
            {
                // Reading through the getter also creates the EntityRef, so _employeeDetail is
                // non-null in the lines below.
                EmployeeDetail oldValue = this.EmployeeDetail;
                if ((oldValue != value))
                {
                    this.ValidateProperty("EmployeeDetail", value);
                    if ((oldValue != null))
                    {
                        // Cleared before telling the old detail: its setter calls back into this
                        // one, reads null, finds it equal to null and stops.
                        this._employeeDetail.Entity = null;
                        oldValue.Employee = null;
                    }
                    // Stored before the back-reference, so the detail's call back into this setter
                    // sees the same value and returns without repeating the work.
                    this._employeeDetail.Entity = value;
                    if ((value != null))
                    {
                        value.Employee = this;
                    }
                    this.RaisePropertyChanged("EmployeeDetail");
                }
            }
        }

		/// <summary>
		/// Identity key; the Editable setting accepts a first value but not later edits.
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

		[StringLength(50)]
        [Required()]
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }

		/// <summary>
		/// Run by the EmployeeAppraisals collection on add; the appraisal's setter then copies ID
		/// into its EmployeeID.
		/// </summary>
		private void AttachEmployeeAppraisals(EmployeeAppraisal entity)
        {
            entity.Employee = this;
        }
        
        private void DetachEmployeeAppraisals(EmployeeAppraisal entity)
        {
            entity.Employee = null;
        }

		private bool FilterEmployeeAppraisals(EmployeeAppraisal entity)
        {
            return (entity.EmployeeID == this.ID);
        }

		private bool FilterEmployeeDetail(EmployeeDetail entity)
        {
            return (entity.EmployeeID == this.ID);
        }

		/// <summary>
		/// Identity is the boxed ID, matching the Key property.
		/// </summary>
		public override object GetIdentity()
        {
            return _id;
        }
    }
}
