-- The PostgreSQL schema of GanttViewDBModel.ssdl; each run starts from empty tables.
DROP TABLE IF EXISTS "SqlDependencies", "SqlParentChildTasks", "SqlTasks";

CREATE TABLE "SqlTasks" (
    "Id" serial PRIMARY KEY,
    "Title" text,
    "Description" text,
    "Deadline" timestamp,
    "Progress" double precision,
    "Start" timestamp NOT NULL,
    "End" timestamp NOT NULL,
    "IsSummary" boolean NOT NULL,
    "Duration" interval
);

CREATE TABLE "SqlDependencies" (
    "Id" serial PRIMARY KEY,
    "FromTaskId" integer NOT NULL CONSTRAINT "FK_SqlDependency_SqlTask" REFERENCES "SqlTasks",
    "Type" integer NOT NULL,
    "ToTaskId" integer NOT NULL CONSTRAINT "FK_SqlDependency_SqlTask1" REFERENCES "SqlTasks"
);

CREATE TABLE "SqlParentChildTasks" (
    "ParentTaskId" integer NOT NULL CONSTRAINT "FK_SqlParentChildTask_SqlTask" REFERENCES "SqlTasks",
    "ChildTaskId" integer NOT NULL CONSTRAINT "FK_SqlParentChildTask_SqlTask1" REFERENCES "SqlTasks",
    "ManyToManyWorkaround" boolean,
    "Id" serial PRIMARY KEY
);
