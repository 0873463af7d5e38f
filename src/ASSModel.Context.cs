/*
 * Wraps an Entity Framework ObjectContext over the ASSEntities model and offers lazily built
 * queries for seven entity sets. It also has methods that stage new entities for insertion, and
 * typed calls into six function imports. A caller builds the context with one of three
 * constructors, reads or adds entities through the set properties and AddTo methods, and saves
 * staged additions with the base SaveChanges. The query properties cache their ObjectQuery in
 * private fields, so a context instance returns the same query object on every access. Function
 * imports turn nullable arguments into ObjectParameters, execute the named function and
 * materialize rows as entities.
 */
namespace AssDAL 
{

using System;
    using System.Data.Objects;
    using System.Data.EntityClient;

public partial class ASSEntities : ObjectContext
{
    #region Constructors
    /// <summary>
    /// The "name=ASSEntities" form makes the base look up a connection string of that name in the
    /// application configuration. The second argument sets the default container, so set names such
    /// as "[Students]" resolve without a prefix.
    /// </summary>
    public ASSEntities()
        : base("name=ASSEntities", "ASSEntities")
    {
        // Each constructor calls this hook last, so any extension in another part of the class
        // runs only after the base context is fully set up.
        OnContextCreated();
    }

    /// <summary>
    /// Accepts either a full EntityClient connection string or a "name=..." reference; the default
    /// container stays ASSEntities.
    /// </summary>
    public ASSEntities(string connectionString)
        : base(connectionString, "ASSEntities")
    {
        OnContextCreated();
    }

    /// <summary>
    /// Reuses an already built EntityConnection, whose metadata must describe the ASSEntities
    /// container.
    /// </summary>
    public ASSEntities(EntityConnection connection)
        : base(connection, "ASSEntities")
    {
        OnContextCreated();
    }

    #endregion

    #region Partial Methods

    /// <summary>
    /// The method has no body here; if no part of the class implements it, the compiler drops every
    /// call to it.
    /// </summary>
    partial void OnContextCreated();

    #endregion

    #region ObjectSet Properties

    /// <summary>
    /// Stays null until the first get; the six fields below follow the same pattern.
    /// </summary>
    private ObjectQuery<Assignments> _Assignments;
    public ObjectQuery<Assignments> Assignments
    {
        get
        {
            if ((_Assignments == null))
            {
                // The bracketed Entity SQL names the set in the default container. The empty array
                // means the query takes no parameters, and nothing reaches the database until the
                // query is enumerated.
                _Assignments = base.CreateQuery<Assignments>("[Assignments]", new System.Data.Objects.ObjectParameter[0]);
            }
            // Composing on the cached query, for example with Where, yields a new query and leaves
            // this cached one unchanged.
            return _Assignments;
        }
    }

    private ObjectQuery<Classes> _Classes;
    public ObjectQuery<Classes> Classes
    {
        get
        {
            if ((_Classes == null))
            {
                _Classes = base.CreateQuery<Classes>("[Classes]", new System.Data.Objects.ObjectParameter[0]);
            }
            return _Classes;
        }
    }

    private ObjectQuery<Courses> _Courses;
    public ObjectQuery<Courses> Courses
    {
        get
        {
            if ((_Courses == null))
            {
                _Courses = base.CreateQuery<Courses>("[Courses]", new System.Data.Objects.ObjectParameter[0]);
            }
            return _Courses;
        }
    }

    private ObjectQuery<SetCourses> _SetCourses;
    public ObjectQuery<SetCourses> SetCourses
    {
        get
        {
            if ((_SetCourses == null))
            {
                _SetCourses = base.CreateQuery<SetCourses>("[SetCourses]", new System.Data.Objects.ObjectParameter[0]);
            }
            return _SetCourses;
        }
    }

    private ObjectQuery<Students> _Students;
    public ObjectQuery<Students> Students
    {
        get
        {
            if ((_Students == null))
            {
                _Students = base.CreateQuery<Students>("[Students]", new System.Data.Objects.ObjectParameter[0]);
            }
            return _Students;
        }
    }

