namespace FendeVio.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    #region Entities
    [EdmEntityTypeAttribute(NamespaceName="VeltafenModel", Name="tblMovieImage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblMovieImage : EntityObject
    {
        /// <summary>
        /// Create a new tblMovieImage object.
        /// </summary>
        /// <param name="imageId">Initial value of the ImageId property.</param>
        public static tblMovieImage CreatetblMovieImage(global::System.Int32 imageId)
        {
            tblMovieImage tblMovieImage = new tblMovieImage();
            tblMovieImage.ImageId = imageId;
            return tblMovieImage;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ImageId
        {
            get
            {
                return _ImageId;
            }
            set
            {
                if (_ImageId != value)
                {
                    ReportPropertyChanging("ImageId");
                    _ImageId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ImageId");
                }
            }
        }
        private global::System.Int32 _ImageId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                ReportPropertyChanging("FileName");
                _FileName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FileName");
            }
        }
        private global::System.String _FileName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Filpath
        {
            get
            {
                return _Filpath;
            }
            set
            {
                ReportPropertyChanging("Filpath");
                _Filpath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Filpath");
            }
        }
        private global::System.String _Filpath;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblMovie_tblMovieImage", "tblMovie")]
        public EntityCollection<tblMovie> tblMovies
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblMovie>("VeltafenModel.FK_tblMovie_tblMovieImage", "tblMovie");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblMovie>("VeltafenModel.FK_tblMovie_tblMovieImage", "tblMovie", value);
                }
            }
        }
    }

    [EdmEntityTypeAttribute(NamespaceName="VeltafenModel", Name="tblProducer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblProducer : EntityObject
    {
        /// <summary>
        /// Create a new tblProducer object.
        /// </summary>
        /// <param name="producerId">Initial value of the ProducerId property.</param>
        public static tblProducer CreatetblProducer(global::System.Int32 producerId)
        {
            tblProducer tblProducer = new tblProducer();
            tblProducer.ProducerId = producerId;
            return tblProducer;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProducerId
        {
            get
            {
                return _ProducerId;
            }
            set
            {
                if (_ProducerId != value)
                {
                    ReportPropertyChanging("ProducerId");
                    _ProducerId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProducerId");
                }
            }
        }
        private global::System.Int32 _ProducerId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProducerName
        {
            get
            {
                return _ProducerName;
            }
            set
            {
                ReportPropertyChanging("ProducerName");
                _ProducerName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProducerName");
            }
        }
        private global::System.String _ProducerName;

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
                ReportPropertyChanging("Sex");
                _Sex = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sex");
            }
        }
        private Nullable<global::System.Int32> _Sex;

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
                ReportPropertyChanging("DOB");
                _DOB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DOB");
            }
        }
        private Nullable<global::System.DateTime> _DOB;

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
                ReportPropertyChanging("Bio");
                _Bio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Bio");
            }
        }
        private global::System.String _Bio;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblProducer_tblGender", "tblGender")]
        public tblGender tblGender
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblGender>("VeltafenModel.FK_tblProducer_tblGender", "tblGender").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblGender>("VeltafenModel.FK_tblProducer_tblGender", "tblGender").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblGender> tblGenderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblGender>("VeltafenModel.FK_tblProducer_tblGender", "tblGender");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblGender>("VeltafenModel.FK_tblProducer_tblGender", "tblGender", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("VeltafenModel", "FK_tblMovie_tblProducer", "tblMovie")]
        public EntityCollection<tblMovie> tblMovies
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblMovie>("VeltafenModel.FK_tblMovie_tblProducer", "tblMovie");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblMovie>("VeltafenModel.FK_tblMovie_tblProducer", "tblMovie", value);
                }
            }
        }
    }
    #endregion
    
}
