// Stand-in for the RIA Services client entity (System.ServiceModel.DomainServices.Client):
// only the members that the client library calls.
namespace System.ServiceModel.DomainServices.Client
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Reflection;

    public enum EntityState
    {
        Detached,
        Unmodified,
        Modified,
        New,
        Deleted
    }

    public abstract class Entity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public EntityState EntityState { get; internal set; }

        /// <summary>
        /// The set that holds this entity, where one does.
        /// </summary>
        internal EntitySet EntitySet { get; set; }

        /// <summary>
        /// A copy of the [RoundtripOriginal] members as they were before the first change.
        /// </summary>
        internal Entity Original { get; set; }

        public abstract object GetIdentity();

        /// <summary>
        /// Checks a value against the member's validation attributes, and refuses a member marked
        /// [Editable(false)] unless it takes its initial value on an entity that was not loaded.
        /// </summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            EditableAttribute editable = (EditableAttribute)Attribute.GetCustomAttribute(this.GetType().GetProperty(propertyName), typeof(EditableAttribute));
            bool initial = this.EntityState == EntityState.Detached || this.EntityState == EntityState.New;
            if (editable != null && !editable.AllowEdit && !(editable.AllowInitialValue && initial))
            {
                throw new ValidationException("The " + propertyName + " member cannot be changed.");
            }
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = propertyName });
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (this.EntityState != EntityState.Unmodified)
            {
                return;
            }
            this.EntitySet.Check(EntitySetOperations.Edit);
            if (this.Original == null)
            {
                this.Original = (Entity)Activator.CreateInstance(this.GetType());
                foreach (PropertyInfo property in this.GetType().GetProperties())
                {
                    if (property.IsDefined(typeof(RoundtripOriginalAttribute), true))
                    {
                        property.SetValue(this.Original, property.GetValue(this));
                    }
                }
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (this.EntityState == EntityState.Unmodified)
            {
                this.EntityState = EntityState.Modified;
            }
            this.RaisePropertyChanged(propertyName);
        }
    }
}