    private ObjectQuery<Teachers> _Teachers;
    public ObjectQuery<Teachers> Teachers
    {
        get
        {
            if ((_Teachers == null))
            {
                _Teachers = base.CreateQuery<Teachers>("[Teachers]", new System.Data.Objects.ObjectParameter[0]);
            }
            return _Teachers;
        }
    }

    private ObjectQuery<UpAssignments> _UpAssignments;
    public ObjectQuery<UpAssignments> UpAssignments
    {
        get
        {
            if ((_UpAssignments == null))
            {
                _UpAssignments = base.CreateQuery<UpAssignments>("[UpAssignments]", new System.Data.Objects.ObjectParameter[0]);
            }
            return _UpAssignments;
        }
    }

    #endregion

    #region AddTo Methods
    public void AddToAssignments(Assignments assignments)
    {
        // AddObject puts the entity in the Added state under the named set, and the row is
        // inserted only when SaveChanges runs. The string must match the set name exactly.
        base.AddObject("Assignments", assignments);
    }

    public void AddToClasses(Classes classes)
    {
        base.AddObject("Classes", classes);
    }

    public void AddToCourses(Courses courses)
    {
        base.AddObject("Courses", courses);
    }

    public void AddToSetCourses(SetCourses setCourses)
    {
        base.AddObject("SetCourses", setCourses);
    }

    public void AddToStudents(Students students)
    {
        base.AddObject("Students", students);
    }

    public void AddToTeachers(Teachers teachers)
    {
        base.AddObject("Teachers", teachers);
    }

    public void AddToUpAssignments(UpAssignments upAssignments)
    {
        base.AddObject("UpAssignments", upAssignments);
    }

    #endregion

    #region Function Imports
    /// <summary>
    /// Runs GETHOUSEWORKDONE with student, class and semester filters and materializes each row as
    /// an UpAssignments entity. The returned ObjectResult can be enumerated only once.
    /// </summary>
    public ObjectResult<UpAssignments> GETHOUSEWORKDONE(Nullable<int> stuID, Nullable<int> classID, string semester)
    {
        ObjectParameter stuIDParameter;
        // A null argument still produces a parameter: the typeof overload gives it a type but no
        // value, so the function receives a null. For example, stuID = 7 with classID = null sends
        // StuID = 7 and an empty int ClassID.
        if (stuID.HasValue)
        {
            stuIDParameter = new ObjectParameter("StuID", stuID);
        }
        else
        {
            stuIDParameter = new ObjectParameter("StuID", typeof(int));
        }

        ObjectParameter classIDParameter;
        if (classID.HasValue)
        {
            classIDParameter = new ObjectParameter("ClassID", classID);
        }
        else
        {
            classIDParameter = new ObjectParameter("ClassID", typeof(int));
        }

        ObjectParameter semesterParameter;
        if (semester != null)
        {
            semesterParameter = new ObjectParameter("Semester", semester);
        }
        else
        {
            semesterParameter = new ObjectParameter("Semester", typeof(string));
        }

        // The names StuID, ClassID and Semester must match the parameters of the function declared
        // in the model.
        return base.ExecuteFunction<UpAssignments>("GETHOUSEWORKDONE", stuIDParameter, classIDParameter, semesterParameter);
    }

    /// <summary>
    /// Handles parameters the same way as GETHOUSEWORKDONE, but rows come back as Assignments
    /// entities.
    /// </summary>
    public ObjectResult<Assignments> GETHOUSEWORKTODO(Nullable<int> stuID, Nullable<int> classID, string semester)
    {
        ObjectParameter stuIDParameter;
        if (stuID.HasValue)
        {
            stuIDParameter = new ObjectParameter("StuID", stuID);
        }
        else
        {
            stuIDParameter = new ObjectParameter("StuID", typeof(int));
        }

        ObjectParameter classIDParameter;
        if (classID.HasValue)
        {
            classIDParameter = new ObjectParameter("ClassID", classID);
        }
        else
        {
            classIDParameter = new ObjectParameter("ClassID", typeof(int));
        }

        ObjectParameter semesterParameter;
        if (semester != null)
        {
            semesterParameter = new ObjectParameter("Semester", semester);
        }
        else
        {
            semesterParameter = new ObjectParameter("Semester", typeof(string));
        }

        return base.ExecuteFunction<Assignments>("GETHOUSEWORKTODO", stuIDParameter, classIDParameter, semesterParameter);
    }

