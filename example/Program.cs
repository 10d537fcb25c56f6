/*
 * Saves a small plan through the Entity Framework context and then reads it back in a second
 * context, printing each task with its dependencies and children. The plan is a summary task, two
 * child tasks linked to it, and a dependency from the first child to the second. The PostgreSQL
 * provider configuration must be registered before any context is created. Only the summary's id
 * passes from the saving context to the reading one; everything else is reached through navigation
 * properties.
 */
using System;
using System.Data.Entity;
using System.Linq;
using PgEntityProvider;

namespace GanttView_DB_CS.Web.Example
{
    internal static class Program
    {
        /// <summary>
        /// End is start plus the given number of days, and Duration holds the same span, so Build,
        /// starting 4 days after March 2 and lasting 6 days, ends March 12; Id 0 is a placeholder
        /// until SaveChanges.
        /// </summary>
        private static SqlTask Task(string title, DateTime start, int days, bool isSummary)
        {
            SqlTask task = SqlTask.CreateSqlTask(0, start, start.AddDays(days), isSummary);
            task.Title = title;
            task.Duration = TimeSpan.FromDays(days);
            return task;
        }

        private static void Main()
        {
            DbConfiguration.SetConfiguration(new PgConfiguration());

            int summaryId;
            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                DateTime start = new DateTime(2026, 3, 2);
                SqlTask summary = Task("Release", start, 10, true);
                SqlTask design = Task("Design", start, 4, false);
                SqlTask build = Task("Build", start.AddDays(4), 6, false);
                context.AddToSqlTasks(summary);
                foreach (SqlTask child in new[] { design, build })
                {
                    // The key arguments stay 0: the link is tied to the summary (SqlTask) and the
                    // child (SqlTask1) only through the navigation properties set below.
                    SqlParentChildTask link = SqlParentChildTask.CreateSqlParentChildTask(0, 0, 0);
                    link.SqlTask = summary;
                    link.SqlTask1 = child;
                    context.AddToSqlParentChildTasks(link);
                }
                SqlDependency dependency = SqlDependency.CreateSqlDependency(0, 0, 1, 0);
                dependency.SqlTask = design;
                dependency.SqlTask1 = build;
                context.AddToSqlDependencies(dependency);
                // The children were never added to SqlTasks themselves; they are saved because the
                // links reach them, so this one call writes all three tasks, both links and the
                // dependency.
                context.SaveChanges();
                summaryId = summary.Id;
            }

            using (GanttViewDBEntities context = new GanttViewDBEntities())
            {
                SqlTask summary = context.SqlTasks.Single(t => t.Id == summaryId);
                foreach (SqlTask task in new[] { summary }.Concat(summary.SqlParentChildTasks.Select(link => link.SqlTask1)).ToList())
                {
                    Console.WriteLine($"{task.Title}: {task.Start:yyyy-MM-dd} to {task.End:yyyy-MM-dd}, duration {task.Duration}");
                    // SqlDependencies holds the dependencies where this task is SqlTask and
                    // SqlDependencies1 those where it is SqlTask1, so "Design -> Build" prints
                    // under both Design and Build.
                    foreach (SqlDependency dependency in task.SqlDependencies.Concat(task.SqlDependencies1).ToList())
                    {
                        Console.WriteLine($"  dependency: {dependency.SqlTask.Title} -> {dependency.SqlTask1.Title}");
                    }
                    // Only Release has parent links, so only its block prints child lines.
                    foreach (SqlParentChildTask link in task.SqlParentChildTasks)
                    {
                        Console.WriteLine($"  child: {link.SqlTask1.Title}");
                    }
                }
            }
        }
    }
}
