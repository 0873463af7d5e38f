-- The assignment submission database for PostgreSQL, in place of the SQL Server one the model was generated from.
CREATE TABLE "Classes" ("ClassID" int4 PRIMARY KEY, "ClassName" varchar NOT NULL);
CREATE TABLE "Courses" ("CourseID" int4 PRIMARY KEY, "CourseName" varchar NOT NULL, "CourseDes" varchar);
CREATE TABLE "Teachers" ("TeaID" int4 PRIMARY KEY, "TeaName" varchar NOT NULL, "Pswd" varchar NOT NULL);
CREATE TABLE "Students" ("StuID" int4 PRIMARY KEY, "StuName" varchar NOT NULL, "Pswd" varchar NOT NULL,
  "ClassID" int4 NOT NULL REFERENCES "Classes");
CREATE TABLE "SetCourses" ("SCID" int4 PRIMARY KEY, "Semester" varchar NOT NULL,
  "ClassID" int4 NOT NULL REFERENCES "Classes", "CourseID" int4 NOT NULL REFERENCES "Courses",
  "TeaID" int4 NOT NULL REFERENCES "Teachers");
CREATE TABLE "Assignments" ("AssID" int4 PRIMARY KEY, "AssName" varchar NOT NULL, "Deadline" timestamp NOT NULL,
  "QuesFileUrl" varchar NOT NULL, "AssDes" varchar, "QuesFileName" varchar,
  "SCID" int4 NOT NULL REFERENCES "SetCourses");
CREATE TABLE "UpAssignments" ("UpAssID" int4 PRIMARY KEY, "FileName" varchar NOT NULL, "FileUrl" varchar NOT NULL,
  "Result" varchar, "Marks" int4, "AssID" int4 NOT NULL REFERENCES "Assignments",
  "StuID" int4 NOT NULL REFERENCES "Students");

-- The class's assignments in a semester: those of its SetCourses rows.
CREATE FUNCTION "ClassAssignments"("ClassID" int4, "Semester" varchar) RETURNS SETOF "Assignments" STABLE LANGUAGE sql AS $$
  SELECT a.* FROM "Assignments" a JOIN "SetCourses" s ON s."SCID" = a."SCID"
  WHERE s."ClassID" = $1 AND s."Semester" = $2 $$;

-- Whether the student has uploaded the assignment.
CREATE FUNCTION "Done"("AssID" int4, "StuID" int4) RETURNS bool STABLE LANGUAGE sql AS $$
  SELECT EXISTS (SELECT 1 FROM "UpAssignments" u WHERE u."AssID" = $1 AND u."StuID" = $2) $$;

CREATE FUNCTION "GETHOUSEWORKDONE"("StuID" int4, "ClassID" int4, "Semester" varchar) RETURNS SETOF "UpAssignments" STABLE LANGUAGE sql AS $$
  SELECT u.* FROM "UpAssignments" u WHERE u."StuID" = $1
  AND u."AssID" IN (SELECT "AssID" FROM "ClassAssignments"($2, $3)) $$;

CREATE FUNCTION "GETHOUSEWORKTODO"("StuID" int4, "ClassID" int4, "Semester" varchar) RETURNS SETOF "Assignments" STABLE LANGUAGE sql AS $$
  SELECT * FROM "ClassAssignments"($2, $3) a
  WHERE $1 IS NOT NULL AND NOT "Done"(a."AssID", $1) AND a."Deadline" >= LOCALTIMESTAMP $$;

CREATE FUNCTION "GETHOUSEWORKTODOOT"("StuID" int4, "ClassID" int4, "Semester" varchar) RETURNS SETOF "Assignments" STABLE LANGUAGE sql AS $$
  SELECT * FROM "ClassAssignments"($2, $3) a
  WHERE $1 IS NOT NULL AND NOT "Done"(a."AssID", $1) AND a."Deadline" < LOCALTIMESTAMP $$;

CREATE FUNCTION "GETSTUWHOUSEWORK"("ClassID" int4, "Semester" varchar) RETURNS SETOF "UpAssignments" STABLE LANGUAGE sql AS $$
  SELECT u.* FROM "UpAssignments" u JOIN "Students" st ON st."StuID" = u."StuID"
  WHERE st."ClassID" = $1 AND u."AssID" IN (SELECT "AssID" FROM "ClassAssignments"($1, $2)) $$;

CREATE FUNCTION "GETSTUWOHOUSEWORK"("ClassID" int4, "Semester" varchar) RETURNS SETOF "Students" STABLE LANGUAGE sql AS $$
  SELECT st.* FROM "Students" st WHERE st."ClassID" = $1
  AND EXISTS (SELECT 1 FROM "ClassAssignments"($1, $2) a WHERE NOT "Done"(a."AssID", st."StuID")) $$;

CREATE FUNCTION "GETSTUWOHOUSEWORKOT"("TeaID" int4, "Semester" varchar) RETURNS SETOF "Students" STABLE LANGUAGE sql AS $$
  SELECT st.* FROM "Students" st WHERE EXISTS (SELECT 1 FROM "Assignments" a JOIN "SetCourses" s ON s."SCID" = a."SCID"
    WHERE s."TeaID" = $1 AND s."Semester" = $2 AND s."ClassID" = st."ClassID"
    AND a."Deadline" < LOCALTIMESTAMP AND NOT "Done"(a."AssID", st."StuID")) $$;