    /// <summary>
    /// Takes the same arguments as GETHOUSEWORKTODO but calls the separately named
    /// GETHOUSEWORKTODOOT import, so only the database function tells the two apart.
    /// </summary>
    public ObjectResult<Assignments> GETHOUSEWORKTODOOT(Nullable<int> stuID, Nullable<int> classID, string semester)
    {
        ObjectParameter stuIDParameter;
        if (stuID.HasValue)
        {
            stuIDParameter = new ObjectParameter("StuID", stuID);
        }
        else
        {
            stuIDParameter = new ObjectParameter("StuID", typeof(int));
        }

        ObjectParameter classIDParameter;
        if (classID.HasValue)
        {
            classIDParameter = new ObjectParameter("ClassID", classID);
        }
        else
        {
            classIDParameter = new ObjectParameter("ClassID", typeof(int));
        }

        ObjectParameter semesterParameter;
        if (semester != null)
        {
            semesterParameter = new ObjectParameter("Semester", semester);
        }
        else
        {
            semesterParameter = new ObjectParameter("Semester", typeof(string));
        }

        return base.ExecuteFunction<Assignments>("GETHOUSEWORKTODOOT", stuIDParameter, classIDParameter, semesterParameter);
    }

    /// <summary>
    /// Filters only by class and semester, with no student parameter, and returns UpAssignments
    /// rows.
    /// </summary>
    public ObjectResult<UpAssignments> GETSTUWHOUSEWORK(Nullable<int> classID, string semester)
    {
        ObjectParameter classIDParameter;
        if (classID.HasValue)
        {
            classIDParameter = new ObjectParameter("ClassID", classID);
        }
        else
        {
            classIDParameter = new ObjectParameter("ClassID", typeof(int));
        }

        ObjectParameter semesterParameter;
        if (semester != null)
        {
            semesterParameter = new ObjectParameter("Semester", semester);
        }
        else
        {
            semesterParameter = new ObjectParameter("Semester", typeof(string));
        }

        return base.ExecuteFunction<UpAssignments>("GETSTUWHOUSEWORK", classIDParameter, semesterParameter);
    }

    /// <summary>
    /// Uses the same two filters as GETSTUWHOUSEWORK, but rows are materialized as Students
    /// entities.
    /// </summary>
    public ObjectResult<Students> GETSTUWOHOUSEWORK(Nullable<int> classID, string semester)
    {
        ObjectParameter classIDParameter;
        if (classID.HasValue)
        {
            classIDParameter = new ObjectParameter("ClassID", classID);
        }
        else
        {
            classIDParameter = new ObjectParameter("ClassID", typeof(int));
        }

        ObjectParameter semesterParameter;
        if (semester != null)
        {
            semesterParameter = new ObjectParameter("Semester", semester);
        }
        else
        {
            semesterParameter = new ObjectParameter("Semester", typeof(string));
        }

        return base.ExecuteFunction<Students>("GETSTUWOHOUSEWORK", classIDParameter, semesterParameter);
    }

    /// <summary>
    /// Filters by TeaID in place of ClassID; a null teaID is sent as an int parameter with no
    /// value.
    /// </summary>
    public ObjectResult<Students> GETSTUWOHOUSEWORKOT(Nullable<int> teaID, string semester)
    {
        ObjectParameter teaIDParameter;
        if (teaID.HasValue)
        {
            teaIDParameter = new ObjectParameter("TeaID", teaID);
        }
        else
        {
            teaIDParameter = new ObjectParameter("TeaID", typeof(int));
        }

        ObjectParameter semesterParameter;
        if (semester != null)
        {
            semesterParameter = new ObjectParameter("Semester", semester);
        }
        else
        {
            semesterParameter = new ObjectParameter("Semester", typeof(string));
        }

        // Only two parameters are passed here, so the model function must declare exactly TeaID
        // and Semester.
        return base.ExecuteFunction<Students>("GETSTUWOHOUSEWORKOT", teaIDParameter, semesterParameter);
    }

    #endregion

}

}
