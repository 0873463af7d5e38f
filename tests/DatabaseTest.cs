/*
 * Gives each test class an empty database and a fixed set of rows. xUnit builds a new instance for
 * every test, so the constructor clears the tables before each test. Seed and Upload each use
 * their own context and save before returning, so a test's later context reads committed rows. Ids
 * sorts keys so comparisons ignore row order. Parallel runs are turned off at assembly level
 * because every test truncates the same shared tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AssDAL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AssDAL.Tests
{
    /// <summary>
    /// Each test starts from empty tables. Seed adds, through the context as a caller does, two classes, one course,
    /// two teachers, three set courses, three students, four assignments and four uploads:
    /// set course 1: class 1, teacher 1, "S1", assignments 1 (open) and 2 (overdue);
    /// set course 2: class 2, teacher 2, "S1", assignment 3 (overdue); set course 3: class 1, teacher 2, "S2", assignment 4 (overdue).
    /// Students 1 Ann and 2 Bob are in class 1, 3 Cat in class 2. Uploads: 1 Ann/1, 2 Ann/2, 3 Cat/3, 4 Bob/4.
    /// </summary>
    public abstract class DatabaseTest
    {
        protected DatabaseTest()
        {
            using (var db = new ASSEntities())
            {
                // CASCADE extends the truncation to every table with a foreign key to these three,
                // so one statement empties the rest.
                db.ExecuteStoreCommand("TRUNCATE \"Classes\", \"Courses\", \"Teachers\" CASCADE");
            }
        }

        protected static void Seed()
        {
            using (var db = new ASSEntities())
            {
                var classes = new[] { Classes.CreateClasses(1, "C1"), Classes.CreateClasses(2, "C2") };
                var course = Courses.CreateCourses(1, "Databases");
                var teachers = new[] { Teachers.CreateTeachers(1, "T1", "t1"), Teachers.CreateTeachers(2, "T2", "t2") };
                Array.ForEach(classes, db.AddToClasses);
                db.AddToCourses(course);
                Array.ForEach(teachers, db.AddToTeachers);

                var setCourses = new[] { SetCourses.CreateSetCourses(1, "S1"), SetCourses.CreateSetCourses(2, "S1"), SetCourses.CreateSetCourses(3, "S2") };
                for (int i = 0; i < 3; i++)
                {
                    db.AddToSetCourses(setCourses[i]);
                    // Index 1, set course 2, gets class 2 and the others class 1. Set course 1
                    // gets teacher 1 and the others teacher 2.
                    setCourses[i].Classes = classes[i == 1 ? 1 : 0];
                    setCourses[i].Courses = course;
                    setCourses[i].Teachers = teachers[i == 0 ? 0 : 1];
                }

                var students = new[] { Students.CreateStudents(1, "Ann", "a"), Students.CreateStudents(2, "Bob", "b"), Students.CreateStudents(3, "Cat", "c") };
                for (int i = 0; i < 3; i++)
                {
                    db.AddToStudents(students[i]);
                    // Only Cat (index 2) goes to class 2.
                    students[i].Classes = classes[i == 2 ? 1 : 0];
                }

                var assignments = new Assignments[4];
                // Indexes into the arrays above, one per assignment. Upload 3 goes to Cat (index
                // 2) and upload 4 to Bob (index 1).
                int[] setCourseOf = { 0, 0, 1, 2 }, studentOf = { 0, 0, 2, 1 };
                for (int i = 0; i < 4; i++)
                {
                    // Only assignment 1 is due in the future. The other three were due 30 days
                    // ago, which separates open work from overdue work.
                    assignments[i] = Assignments.CreateAssignments(i + 1, "A" + (i + 1), DateTime.Now.AddDays(i == 0 ? 30 : -30), "q" + (i + 1));
                    db.AddToAssignments(assignments[i]);
                    assignments[i].SetCourses = setCourses[setCourseOf[i]];

                    // Upload i+1 is for assignment i+1, so after Seed each assignment has exactly
                    // one upload.
                    var upload = UpAssignments.CreateUpAssignments(i + 1, "f" + (i + 1), "u" + (i + 1));
                    db.AddToUpAssignments(upload);
                    upload.Assignments = assignments[i];
                    upload.Students = students[studentOf[i]];
                }
                db.SaveChanges();
            }
        }

        protected static void Upload(int upAssID, int assID, int stuID)
        {
            using (var db = new ASSEntities())
            {
                var upload = UpAssignments.CreateUpAssignments(upAssID, "f" + upAssID, "u" + upAssID);
                db.AddToUpAssignments(upload);
                // The assignment and the student are loaded by key in this context. First throws
                // if either id has no row. File name and URL come from the id, so 5 gives "f5" and
                // "u5".
                upload.Assignments = db.Assignments.First(a => a.AssID == assID);
                upload.Students = db.Students.First(s => s.StuID == stuID);
                db.SaveChanges();
            }
        }

        protected static int[] Ids<T>(IEnumerable<T> rows, Func<T, int> id)
        {
            return rows.Select(id).OrderBy(i => i).ToArray();
        }
    }
}
