/*
 * Runs the generated context against a live PostgreSQL database through the PostgreSQL provider
 * and checks that rows, foreign keys, navigation properties and translated LINQ queries behave as
 * expected. A module initializer registers the provider configuration before any test builds a
 * context. Each test saves its own rows and finds them again only by the ids that saving produced,
 * or by a fresh GUID title, so other rows in the tables don't enter its assertions. Reads are done
 * in a new context wherever the values must come from the database rather than from objects the
 * saving context still tracks.
 */
using System;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using System.Runtime.CompilerServices;
using PgEntityProvider;
using Xunit;

namespace GanttView_DB_CS.Web.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Start time shared by every task the tests create; expected Start, End and Deadline
        /// values are built from it, so a 3-day task is expected to end at Day.AddDays(3).
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 2, 9, 0, 0);

        /// <summary>
        /// Runs when the test assembly loads, ahead of every test, because EF6 needs its
        /// DbConfiguration set before a context is first used.
        /// </summary>
        [ModuleInitializer]
        internal static void RegisterProvider()
        {
            DbConfiguration.SetConfiguration(new PgConfiguration());
        }

        /// <summary>
        /// Adds an unsaved, non-summary task starting at Day and ending days later; the caller must
        /// call SaveChanges before using task.Id.
        /// </summary>
        private static SqlTask AddTask(GanttViewDBEntities context, string title, int days)
        {
            SqlTask task = SqlTask.CreateSqlTask(0, Day, Day.AddDays(days), false);
            task.Title = title;
            context.AddToSqlTasks(task);
            return task;
        }

        [Fact]
        public void ContextOpensThreeWays()
        {
            // The row is saved through the default constructor and must be found through the
            // string and EntityConnection constructors, so all three have to reach the same
            // database.
            string connectionString = ConfigurationManager.ConnectionStrings["GanttViewDBEntities"].ConnectionString;
            using (GanttViewDBEntities byName = new GanttViewDBEntities())
            using (GanttViewDBEntities byString = new GanttViewDBEntities(connectionString))
            using (GanttViewDBEntities byConnection = new GanttViewDBEntities(new EntityConnection(connectionString)))
            {
                SqlTask task = AddTask(byName, "opened", 1);
                byName.SaveChanges();
                Assert.Equal("opened", byString.SqlTasks.Single(t => t.Id == task.Id).Title);
                Assert.Equal("opened", byConnection.SqlTasks.Single(t => t.Id == task.Id).Title);
            }
        }

        [Fact]
        public void TaskIsSavedReadBackChangedAndDeleted()
        {
            // full sets every optional column, while empty leaves them unset and has a null Title,
            // so both filled and null values are checked on the way back.
            SqlTask full;
            SqlTask empty;
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                full = AddTask(context, "full", 3);
                full.Description = "every column";
                full.Deadline = Day.AddDays(4);
                full.Progress = 0.25;
                full.IsSummary = true;
                // 26.5 hours is longer than a day, so it checks that an interval value beyond 24
                // hours comes back intact.
                full.Duration = TimeSpan.FromHours(26.5);
                empty = AddTask(context, null, 1);
                context.SaveChanges();
            }
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                SqlTask read = context.SqlTasks.Single(t => t.Id == full.Id);
                Assert.Equal(("full", "every column", Day.AddDays(4), 0.25, Day, Day.AddDays(3), true, TimeSpan.FromHours(26.5)),
                    (read.Title, read.Description, read.Deadline, read.Progress, read.Start, read.End, read.IsSummary, read.Duration));
                SqlTask nulls = context.SqlTasks.Single(t => t.Id == empty.Id);
                Assert.Equal((null, null, null, null, false), (nulls.Title, nulls.Description, nulls.Deadline, nulls.Progress, nulls.IsSummary));
                Assert.Null(nulls.Duration);
                // The title change, the cleared Duration and the delete all go out in this one
                // SaveChanges, and the third context checks all of them.
                read.Title = "changed";
                read.Duration = null;
                context.DeleteObject(nulls);
                context.SaveChanges();
            }
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                SqlTask read = context.SqlTasks.Single(t => t.Id == full.Id);
                Assert.Equal(("changed", null), (read.Title, read.Duration));
                Assert.False(context.SqlTasks.Any(t => t.Id == empty.Id));
            }
        }

        /// <summary>
        /// Saves two tasks plus a dependency and a parent-child link that both run from "from" to
        /// "to", and returns the generated ids that the callers look the rows up by.
        /// </summary>
        private static (int From, int To, int Dependency, int Link) SavePlan()
        {
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                SqlTask from = AddTask(context, "from", 1);
                SqlTask to = AddTask(context, "to", 2);
                SqlDependency dependency = SqlDependency.CreateSqlDependency(0, 0, 1, 0);
                dependency.SqlTask = from;
                dependency.SqlTask1 = to;
                context.AddToSqlDependencies(dependency);
                SqlParentChildTask link = SqlParentChildTask.CreateSqlParentChildTask(0, 0, 0);
                link.SqlTask = from;
                link.SqlTask1 = to;
                context.AddToSqlParentChildTasks(link);
                context.SaveChanges();
                return (from.Id, to.Id, dependency.Id, link.Id);
            }
        }

        [Fact]
        public void DependencyAndLinkAreSavedWithTheirTaskIds()
        {
            var plan = SavePlan();
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                SqlDependency dependency = context.SqlDependencies.Single(d => d.Id == plan.Dependency);
                // The task ids were given only through navigation properties, so this checks that
                // saving wrote FromTaskId and ToTaskId from them; Type 1 is the value SavePlan's
                // dependency was created with.
                Assert.Equal((plan.From, plan.To, 1), (dependency.FromTaskId, dependency.ToTaskId, dependency.Type));
                SqlParentChildTask link = context.SqlParentChildTasks.Single(l => l.Id == plan.Link);
                Assert.Equal((plan.From, plan.To), (link.ParentTaskId, link.ChildTaskId));
            }
        }

        [Fact]
        public void NavigationPropertiesLoadLazily()
        {
            var plan = SavePlan();
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                SqlTask from = context.SqlTasks.Single(t => t.Id == plan.From);
                SqlTask to = context.SqlTasks.Single(t => t.Id == plan.To);
                // The context loaded only the tasks, so each collection here is filled by a lazy
                // query: "from" is the SqlTask side of the dependency, so SqlDependencies holds it
                // and SqlDependencies1 is empty.
                Assert.Equal(plan.Dependency, from.SqlDependencies.Single().Id);
                Assert.Empty(from.SqlDependencies1);
                Assert.Equal(plan.Dependency, to.SqlDependencies1.Single().Id);
                Assert.Equal(plan.Link, from.SqlParentChildTasks.Single().Id);
                Assert.Equal(plan.Link, to.SqlParentChildTasks1.Single().Id);
            }
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                // A second context checks the other direction, loading each related task lazily
                // from the dependency and the link.
                SqlDependency dependency = context.SqlDependencies.Single(d => d.Id == plan.Dependency);
                Assert.Equal(("from", "to"), (dependency.SqlTask.Title, dependency.SqlTask1.Title));
                SqlParentChildTask link = context.SqlParentChildTasks.Single(l => l.Id == plan.Link);
                Assert.Equal(("from", "to"), (link.SqlTask.Title, link.SqlTask1.Title));
            }
        }

        [Fact]
        public void LinqQueriesRunInTheDatabase()
        {
            // A fresh GUID as title keeps these three rows apart from every other row in the
            // table.
            string title = Guid.NewGuid().ToString();
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                AddTask(context, title, 3);
                AddTask(context, title, 1).Progress = 0.5;
                AddTask(context, title, 1).Progress = 0.1;
                context.SaveChanges();
            }
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                IQueryable<SqlTask> tasks = context.SqlTasks.Where(t => t.Title == title);
                // The two 1-day tasks end first; ThenBy(Progress == null) puts non-null before
                // null, then Progress orders 0.1 before 0.5, and the 3-day task with null progress
                // comes last.
                Assert.Equal(new double?[] { 0.1, 0.5, null }, tasks.OrderBy(t => t.End).ThenBy(t => t.Progress == null).ThenBy(t => t.Progress).Select(t => t.Progress).ToArray());
                // PostgreSQL puts nulls first in a descending sort, so the order is null, 0.5, 0.1
                // and skipping one row leaves 0.5.
                Assert.Equal(0.5, tasks.OrderByDescending(t => t.Progress).Skip(1).Take(1).Single().Progress);
                Assert.Equal(3, tasks.Count());
                // The two tasks with progress 0.1 and 0.5 match; the task with null progress is
                // left out.
                Assert.Equal(2, tasks.Count(t => t.Progress != null && t.Progress < 1));
                Assert.Equal(Day.AddDays(3), tasks.OrderByDescending(t => t.End).First().End);
                Assert.Null(tasks.FirstOrDefault(t => t.IsSummary));
                // Both 0.5 > 0.4 and the null-progress task satisfy the condition, so either one
                // alone makes this true.
                Assert.True(tasks.Any(t => t.Progress > 0.4 || t.Progress == null));
                Assert.False(context.SqlTasks.Any(t => t.Title == title && t.Progress > 0.6));
            }
        }

        [Fact]
        public void DependencyOnAMissingTaskIsRefused()
        {
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                SqlTask from = AddTask(context, "orphan", 1);
                context.SaveChanges();
                // The task is saved first so from.Id is a real key; the dependency's other task id
                // is int.MaxValue, and the database is expected to refuse the row, which surfaces
                // as UpdateException.
                context.AddToSqlDependencies(SqlDependency.CreateSqlDependency(0, from.Id, 0, int.MaxValue));
                Assert.Throws<UpdateException>(() => context.SaveChanges());
            }
        }
    }
}
