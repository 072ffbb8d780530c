using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata
[assembly: EdmRelationshipAttribute("VeltafenModel", "FK_tblActor_tblGender", "tblGender", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(FendeVio.Models.tblGender), "tblActor", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(FendeVio.Models.tblActor), true)]
[assembly: EdmRelationshipAttribute("VeltafenModel", "FK_tblProducer_tblGender", "tblGender", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(FendeVio.Models.tblGender), "tblProducer", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(FendeVio.Models.tblProducer), true)]
[assembly: EdmRelationshipAttribute("VeltafenModel", "FK_tblMovie_tblMovieImage", "tblMovieImage", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(FendeVio.Models.tblMovieImage), "tblMovie", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(FendeVio.Models.tblMovie), true)]
[assembly: EdmRelationshipAttribute("VeltafenModel", "FK_tblMovie_tblProducer", "tblProducer", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(FendeVio.Models.tblProducer), "tblMovie", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(FendeVio.Models.tblMovie), true)]
[assembly: EdmRelationshipAttribute("VeltafenModel", "FK_tblMovieActor_tblActor", "tblActor", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(FendeVio.Models.tblActor), "tblMovieActor", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(FendeVio.Models.tblMovieActor), true)]
[assembly: EdmRelationshipAttribute("VeltafenModel", "FK_tblMovieActor_tblMovie", "tblMovie", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(FendeVio.Models.tblMovie), "tblMovieActor", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(FendeVio.Models.tblMovieActor), true)]
#endregion

