/*
 * Checks that Query.InsertQuery returns each new row Id (1, then 2), and that a failing statement
 * shows one error message, returns -1 and leaves the table at two rows.
 */
using System.Collections.Generic;
using PatientCards.Lib;
using Xunit;

namespace PatientCards.Tests
{
    public class QueryTests
    {
        [Fact]
        public void InsertQueryReturnsTheNewIdAndMinusOneAfterAnError()
        {
            TestDb.Fresh();
            var p = new List<ParameterQuery> { new ParameterQuery { Name = "name", Value = "Кабинет 1" } };
            Assert.Equal(1, Query.InsertQuery("insert into Cabinets (NameCabinet) values (@name)", p));
            Assert.Equal(2, Query.InsertQuery("insert into Cabinets (NameCabinet) values (@name)", p));
            int id = 0;
            // The id is captured inside the lambda because Dialogs.Run returns only the texts it
            // saw, not the call's result.
            var seen = Dialogs.Run(() => id = Query.InsertQuery("insert into NoSuchTable (x) values (@name)", p));
            Assert.Equal(-1, id);
            Assert.StartsWith("Ошибка выполнения запроса", Assert.Single(seen));
            Assert.Equal(2, Query.GetCountRecords("Cabinets"));
        }
    }
}
