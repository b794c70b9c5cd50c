using System;
using Xunit;

namespace BRIRATEC.Tests
{
    /// <summary>
    /// The general-procedure case list (RecordQuery.RecordQueryForm). Its designer code builds its
    /// resource manager from the original build's type token 0x0200002A, so the window stops there
    /// before listing; past it, the list SQL (20432), the row id column (10120), the delete SQL
    /// (21032) and the export filter (21124) are hidden too.
    /// </summary>
    public class GeneralProcedureListTests : TestDatabase
    {
        [Fact]
        public void TheListWindowStopsAtTheTypeTokenOfItsResources()
        {
            NotSupportedException failure = Assert.Throws<NotSupportedException>(() => new RecordQuery.RecordQueryForm());
            Assert.Contains("0200002A", failure.Message);
        }
    }
}
