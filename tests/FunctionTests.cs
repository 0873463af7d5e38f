/*
 * Calls the six store functions through the context on the rows DatabaseTest.Seed adds. The base
 * constructor truncates before this constructor seeds, so every test starts from the same data.
 * Each expected set of ids follows from the Seed description: which student uploaded what, and
 * which assignments are open or overdue.
 */
using AssDAL;
using Xunit;

namespace AssDAL.Tests
{
    /// <summary>The six stored functions, on the data that DatabaseTest.Seed describes.</summary>
    public class FunctionTests : DatabaseTest
    {
        /// <summary>
        /// C# runs the base constructor first, so Seed always writes into empty tables.
        /// </summary>
        public FunctionTests()
        {
            Seed();
        }

        [Fact]
        public void HouseworkDoneIsTheStudentsUploadsForTheClassInTheSemester()
        {
            using (var db = new ASSEntities())
            {
                Assert.Equal(new[] { 1, 2 }, Ids(db.GETHOUSEWORKDONE(1, 1, "S1"), u => u.UpAssID));
                // Bob has no upload in "S1".
                Assert.Empty(db.GETHOUSEWORKDONE(2, 1, "S1"));
                Assert.Equal(new[] { 4 }, Ids(db.GETHOUSEWORKDONE(2, 1, "S2"), u => u.UpAssID));
            }
        }

        [Fact]
        public void HouseworkToDoIsOpenAndNotDone()
        {
            using (var db = new ASSEntities())
            {
                Assert.Equal(new[] { 1 }, Ids(db.GETHOUSEWORKTODO(2, 1, "S1"), a => a.AssID));
                // Ann has already uploaded the only open assignment, so nothing is left.
                Assert.Empty(db.GETHOUSEWORKTODO(1, 1, "S1"));
            }
        }

        [Fact]
        public void HouseworkToDoOvertimeIsOverdueAndNotDone()
        {
            using (var db = new ASSEntities())
            {
                Assert.Equal(new[] { 2 }, Ids(db.GETHOUSEWORKTODOOT(2, 1, "S1"), a => a.AssID));
                // In "S2", class 1 has overdue assignment 4, which only Bob uploaded.
                Assert.Equal(new[] { 4 }, Ids(db.GETHOUSEWORKTODOOT(1, 1, "S2"), a => a.AssID));
                Assert.Empty(db.GETHOUSEWORKTODOOT(1, 1, "S1"));
            }
        }

        [Fact]
        public void StudentsWithHouseworkAreTheUploadsOfTheClassStudentsForItsAssignments()
        {
            // Cat, from class 2, uploads for assignment 1. The expectation stays 1 and 2, so her
            // upload is not counted.
            Upload(5, 1, 3);
            using (var db = new ASSEntities())
            {
                Assert.Equal(new[] { 1, 2 }, Ids(db.GETSTUWHOUSEWORK(1, "S1"), u => u.UpAssID));
            }
        }

        [Fact]
        public void StudentsWithoutHouseworkAreListedOnce()
        {
            using (var db = new ASSEntities())
            {
                // Bob lacks uploads for both assignments 1 and 2, yet appears once.
                Assert.Equal(new[] { 2 }, Ids(db.GETSTUWOHOUSEWORK(1, "S1"), s => s.StuID));
                Assert.Equal(new[] { 1 }, Ids(db.GETSTUWOHOUSEWORK(1, "S2"), s => s.StuID));
                Assert.Empty(db.GETSTUWOHOUSEWORK(2, "S1"));
            }
        }

        [Fact]
        public void StudentsWithoutOverdueHouseworkOfTheTeachersCourses()
        {
            using (var db = new ASSEntities())
            {
                Assert.Equal(new[] { 2 }, Ids(db.GETSTUWOHOUSEWORKOT(1, "S1"), s => s.StuID));
                // Teacher 2's "S1" set course has assignment 3, which Cat uploaded.
                Assert.Empty(db.GETSTUWOHOUSEWORKOT(2, "S1"));
                Assert.Equal(new[] { 1 }, Ids(db.GETSTUWOHOUSEWORKOT(2, "S2"), s => s.StuID));
            }
        }

        [Fact]
        public void ANullArgumentMatchesNothing()
        {
            using (var db = new ASSEntities())
            {
                // The functions accept null arguments. A null in either place gives an empty
                // result rather than an error.
                Assert.Empty(db.GETHOUSEWORKTODO(null, 1, "S1"));
                Assert.Empty(db.GETSTUWOHOUSEWORK(1, null));
            }
        }
    }
}