namespace FendeVio.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="VeltafenModel", Name="tblActor")]
    public partial class tblActor : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblActor object.
        /// </summary>
        /// <param name="actorId">Initial value of the ActorId property.</param>
        public static tblActor CreatetblActor(global::System.Int32 actorId)
        {
            tblActor tblActor = new tblActor();
            tblActor.ActorId = actorId;
            return tblActor;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ActorId
        {
            get
            {
                return _ActorId;
            }
            set
            {
                if (_ActorId != value)
                {
                    OnActorIdChanging(value);
                    ReportPropertyChanging("ActorId");
                    _ActorId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ActorId");
                    OnActorIdChanged();
                }
            }
        }
        private global::System.Int32 _ActorId;
        partial void OnActorIdChanging(global::System.Int32 value);
        partial void OnActorIdChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ActorName
        {
            get
            {
                return _ActorName;
            }
            set
            {
                OnActorNameChanging(value);
                ReportPropertyChanging("ActorName");
                _ActorName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ActorName");
                OnActorNameChanged();
            }
        }
        private global::System.String _ActorName;
        partial void OnActorNameChanging(global::System.String value);
        partial void OnActorNameChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Sex
        {
            get
            {
                return _Sex;
            }
            set
            {
                OnSexChanging(value);
                ReportPropertyChanging("Sex");
                _Sex = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sex");
                OnSexChanged();
            }
        }
        private Nullable<global::System.Int32> _Sex;
        partial void OnSexChanging(Nullable<global::System.Int32> value);
        partial void OnSexChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DOB
        {
            get
            {
                return _DOB;
            }
            set
            {
                OnDOBChanging(value);
                ReportPropertyChanging("DOB");
                _DOB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DOB");
                OnDOBChanged();
            }
        }
        private Nullable<global::System.DateTime> _DOB;
        partial void OnDOBChanging(Nullable<global::System.DateTime> value);
        partial void OnDOBChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Bio
        {
            get
            {
                return _Bio;
            }
            set
            {
                OnBioChanging(value);
                ReportPropertyChanging("Bio");
                _Bio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Bio");
                OnBioChanged();
            }
        }
        private global::System.String _Bio;
        partial void OnBioChanging(global::System.String value);
        partial void OnBioChanged();
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblActor_tblGender", "tblGender")]
        public tblGender tblGender
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblGender>("VeltafenModel.FK_tblActor_tblGender", "tblGender").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblGender>("VeltafenModel.FK_tblActor_tblGender", "tblGender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblGender> tblGenderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblGender>("VeltafenModel.FK_tblActor_tblGender", "tblGender");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblGender>("VeltafenModel.FK_tblActor_tblGender", "tblGender", value);
                }
            }
        }
    	/// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblMovieActor_tblActor", "tblMovieActor")]
        public EntityCollection<tblMovieActor> tblMovieActors
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblMovieActor>("VeltafenModel.FK_tblMovieActor_tblActor", "tblMovieActor");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblMovieActor>("VeltafenModel.FK_tblMovieActor_tblActor", "tblMovieActor", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="VeltafenModel", Name="tblGender")]
    public partial class tblGender : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblGender object.
        /// </summary>
        /// <param name="genderId">Initial value of the GenderId property.</param>
        public static tblGender CreatetblGender(global::System.Int32 genderId)
        {
            tblGender tblGender = new tblGender();
            tblGender.GenderId = genderId;
            return tblGender;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GenderId
        {
            get
            {
                return _GenderId;
            }
            set
            {
                if (_GenderId != value)
                {
                    OnGenderIdChanging(value);
                    ReportPropertyChanging("GenderId");
                    _GenderId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GenderId");
                    OnGenderIdChanged();
                }
            }
        }
        private global::System.Int32 _GenderId;
        partial void OnGenderIdChanging(global::System.Int32 value);
        partial void OnGenderIdChanged();
        #endregion
        #region Primitive Properties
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
                OnGenderChanging(value);
                ReportPropertyChanging("Gender");
                _Gender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Gender");
                OnGenderChanged();
            }
        }
        private global::System.String _Gender;
        partial void OnGenderChanging(global::System.String value);
        partial void OnGenderChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblActor_tblGender", "tblActor")]
        public EntityCollection<tblActor> tblActors
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblActor>("VeltafenModel.FK_tblActor_tblGender", "tblActor");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblActor>("VeltafenModel.FK_tblActor_tblGender", "tblActor", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblProducer_tblGender", "tblProducer")]
        public EntityCollection<tblProducer> tblProducers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblProducer>("VeltafenModel.FK_tblProducer_tblGender", "tblProducer");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblProducer>("VeltafenModel.FK_tblProducer_tblGender", "tblProducer", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="VeltafenModel", Name="tblMovie")]
    public partial class tblMovie : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblMovie object.
        /// </summary>
        /// <param name="movieId">Initial value of the MovieId property.</param>
        public static tblMovie CreatetblMovie(global::System.Int32 movieId)
        {
            tblMovie tblMovie = new tblMovie();
            tblMovie.MovieId = movieId;
            return tblMovie;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MovieId
        {
            get
            {
                return _MovieId;
            }
            set
            {
                if (_MovieId != value)
                {
                    OnMovieIdChanging(value);
                    ReportPropertyChanging("MovieId");
                    _MovieId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MovieId");
                    OnMovieIdChanged();
                }
            }
        }
        private global::System.Int32 _MovieId;
        partial void OnMovieIdChanging(global::System.Int32 value);
        partial void OnMovieIdChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> YearOfRelase
        {
            get
            {
                return _YearOfRelase;
            }
            set
            {
                OnYearOfRelaseChanging(value);
                ReportPropertyChanging("YearOfRelase");
                _YearOfRelase = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("YearOfRelase");
                OnYearOfRelaseChanged();
            }
        }
        private Nullable<global::System.DateTime> _YearOfRelase;
        partial void OnYearOfRelaseChanging(Nullable<global::System.DateTime> value);
        partial void OnYearOfRelaseChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Plot
        {
            get
            {
                return _Plot;
            }
            set
            {
                OnPlotChanging(value);
                ReportPropertyChanging("Plot");
                _Plot = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Plot");
                OnPlotChanged();
            }
        }
        private global::System.String _Plot;
        partial void OnPlotChanging(global::System.String value);
        partial void OnPlotChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ProducerId
        {
            get
            {
                return _ProducerId;
            }
            set
            {
                OnProducerIdChanging(value);
                ReportPropertyChanging("ProducerId");
                _ProducerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProducerId");
                OnProducerIdChanged();
            }
        }
        private Nullable<global::System.Int32> _ProducerId;
        partial void OnProducerIdChanging(Nullable<global::System.Int32> value);
        partial void OnProducerIdChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ImageId
        {
            get
            {
                return _ImageId;
            }
            set
            {
                OnImageIdChanging(value);
                ReportPropertyChanging("ImageId");
                _ImageId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImageId");
                OnImageIdChanged();
            }
        }
        private Nullable<global::System.Int32> _ImageId;
        partial void OnImageIdChanging(Nullable<global::System.Int32> value);
        partial void OnImageIdChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblMovie_tblMovieImage", "tblMovieImage")]
        public tblMovieImage tblMovieImage
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblMovieImage>("VeltafenModel.FK_tblMovie_tblMovieImage", "tblMovieImage").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblMovieImage>("VeltafenModel.FK_tblMovie_tblMovieImage", "tblMovieImage").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblMovieImage> tblMovieImageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblMovieImage>("VeltafenModel.FK_tblMovie_tblMovieImage", "tblMovieImage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblMovieImage>("VeltafenModel.FK_tblMovie_tblMovieImage", "tblMovieImage", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblMovie_tblProducer", "tblProducer")]
        public tblProducer tblProducer
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblProducer>("VeltafenModel.FK_tblMovie_tblProducer", "tblProducer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblProducer>("VeltafenModel.FK_tblMovie_tblProducer", "tblProducer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblProducer> tblProducerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblProducer>("VeltafenModel.FK_tblMovie_tblProducer", "tblProducer");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblProducer>("VeltafenModel.FK_tblMovie_tblProducer", "tblProducer", value);
                }
            }
        }
    	/// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblMovieActor_tblMovie", "tblMovieActor")]
        public EntityCollection<tblMovieActor> tblMovieActors
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblMovieActor>("VeltafenModel.FK_tblMovieActor_tblMovie", "tblMovieActor");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblMovieActor>("VeltafenModel.FK_tblMovieActor_tblMovie", "tblMovieActor", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="VeltafenModel", Name="tblMovieActor")]
    public partial class tblMovieActor : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblMovieActor object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static tblMovieActor CreatetblMovieActor(global::System.Int32 id)
        {
            tblMovieActor tblMovieActor = new tblMovieActor();
            tblMovieActor.Id = id;
            return tblMovieActor;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MovieId
        {
            get
            {
                return _MovieId;
            }
            set
            {
                OnMovieIdChanging(value);
                ReportPropertyChanging("MovieId");
                _MovieId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MovieId");
                OnMovieIdChanged();
            }
        }
        private Nullable<global::System.Int32> _MovieId;
        partial void OnMovieIdChanging(Nullable<global::System.Int32> value);
        partial void OnMovieIdChanged();
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ActorId
        {
            get
            {
                return _ActorId;
            }
            set
            {
                OnActorIdChanging(value);
                ReportPropertyChanging("ActorId");
                _ActorId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActorId");
                OnActorIdChanged();
            }
        }
        private Nullable<global::System.Int32> _ActorId;
        partial void OnActorIdChanging(Nullable<global::System.Int32> value);
        partial void OnActorIdChanged();
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblMovieActor_tblActor", "tblActor")]
        public tblActor tblActor
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblActor>("VeltafenModel.FK_tblMovieActor_tblActor", "tblActor").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblActor>("VeltafenModel.FK_tblMovieActor_tblActor", "tblActor").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblActor> tblActorReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblActor>("VeltafenModel.FK_tblMovieActor_tblActor", "tblActor");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblActor>("VeltafenModel.FK_tblMovieActor_tblActor", "tblActor", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblMovieActor_tblMovie", "tblMovie")]
        public tblMovie tblMovie
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblMovie>("VeltafenModel.FK_tblMovieActor_tblMovie", "tblMovie").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblMovie>("VeltafenModel.FK_tblMovieActor_tblMovie", "tblMovie").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblMovie> tblMovieReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblMovie>("VeltafenModel.FK_tblMovieActor_tblMovie", "tblMovie");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblMovie>("VeltafenModel.FK_tblMovieActor_tblMovie", "tblMovie", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
