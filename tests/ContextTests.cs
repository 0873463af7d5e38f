/*
 * Runs the data context against the database. Every test but the last calls Seed and opens its own
 * ASSEntities. Each result is checked against the fixed rows that DatabaseTest describes. Most
 * results go through Ids, so only the set of keys matters and not the order in which rows come
 * back. The tests cover the three constructors, a login lookup, comparison, boolean and null
 * filters, sorting, foreign keys written by SaveChanges, updates, explicit loading and null checks
 * in the factory methods.
 */
using System;
using System.Data;
using System.Data.EntityClient;
using System.Linq;
using AssDAL;
using Xunit;

namespace AssDAL.Tests
{
    public class ContextTests : DatabaseTest
    {
        [Fact]
        public void EachConstructorOpensTheDatabase()
        {
            Seed();
            using (var byConfig = new ASSEntities())
            using (var byString = new ASSEntities("name=ASSEntities"))
            using (var byConnection = new ASSEntities(new EntityConnection("name=ASSEntities")))
            {
                // All three constructors name the same config entry, so each must see both seeded
                // classes.
                foreach (var db in new[] { byConfig, byString, byConnection })
                {
                    Assert.Equal(new[] { 1, 2 }, Ids(db.Classes, c => c.ClassID));
                }
            }
        }

        [Fact]
        public void LoginFindsTheStudentWithThatIdAndPassword()
        {
            Seed();
            using (var db = new ASSEntities())
            {
                // Captured locals, as in a login form, reach the query as parameters rather than
                // constants.
                int stuID = 2;
                string pswd = "b";
                Assert.Equal("Bob", db.Students.First(s => s.StuID == stuID && s.Pswd == pswd).StuName);
                // The id is right but the password is wrong: Bob's password is "b", so no row
                // matches and FirstOrDefault gives null.
                pswd = "a";
                Assert.Null(db.Students.FirstOrDefault(s => s.StuID == stuID && s.Pswd == pswd));
            }
        }

        [Fact]
        public void QueriesCompareCombineCheckNullsAndOrder()
        {
            Seed();
            using (var db = new ASSEntities())
            {
                DateTime now = DateTime.Now;
                // Assignments 2, 3 and 4 were due 30 days ago. AssID < 3 then leaves only 2.
                Assert.Equal(new[] { 2 }, Ids(db.Assignments.Where(a => a.Deadline < now && a.AssID < 3), a => a.AssID));
                // && binds tighter than ||. The range 2 to 3 gives Bob and Cat, and no student is
                // named "Nobody".
                Assert.Equal(new[] { 2, 3 }, Ids(db.Students.Where(s => s.StuID >= 2 && !(s.StuID > 3) || s.StuName == "Nobody"), s => s.StuID));
                // UpAssID <= 1 gives 1, and "f4" with an id other than 2 gives 4.
                Assert.Equal(new[] { 1, 4 }, Ids(db.UpAssignments.Where(u => u.UpAssID <= 1 || u.UpAssID != 2 && u.FileName == "f4"), u => u.UpAssID));
                // Seed never sets AssDes, and no upload is marked yet.
                Assert.Equal(new[] { 1, 2, 3, 4 }, Ids(db.Assignments.Where(a => a.AssDes == null), a => a.AssID));
                Assert.Empty(db.UpAssignments.Where(u => u.Marks != null).ToList());
                // This result is compared as an array, so the order matters here. Descending by
                // name gives Cat, Bob, Ann.
                Assert.Equal(new[] { "Cat", "Bob", "Ann" }, db.Students.OrderByDescending(s => s.StuName).Select(s => s.StuName).ToArray());
            }
        }

