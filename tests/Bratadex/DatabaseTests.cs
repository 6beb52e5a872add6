/*
 * Checks that ChangeToUpperCase uppercases every string property of an entity in place, including
 * non-ASCII letters, and leaves nulls and other types alone.
 */
using System.Data.Entity;
using Peldevio.Bratadex.ComponentModel;
using Xunit;

namespace Peldevio.Tests.Bratadex
{
    public class DatabaseTests
    {
        // Never queried: ChangeToUpperCase works on the entity alone.
        public class UnusedContext : DbContext { }

        /// <summary>
        /// Gives a concrete Database&lt;T&gt; to call ChangeToUpperCase on; the context type
        /// parameter only has to be a DbContext.
        /// </summary>
        private class TestDatabase : Database<UnusedContext> { }

        public class Entity
        {
            public string Name { get; set; }
            public string Note { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void ChangeToUpperCaseUppercasesStringsOnly()
        {
            var entity = new Entity { Name = "plzeň - brno", Note = null, Count = 4 };

            using (var db = new TestDatabase())
            {
                db.ChangeToUpperCase(entity);
            }

            Assert.Equal("PLZEŇ - BRNO", entity.Name);
            Assert.Null(entity.Note);
            Assert.Equal(4, entity.Count);
        }
    }
}
