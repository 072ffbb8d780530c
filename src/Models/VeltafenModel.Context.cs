using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;

namespace FendeVio.Models
{
    /// <summary>
    /// Object context for the catalogue tables. Entity set names passed below must match the
    /// container "VeltafenEntities" in the model metadata, or lookups fail at runtime.
    /// </summary>
    public class VeltafenEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Reads the named connection string "VeltafenEntities" from configuration; a missing entry
        /// throws when the context is built.
        /// </summary>
        public VeltafenEntities()
            : base("name=VeltafenEntities", "VeltafenEntities")
        {
            // Lazy loading is on, so touching a navigation property such as tblMovie.tblProducer
            // issues a query while the context is still open; after disposal it cannot load.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Accepts either a full entity connection string or "name=..." form; the default container
        /// name is still fixed.
        /// </summary>
        public VeltafenEntities(string connectionString)
            : base(connectionString, "VeltafenEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// The context uses the given connection; its lifetime is managed by the connection
        /// object's owner.
        /// </summary>
        public VeltafenEntities(EntityConnection connection)
            : base(connection, "VeltafenEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
        #region ObjectSet Properties
    
        public ObjectSet<tblActor> tblActors
        {
            // Each set is created once per context on first access and cached; repeated reads
            // return the same ObjectSet.
            get { return _tblActors  ?? (_tblActors = CreateObjectSet<tblActor>("tblActors")); }
        }
        private ObjectSet<tblActor> _tblActors;
    
        public ObjectSet<tblGender> tblGenders
        {
            get { return _tblGenders  ?? (_tblGenders = CreateObjectSet<tblGender>("tblGenders")); }
        }
        private ObjectSet<tblGender> _tblGenders;
    
        public ObjectSet<tblMovie> tblMovies
        {
            get { return _tblMovies  ?? (_tblMovies = CreateObjectSet<tblMovie>("tblMovies")); }
        }
        private ObjectSet<tblMovie> _tblMovies;
    
        public ObjectSet<tblMovieActor> tblMovieActors
        {
            get { return _tblMovieActors  ?? (_tblMovieActors = CreateObjectSet<tblMovieActor>("tblMovieActors")); }
        }
        private ObjectSet<tblMovieActor> _tblMovieActors;
    
        public ObjectSet<tblMovieImage> tblMovieImages
        {
            get { return _tblMovieImages  ?? (_tblMovieImages = CreateObjectSet<tblMovieImage>("tblMovieImages")); }
        }
        private ObjectSet<tblMovieImage> _tblMovieImages;
    
        public ObjectSet<tblProducer> tblProducers
        {
            get { return _tblProducers  ?? (_tblProducers = CreateObjectSet<tblProducer>("tblProducers")); }
        }
        private ObjectSet<tblProducer> _tblProducers;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblActors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblActors(tblActor tblActor)
        {
            // Adds to the change tracker only; nothing reaches the database until SaveChanges is
            // called.
            base.AddObject("tblActors", tblActor);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblGenders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblGenders(tblGender tblGender)
        {
            base.AddObject("tblGenders", tblGender);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblMovies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblMovies(tblMovie tblMovie)
        {
            base.AddObject("tblMovies", tblMovie);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblMovieActors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblMovieActors(tblMovieActor tblMovieActor)
        {
            base.AddObject("tblMovieActors", tblMovieActor);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblMovieImages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblMovieImages(tblMovieImage tblMovieImage)
        {
            base.AddObject("tblMovieImages", tblMovieImage);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblProducers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblProducers(tblProducer tblProducer)
        {
            base.AddObject("tblProducers", tblProducer);
        }

        #endregion
    }
}