        [Fact]
        public void AddedRowsAreStoredWithTheirForeignKeys()
        {
            Seed();
            using (var db = new ASSEntities())
            {
                var setCourse = db.SetCourses.First(s => s.SCID == 2);
                setCourse.ClassesReference.Load();
                setCourse.CoursesReference.Load();
                setCourse.TeachersReference.Load();
                // Set course 2 is the one Seed gave class 2, the single course and teacher 2.
                Assert.Equal(new[] { 2, 1, 2 }, new[] { setCourse.Classes.ClassID, setCourse.Courses.CourseID, setCourse.Teachers.TeaID });

                var upload = db.UpAssignments.First(u => u.UpAssID == 4);
                upload.AssignmentsReference.Load();
                upload.StudentsReference.Load();
                upload.Assignments.SetCoursesReference.Load();
                // Upload 4 is Bob's, for assignment 4, which belongs to set course 3.
                Assert.Equal(new[] { 4, 2, 3 }, new[] { upload.Assignments.AssID, upload.Students.StuID, upload.Assignments.SetCourses.SCID });
                Assert.Equal(new[] { "q4", "f4", "u4" }, new[] { upload.Assignments.QuesFileUrl, upload.FileName, upload.FileUrl });
            }
        }

        [Fact]
        public void AStudentCanHandInASecondUpload()
        {
            Seed();
            // Upload 5 is another row for Ann, stored next to her uploads 1 and 2. The filter
            // reaches the student through the relationship.
            Upload(5, 4, 1);
            using (var db = new ASSEntities())
            {
                Assert.Equal(new[] { 1, 2, 5 }, Ids(db.UpAssignments.Where(u => u.Students.StuID == 1), u => u.UpAssID));
            }
        }

        [Fact]
        public void MarkingAnUploadSavesMarksAndResultOfThatUploadOnly()
        {
            Seed();
            using (var db = new ASSEntities())
            {
                var upload = db.UpAssignments.First(u => u.UpAssID == 2);
                upload.Marks = 85;
                upload.Result = "Good";
                db.SaveChanges();
            }
            using (var db = new ASSEntities())
            {
                var marked = db.UpAssignments.Where(u => u.Marks != null).ToList();
                // Single requires exactly one marked row, which shows the update touched upload 2
                // only.
                Assert.Equal(2, marked.Single().UpAssID);
                Assert.Equal(85, marked[0].Marks);
                Assert.Equal("Good", marked[0].Result);
            }
        }

        [Fact]
        public void LoadFillsReferencesAndCollections()
        {
            Seed();
            using (var db = new ASSEntities())
            {
                var ann = db.Students.First(s => s.StuID == 1);
                ann.ClassesReference.Load();
                // Class 1 holds Ann and Bob, and Ann's uploads are 1 and 2. Set course 1 has
                // assignments 1 and 2, and assignment 3 has only Cat's upload 3.
                ann.Classes.Students.Load();
                ann.UpAssignments.Load();
                var setCourse = db.SetCourses.First(s => s.SCID == 1);
                setCourse.Assignments.Load();
                var assignment = db.Assignments.First(a => a.AssID == 3);
                assignment.UpAssignments.Load();

                Assert.Equal("C1", ann.Classes.ClassName);
                Assert.Equal(new[] { 1, 2 }, Ids(ann.Classes.Students, s => s.StuID));
                Assert.Equal(new[] { 1, 2 }, Ids(ann.UpAssignments, u => u.UpAssID));
                Assert.Equal(new[] { 1, 2 }, Ids(setCourse.Assignments, a => a.AssID));
                Assert.Equal(new[] { 3 }, Ids(assignment.UpAssignments, u => u.UpAssID));
            }
        }

        [Fact]
        public void ANullForARequiredStringThrowsAndForAnOptionalOneDoesNot()
        {
            // No database is used here. The factory rejects a null required name with
            // ConstraintException, while setting the optional Result to null must not throw.
            Assert.Throws<ConstraintException>(() => Students.CreateStudents(1, null, "a"));
            UpAssignments.CreateUpAssignments(1, "f1", "u1").Result = null;
        }
    }
}
