using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("ASSModel", "FK_Assignments_SetCourses", "SetCourses", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(AssDAL.SetCourses), "Assignments", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(AssDAL.Assignments))]
[assembly: EdmRelationshipAttribute("ASSModel", "FK_SetCourses_Classes", "Classes", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(AssDAL.Classes), "SetCourses", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(AssDAL.SetCourses))]
[assembly: EdmRelationshipAttribute("ASSModel", "FK_SetCourses_Courses", "Courses", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(AssDAL.Courses), "SetCourses", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(AssDAL.SetCourses))]
[assembly: EdmRelationshipAttribute("ASSModel", "FK_SetCourses_Teachers", "Teachers", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(AssDAL.Teachers), "SetCourses", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(AssDAL.SetCourses))]
[assembly: EdmRelationshipAttribute("ASSModel", "FK_Students_Classes", "Classes", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(AssDAL.Classes), "Students", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(AssDAL.Students))]
[assembly: EdmRelationshipAttribute("ASSModel", "FK_UpAssignments_Assignments", "Assignments", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(AssDAL.Assignments), "UpAssignments", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(AssDAL.UpAssignments))]
[assembly: EdmRelationshipAttribute("ASSModel", "FK_UpAssignments_Students", "Students", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(AssDAL.Students), "UpAssignments", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(AssDAL.UpAssignments))]

#endregion

