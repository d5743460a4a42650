namespace Cineplex.Contacts.Models {
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    public class CineplexEntities : ObjectContext {
        private ObjectSet<Contact> _Contacts;
        public CineplexEntities() : 
                base("name=CineplexEntities", "CineplexEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public CineplexEntities(string connectionString) : 
                base(connectionString, "CineplexEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public CineplexEntities(EntityConnection connection) : 
                base(connection, "CineplexEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        public ObjectSet<Contact> Contacts {
            get {
                if ((this._Contacts == null)) {
                    this._Contacts = base.CreateObjectSet<Contact>("Contacts");
                }
                return this._Contacts;
            }
        }
        public void AddToContacts(Contact contact) {
            base.AddObject("Contacts", contact);
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="cineplexModel", Name="Contact")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Contact : EntityObject {
        public static Contact CreateContact(int id) {
            Contact contact = new Contact();
            contact.ID = id;
            return contact;
        }
        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private string _FirstName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FirstName {
            get {
                return this._FirstName;
            }
            set {
                this.ReportPropertyChanging("FirstName");
                this._FirstName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FirstName");
            }
        }
        private string _LastName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LastName {
            get {
                return this._LastName;
            }
            set {
                this.ReportPropertyChanging("LastName");
                this._LastName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LastName");
            }
        }
        private string _Email;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Email {
            get {
                return this._Email;
            }
            set {
                this.ReportPropertyChanging("Email");
                this._Email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }
        private string _HandPhone;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HandPhone {
            get {
                return this._HandPhone;
            }
            set {
                this.ReportPropertyChanging("HandPhone");
                this._HandPhone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HandPhone");
            }
        }
        private string _HomePhone;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HomePhone {
            get {
                return this._HomePhone;
            }
            set {
                this.ReportPropertyChanging("HomePhone");
                this._HomePhone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HomePhone");
            }
        }
        private Nullable<System.DateTime> _Birthday;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Birthday {
            get {
                return this._Birthday;
            }
            set {
                this.ReportPropertyChanging("Birthday");
                this._Birthday = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Birthday");
            }
        }
        private string _Address;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Address {
            get {
                return this._Address;
            }
            set {
                this.ReportPropertyChanging("Address");
                this._Address = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address");
            }
        }
        private string _City;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string City {
            get {
                return this._City;
            }
            set {
                this.ReportPropertyChanging("City");
                this._City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
            }
        }
        private Nullable<int> _CountBoughtTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CountBoughtTime {
            get {
                return this._CountBoughtTime;
            }
            set {
                this.ReportPropertyChanging("CountBoughtTime");
                this._CountBoughtTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CountBoughtTime");
            }
        }
        private Nullable<decimal> _CountTotalMoneyBought;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CountTotalMoneyBought {
            get {
                return this._CountTotalMoneyBought;
            }
            set {
                this.ReportPropertyChanging("CountTotalMoneyBought");
                this._CountTotalMoneyBought = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CountTotalMoneyBought");
            }
        }
        private string _History;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string History {
            get {
                return this._History;
            }
            set {
                this.ReportPropertyChanging("History");
                this._History = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("History");
            }
        }
        private string _CreatedBy;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy {
            get {
                return this._CreatedBy;
            }
            set {
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private Nullable<System.DateTime> _CreatedTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> CreatedTime {
            get {
                return this._CreatedTime;
            }
            set {
                this.ReportPropertyChanging("CreatedTime");
                this._CreatedTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedTime");
            }
        }
        private string _UpdatedBy;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UpdatedBy {
            get {
                return this._UpdatedBy;
            }
            set {
                this.ReportPropertyChanging("UpdatedBy");
                this._UpdatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UpdatedBy");
            }
        }
        private Nullable<System.DateTime> _UpdatedTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> UpdatedTime {
            get {
                return this._UpdatedTime;
            }
            set {
                this.ReportPropertyChanging("UpdatedTime");
                this._UpdatedTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedTime");
            }
        }
    }
}
