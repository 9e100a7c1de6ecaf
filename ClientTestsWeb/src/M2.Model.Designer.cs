namespace ClientTests.Web {
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class M2M4RiaTestModelContainer : global::System.Data.Objects.ObjectContext {
        /// <summary>
        /// Initializes a new M2M4RiaTestModelContainer object using the connection string found in the 'M2M4RiaTestModelContainer' section of the application configuration file.
        /// </summary>
        public M2M4RiaTestModelContainer() : 
                base("name=M2M4RiaTestModelContainer", "M2M4RiaTestModelContainer") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new M2M4RiaTestModelContainer object.
        /// </summary>
        public M2M4RiaTestModelContainer(string connectionString) : 
                base(connectionString, "M2M4RiaTestModelContainer") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new M2M4RiaTestModelContainer object.
        /// </summary>
        public M2M4RiaTestModelContainer(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "M2M4RiaTestModelContainer") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Animal> Animals {
            get {
                if ((this._Animals == null)) {
                    this._Animals = base.CreateObjectSet<Animal>("Animals");
                }
                return this._Animals;
            }
        }
        private global::System.Data.Objects.ObjectSet<Animal> _Animals;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Vet> Vets {
            get {
                if ((this._Vets == null)) {
                    this._Vets = base.CreateObjectSet<Vet>("Vets");
                }
                return this._Vets;
            }
        }
        private global::System.Data.Objects.ObjectSet<Vet> _Vets;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<FireHydrant> FireHydrants {
            get {
                if ((this._FireHydrants == null)) {
                    this._FireHydrants = base.CreateObjectSet<FireHydrant>("FireHydrants");
                }
                return this._FireHydrants;
            }
        }
        private global::System.Data.Objects.ObjectSet<FireHydrant> _FireHydrants;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Owner> Owners {
            get {
                if ((this._Owners == null)) {
                    this._Owners = base.CreateObjectSet<Owner>("Owners");
                }
                return this._Owners;
            }
        }
        private global::System.Data.Objects.ObjectSet<Owner> _Owners;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<ChewedShoe> ChewedShoes {
            get {
                if ((this._ChewedShoes == null)) {
                    this._ChewedShoes = base.CreateObjectSet<ChewedShoe>("ChewedShoes");
                }
                return this._ChewedShoes;
            }
        }
        private global::System.Data.Objects.ObjectSet<ChewedShoe> _ChewedShoes;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Trainer> Trainers {
            get {
                if ((this._Trainers == null)) {
                    this._Trainers = base.CreateObjectSet<Trainer>("Trainers");
                }
                return this._Trainers;
            }
        }
        private global::System.Data.Objects.ObjectSet<Trainer> _Trainers;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Food> Foods {
            get {
                if ((this._Foods == null)) {
                    this._Foods = base.CreateObjectSet<Food>("Foods");
                }
                return this._Foods;
            }
        }
        private global::System.Data.Objects.ObjectSet<Food> _Foods;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MarkedTerritory> MarkedTerritories {
            get {
                if ((this._MarkedTerritories == null)) {
                    this._MarkedTerritories = base.CreateObjectSet<MarkedTerritory>("MarkedTerritories");
                }
                return this._MarkedTerritories;
            }
        }
        private global::System.Data.Objects.ObjectSet<MarkedTerritory> _MarkedTerritories;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToAnimals(Animal animal) {
            base.AddObject("Animals", animal);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToVets(Vet vet) {
            base.AddObject("Vets", vet);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToFireHydrants(FireHydrant fireHydrant) {
            base.AddObject("FireHydrants", fireHydrant);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToOwners(Owner owner) {
            base.AddObject("Owners", owner);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToChewedShoes(ChewedShoe chewedShoe) {
            base.AddObject("ChewedShoes", chewedShoe);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToTrainers(Trainer trainer) {
            base.AddObject("Trainers", trainer);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToFoods(Food food) {
            base.AddObject("Foods", food);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public void AddToMarkedTerritories(MarkedTerritory markedTerritory) {
            base.AddObject("MarkedTerritories", markedTerritory);
        }
    }
}
