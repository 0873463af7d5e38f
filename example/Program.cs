// A caller of AssDAL: it adds a class with its course, teacher, students, assignments and uploads, marks an upload,
// reads them back and calls the six stored functions.
using System;
using System.Linq;
using AssDAL;

class Program
{
    static void Main()
    {
        // The first context inserts the whole graph and then marks one upload. The second context
        // reads the rows back from the database, not from objects this context already tracks.
        using (var db = new ASSEntities())
        {
            var cls = Classes.CreateClasses(1, "Class 1");
            var course = Courses.CreateCourses(1, "Databases");
            var teacher = Teachers.CreateTeachers(1, "Wang", "t-pass");
            var ann = Students.CreateStudents(1, "Ann", "a-pass");
            var bob = Students.CreateStudents(2, "Bob", "b-pass");
            var set = SetCourses.CreateSetCourses(1, "2026-1");
            var open = Assignments.CreateAssignments(1, "Schema", DateTime.Now.AddDays(7), "q/1.pdf");
            var late = Assignments.CreateAssignments(2, "Queries", DateTime.Now.AddDays(-1), "q/2.pdf");
            var first = UpAssignments.CreateUpAssignments(1, "ann-1.zip", "u/ann-1.zip");
            var second = UpAssignments.CreateUpAssignments(2, "ann-2.zip", "u/ann-2.zip");
            var bobs = UpAssignments.CreateUpAssignments(3, "bob-1.zip", "u/bob-1.zip");
            db.AddToClasses(cls);
            db.AddToCourses(course);
            db.AddToTeachers(teacher);
            db.AddToStudents(ann);
            db.AddToStudents(bob);
            db.AddToSetCourses(set);
            db.AddToAssignments(open);
            db.AddToAssignments(late);
            db.AddToUpAssignments(first);
            db.AddToUpAssignments(second);
            db.AddToUpAssignments(bobs);
            // The links are set through navigation properties, not key values. SaveChanges writes
            // them as the foreign keys of the students, the set course, the assignments and the
            // uploads.
            ann.Classes = cls;
            bob.Classes = cls;
            set.Classes = cls;
            set.Courses = course;
            set.Teachers = teacher;
            open.SetCourses = set;
            late.SetCourses = set;
            // Ann gets two uploads: one for the open assignment and one for the overdue one. Bob
            // gets one upload, for the open assignment.
            first.Assignments = open;
            first.Students = ann;
            second.Assignments = late;
            second.Students = ann;
            bobs.Assignments = open;
            bobs.Students = bob;
            db.SaveChanges();

            // The upload is still tracked after the first save, so this second SaveChanges sends
            // only its changed Marks and Result.
            first.Marks = 90;
            first.Result = "Good";
            db.SaveChanges();
        }

        using (var db = new ASSEntities())
        {
            // Login matches the id and the password together. First throws if no row matches.
            int stuID = 1;
            string pswd = "a-pass";
            var student = db.Students.First(s => s.StuID == stuID && s.Pswd == pswd);
            // The related class and uploads are fetched explicitly with Load before they are read
            // below.
            student.ClassesReference.Load();
            student.UpAssignments.Load();
            Console.WriteLine("Logged in: {0} of {1}", student.StuName, student.Classes.ClassName);
            foreach (var upload in student.UpAssignments.OrderBy(u => u.UpAssID))
            {
                upload.AssignmentsReference.Load();
                // A null Marks formats as empty and a null Result prints "not marked". Here
                // "ann-1.zip" shows 90 and Good, and "ann-2.zip" shows an empty mark and "not
                // marked".
                Console.WriteLine("  upload {0} for {1}: marks {2}, {3}", upload.FileName, upload.Assignments.AssName, upload.Marks, upload.Result ?? "not marked");
            }

            // Each function's rows are reduced to one column and joined with commas. An empty
            // result prints nothing after the colon.
            Console.WriteLine("GETHOUSEWORKDONE(1, 1, 2026-1): " + string.Join(", ", db.GETHOUSEWORKDONE(1, 1, "2026-1").Select(u => u.FileName)));
            Console.WriteLine("GETHOUSEWORKTODO(2, 1, 2026-1): " + string.Join(", ", db.GETHOUSEWORKTODO(2, 1, "2026-1").Select(a => a.AssName)));
            Console.WriteLine("GETHOUSEWORKTODOOT(2, 1, 2026-1): " + string.Join(", ", db.GETHOUSEWORKTODOOT(2, 1, "2026-1").Select(a => a.AssName)));
            Console.WriteLine("GETSTUWHOUSEWORK(1, 2026-1): " + string.Join(", ", db.GETSTUWHOUSEWORK(1, "2026-1").Select(u => u.FileName)));
            Console.WriteLine("GETSTUWOHOUSEWORK(1, 2026-1): " + string.Join(", ", db.GETSTUWOHOUSEWORK(1, "2026-1").Select(s => s.StuName)));
            Console.WriteLine("GETSTUWOHOUSEWORKOT(1, 2026-1): " + string.Join(", ", db.GETSTUWOHOUSEWORKOT(1, "2026-1").Select(s => s.StuName)));
        }
    }
}
