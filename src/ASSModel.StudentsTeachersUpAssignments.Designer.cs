#pragma warning disable 1591

namespace AssDAL
{
    #region Entities
    /// <summary> 
    /// 没有元数据文档可用。
    ///  </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ASSModel", Name="Students")]
    public class Students : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary> 
        /// 创建新的“Students”对象。
        /// </summary>
        /// <param name="stuID">StuID 属性的初始值。</param>
        /// <param name="stuName">StuName 属性的初始值。</param>
        /// <param name="pswd">Pswd 属性的初始值。</param>
        public static Students CreateStudents(global::System.Int32 stuID, global::System.String stuName, global::System.String pswd)
        {
            Students students = new Students();
            students.StuID = stuID;
            students.StuName = stuName;
            students.Pswd = pswd;
            return students;
        }
        #endregion
        #region 基元属性
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 StuID
        {
            get
            {
                return _StuID;
            }
            set
            {
                this.ReportPropertyChanging("StuID");
                this._StuID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StuID");
            }
        }
        private global::System.Int32 _StuID;
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String StuName
        {
            get
            {
                return _StuName;
            }
            set
            {
                this.ReportPropertyChanging("StuName");
                this._StuName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("StuName");
            }
        }
        private global::System.String _StuName;
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Pswd
        {
            get
            {
                return _Pswd;
            }
            set
            {
                this.ReportPropertyChanging("Pswd");
                this._Pswd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Pswd");
            }
        }
        private global::System.String _Pswd;

        #endregion

    
        #region 导航属性
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_Students_Classes", "Classes")]
        public Classes Classes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Classes>("ASSModel.FK_Students_Classes", "Classes").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Classes>("ASSModel.FK_Students_Classes", "Classes").Value = value;
            }
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Classes> ClassesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Classes>("ASSModel.FK_Students_Classes", "Classes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Classes>("ASSModel.FK_Students_Classes", "Classes", value);
                }
            }
        }
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_UpAssignments_Students", "UpAssignments")]
        public global::System.Data.Objects.DataClasses.EntityCollection<UpAssignments> UpAssignments
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UpAssignments>("ASSModel.FK_UpAssignments_Students", "UpAssignments");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UpAssignments>("ASSModel.FK_UpAssignments_Students", "UpAssignments", value);
                }
            }
        }

        #endregion

    }
    /// <summary> 
    /// 没有元数据文档可用。
    ///  </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ASSModel", Name="Teachers")]
    public class Teachers : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary> 
        /// 创建新的“Teachers”对象。
        /// </summary>
        /// <param name="teaID">TeaID 属性的初始值。</param>
        /// <param name="teaName">TeaName 属性的初始值。</param>
        /// <param name="pswd">Pswd 属性的初始值。</param>
        public static Teachers CreateTeachers(global::System.Int32 teaID, global::System.String teaName, global::System.String pswd)
        {
            Teachers teachers = new Teachers();
            teachers.TeaID = teaID;
            teachers.TeaName = teaName;
            teachers.Pswd = pswd;
            return teachers;
        }
        #endregion
        #region 基元属性
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TeaID
        {
            get
            {
                return _TeaID;
            }
            set
            {
                this.ReportPropertyChanging("TeaID");
                this._TeaID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeaID");
            }
        }
        private global::System.Int32 _TeaID;
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String TeaName
        {
            get
            {
                return _TeaName;
            }
            set
            {
                this.ReportPropertyChanging("TeaName");
                this._TeaName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TeaName");
            }
        }
        private global::System.String _TeaName;
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Pswd
        {
            get
            {
                return _Pswd;
            }
            set
            {
                this.ReportPropertyChanging("Pswd");
                this._Pswd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Pswd");
            }
        }
        private global::System.String _Pswd;

        #endregion

    
        #region 导航属性
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_SetCourses_Teachers", "SetCourses")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SetCourses> SetCourses
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SetCourses>("ASSModel.FK_SetCourses_Teachers", "SetCourses");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SetCourses>("ASSModel.FK_SetCourses_Teachers", "SetCourses", value);
                }
            }
        }

        #endregion

    }
    /// <summary> 
    /// 没有元数据文档可用。
    ///  </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ASSModel", Name="UpAssignments")]
    public class UpAssignments : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary> 
        /// 创建新的“UpAssignments”对象。
        /// </summary>
        /// <param name="upAssID">UpAssID 属性的初始值。</param>
        /// <param name="fileName">FileName 属性的初始值。</param>
        /// <param name="fileUrl">FileUrl 属性的初始值。</param>
        public static UpAssignments CreateUpAssignments(global::System.Int32 upAssID, global::System.String fileName, global::System.String fileUrl)
        {
            UpAssignments upAssignments = new UpAssignments();
            upAssignments.UpAssID = upAssID;
            upAssignments.FileName = fileName;
            upAssignments.FileUrl = fileUrl;
            return upAssignments;
        }
        #endregion
        #region 基元属性
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 UpAssID
        {
            get
            {
                return _UpAssID;
            }
            set
            {
                this.ReportPropertyChanging("UpAssID");
                this._UpAssID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpAssID");
            }
        }
        private global::System.Int32 _UpAssID;
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                this.ReportPropertyChanging("FileName");
                this._FileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FileName");
            }
        }
        private global::System.String _FileName;
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String FileUrl
        {
            get
            {
                return _FileUrl;
            }
            set
            {
                this.ReportPropertyChanging("FileUrl");
                this._FileUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FileUrl");
            }
        }
        private global::System.String _FileUrl;
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Result
        {
            get
            {
                return _Result;
            }
            set
            {
                this.ReportPropertyChanging("Result");
                this._Result = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Result");
            }
        }
        private global::System.String _Result;
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> Marks
        {
            get
            {
                return _Marks;
            }
            set
            {
                this.ReportPropertyChanging("Marks");
                this._Marks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Marks");
            }
        }
        private global::System.Nullable<global::System.Int32> _Marks;

        #endregion

    
        #region 导航属性
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_UpAssignments_Assignments", "Assignments")]
        public Assignments Assignments
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Assignments>("ASSModel.FK_UpAssignments_Assignments", "Assignments").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Assignments>("ASSModel.FK_UpAssignments_Assignments", "Assignments").Value = value;
            }
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Assignments> AssignmentsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Assignments>("ASSModel.FK_UpAssignments_Assignments", "Assignments");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Assignments>("ASSModel.FK_UpAssignments_Assignments", "Assignments", value);
                }
            }
        }
    
        /// <summary> 
        /// 没有元数据文档可用。
        ///  </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ASSModel", "FK_UpAssignments_Students", "Students")]
        public Students Students
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Students>("ASSModel.FK_UpAssignments_Students", "Students").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Students>("ASSModel.FK_UpAssignments_Students", "Students").Value = value;
            }
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Students> StudentsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Students>("ASSModel.FK_UpAssignments_Students", "Students");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Students>("ASSModel.FK_UpAssignments_Students", "Students", value);
                }
            }
        }

        #endregion

    }
    #endregion

    
}
#pragma warning restore 1591