namespace AssDAL
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class ASSEntities : ObjectContext
    {
    }
    
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ASSModel", Name="Assignments")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Assignments : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Assignments object.
        /// </summary>
        /// <param name="assID">Initial value of the AssID property.</param>
        /// <param name="assName">Initial value of the AssName property.</param>
        /// <param name="deadline">Initial value of the Deadline property.</param>
        /// <param name="quesFileUrl">Initial value of the QuesFileUrl property.</param>
        public static Assignments CreateAssignments(global::System.Int32 assID, global::System.String assName, global::System.DateTime deadline, global::System.String quesFileUrl)
        {
            Assignments assignments = new Assignments();
            assignments.AssID = assID;
            assignments.AssName = assName;
            assignments.Deadline = deadline;
            assignments.QuesFileUrl = quesFileUrl;
            return assignments;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_Assignments_SetCourses", "SetCourses")]
        public SetCourses SetCourses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SetCourses>("ASSModel.FK_Assignments_SetCourses", "SetCourses").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SetCourses>("ASSModel.FK_Assignments_SetCourses", "SetCourses").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SetCourses> SetCoursesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SetCourses>("ASSModel.FK_Assignments_SetCourses", "SetCourses");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SetCourses>("ASSModel.FK_Assignments_SetCourses", "SetCourses", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_UpAssignments_Assignments", "UpAssignments")]
        public EntityCollection<UpAssignments> UpAssignments
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UpAssignments>("ASSModel.FK_UpAssignments_Assignments", "UpAssignments");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UpAssignments>("ASSModel.FK_UpAssignments_Assignments", "UpAssignments", value);
                }
            }
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AssID
        {
            get
            {
                return _AssID;
            }
            set
            {
                OnAssIDChanging(value);
                ReportPropertyChanging("AssID");
                _AssID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AssID");
                OnAssIDChanged();
            }
        }
        private global::System.Int32 _AssID;
        partial void OnAssIDChanging(global::System.Int32 value);
        partial void OnAssIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AssName
        {
            get
            {
                return _AssName;
            }
            set
            {
                OnAssNameChanging(value);
                ReportPropertyChanging("AssName");
                _AssName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AssName");
                OnAssNameChanged();
            }
        }
        private global::System.String _AssName;
        partial void OnAssNameChanging(global::System.String value);
        partial void OnAssNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Deadline
        {
            get
            {
                return _Deadline;
            }
            set
            {
                OnDeadlineChanging(value);
                ReportPropertyChanging("Deadline");
                _Deadline = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deadline");
                OnDeadlineChanged();
            }
        }
        private global::System.DateTime _Deadline;
        partial void OnDeadlineChanging(global::System.DateTime value);
        partial void OnDeadlineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String QuesFileUrl
        {
            get
            {
                return _QuesFileUrl;
            }
            set
            {
                OnQuesFileUrlChanging(value);
                ReportPropertyChanging("QuesFileUrl");
                _QuesFileUrl = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("QuesFileUrl");
                OnQuesFileUrlChanged();
            }
        }
        private global::System.String _QuesFileUrl;
        partial void OnQuesFileUrlChanging(global::System.String value);
        partial void OnQuesFileUrlChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AssDes
        {
            get
            {
                return _AssDes;
            }
            set
            {
                OnAssDesChanging(value);
                ReportPropertyChanging("AssDes");
                _AssDes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssDes");
                OnAssDesChanged();
            }
        }
        private global::System.String _AssDes;
        partial void OnAssDesChanging(global::System.String value);
        partial void OnAssDesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String QuesFileName
        {
            get
            {
                return _QuesFileName;
            }
            set
            {
                OnQuesFileNameChanging(value);
                ReportPropertyChanging("QuesFileName");
                _QuesFileName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("QuesFileName");
                OnQuesFileNameChanged();
            }
        }
        private global::System.String _QuesFileName;
        partial void OnQuesFileNameChanging(global::System.String value);
        partial void OnQuesFileNameChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ASSModel", Name="Classes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Classes : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Classes object.
        /// </summary>
        /// <param name="classID">Initial value of the ClassID property.</param>
        /// <param name="className">Initial value of the ClassName property.</param>
        public static Classes CreateClasses(global::System.Int32 classID, global::System.String className)
        {
            Classes classes = new Classes();
            classes.ClassID = classID;
            classes.ClassName = className;
            return classes;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_SetCourses_Classes", "SetCourses")]
        public EntityCollection<SetCourses> SetCourses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SetCourses>("ASSModel.FK_SetCourses_Classes", "SetCourses");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SetCourses>("ASSModel.FK_SetCourses_Classes", "SetCourses", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_Students_Classes", "Students")]
        public EntityCollection<Students> Students
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Students>("ASSModel.FK_Students_Classes", "Students");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Students>("ASSModel.FK_Students_Classes", "Students", value);
                }
            }
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ClassID
        {
            get
            {
                return _ClassID;
            }
            set
            {
                OnClassIDChanging(value);
                ReportPropertyChanging("ClassID");
                _ClassID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClassID");
                OnClassIDChanged();
            }
        }
        private global::System.Int32 _ClassID;
        partial void OnClassIDChanging(global::System.Int32 value);
        partial void OnClassIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ClassName
        {
            get
            {
                return _ClassName;
            }
            set
            {
                OnClassNameChanging(value);
                ReportPropertyChanging("ClassName");
                _ClassName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ClassName");
                OnClassNameChanged();
            }
        }
        private global::System.String _ClassName;
        partial void OnClassNameChanging(global::System.String value);
        partial void OnClassNameChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ASSModel", Name="Courses")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Courses : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Courses object.
        /// </summary>
        /// <param name="courseID">Initial value of the CourseID property.</param>
        /// <param name="courseName">Initial value of the CourseName property.</param>
        public static Courses CreateCourses(global::System.Int32 courseID, global::System.String courseName)
        {
            Courses courses = new Courses();
            courses.CourseID = courseID;
            courses.CourseName = courseName;
            return courses;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_SetCourses_Courses", "SetCourses")]
        public EntityCollection<SetCourses> SetCourses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SetCourses>("ASSModel.FK_SetCourses_Courses", "SetCourses");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SetCourses>("ASSModel.FK_SetCourses_Courses", "SetCourses", value);
                }
            }
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CourseID
        {
            get
            {
                return _CourseID;
            }
            set
            {
                OnCourseIDChanging(value);
                ReportPropertyChanging("CourseID");
                _CourseID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CourseID");
                OnCourseIDChanged();
            }
        }
        private global::System.Int32 _CourseID;
        partial void OnCourseIDChanging(global::System.Int32 value);
        partial void OnCourseIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CourseName
        {
            get
            {
                return _CourseName;
            }
            set
            {
                OnCourseNameChanging(value);
                ReportPropertyChanging("CourseName");
                _CourseName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CourseName");
                OnCourseNameChanged();
            }
        }
        private global::System.String _CourseName;
        partial void OnCourseNameChanging(global::System.String value);
        partial void OnCourseNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CourseDes
        {
            get
            {
                return _CourseDes;
            }
            set
            {
                OnCourseDesChanging(value);
                ReportPropertyChanging("CourseDes");
                _CourseDes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CourseDes");
                OnCourseDesChanged();
            }
        }
        private global::System.String _CourseDes;
        partial void OnCourseDesChanging(global::System.String value);
        partial void OnCourseDesChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ASSModel", Name="SetCourses")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SetCourses : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SetCourses object.
        /// </summary>
        /// <param name="sCID">Initial value of the SCID property.</param>
        /// <param name="semester">Initial value of the Semester property.</param>
        public static SetCourses CreateSetCourses(global::System.Int32 sCID, global::System.String semester)
        {
            SetCourses setCourses = new SetCourses();
            setCourses.SCID = sCID;
            setCourses.Semester = semester;
            return setCourses;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_Assignments_SetCourses", "Assignments")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        public EntityCollection<Assignments> Assignments
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Assignments>("ASSModel.FK_Assignments_SetCourses", "Assignments");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Assignments>("ASSModel.FK_Assignments_SetCourses", "Assignments", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_SetCourses_Classes", "Classes")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        public Classes Classes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Classes>("ASSModel.FK_SetCourses_Classes", "Classes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Classes>("ASSModel.FK_SetCourses_Classes", "Classes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Classes> ClassesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Classes>("ASSModel.FK_SetCourses_Classes", "Classes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Classes>("ASSModel.FK_SetCourses_Classes", "Classes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_SetCourses_Courses", "Courses")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        public Courses Courses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Courses>("ASSModel.FK_SetCourses_Courses", "Courses").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Courses>("ASSModel.FK_SetCourses_Courses", "Courses").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Courses> CoursesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Courses>("ASSModel.FK_SetCourses_Courses", "Courses");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Courses>("ASSModel.FK_SetCourses_Courses", "Courses", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_SetCourses_Teachers", "Teachers")]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        public Teachers Teachers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Teachers>("ASSModel.FK_SetCourses_Teachers", "Teachers").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Teachers>("ASSModel.FK_SetCourses_Teachers", "Teachers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Teachers> TeachersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Teachers>("ASSModel.FK_SetCourses_Teachers", "Teachers");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Teachers>("ASSModel.FK_SetCourses_Teachers", "Teachers", value);
                }
            }
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SCID
        {
            get
            {
                return _SCID;
            }
            set
            {
                OnSCIDChanging(value);
                ReportPropertyChanging("SCID");
                _SCID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SCID");
                OnSCIDChanged();
            }
        }
        private global::System.Int32 _SCID;
        partial void OnSCIDChanging(global::System.Int32 value);
        partial void OnSCIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Semester
        {
            get
            {
                return _Semester;
            }
            set
            {
                OnSemesterChanging(value);
                ReportPropertyChanging("Semester");
                _Semester = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Semester");
                OnSemesterChanged();
            }
        }
        private global::System.String _Semester;
        partial void OnSemesterChanging(global::System.String value);
        partial void OnSemesterChanged();

        #endregion
    
    }

    #endregion

    
}
