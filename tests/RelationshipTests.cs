/*
 * Checks in memory, with no context or database, that setting a dependency's or a parent-child
 * link's two navigation properties also adds that object to a collection on each task. The SqlTask
 * side lands in the plain collection and the SqlTask1 side in the collection whose name ends in 1.
 */
using System;
using GanttView_DB_CS.Web;
using Xunit;

namespace GanttView_DB_CS.Web.Tests
{
    public class RelationshipTests
    {
        [Fact]
        public void DependencyAndParentChildLinkShowUpOnBothTasks()
        {
            SqlTask first = SqlTask.CreateSqlTask(0, DateTime.Today, DateTime.Today.AddDays(1), true);
            SqlTask second = SqlTask.CreateSqlTask(0, DateTime.Today, DateTime.Today.AddDays(2), false);

            SqlDependency dependency = SqlDependency.CreateSqlDependency(0, 0, 1, 0);
            dependency.SqlTask = first;
            dependency.SqlTask1 = second;
            Assert.Contains(dependency, first.SqlDependencies);
            Assert.Contains(dependency, second.SqlDependencies1);

            SqlParentChildTask link = SqlParentChildTask.CreateSqlParentChildTask(0, 0, 0);
            link.SqlTask = first;
            link.SqlTask1 = second;
            Assert.Contains(link, first.SqlParentChildTasks);
            Assert.Contains(link, second.SqlParentChildTasks1);
        }
    }
}
