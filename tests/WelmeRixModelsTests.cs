/*
 * Builds an Entity Framework model holding only ftc_ParticipantsReports and checks, with no
 * database, that two reports sharing REGION but differing in Barcode_R are both tracked.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using WelmeRix.Models;
using Xunit;

namespace Tests
{
    public class WelmeRixModelsTests
    {
        [Fact]
        public void ParticipantReportsOfOneRegionAreTrackedApart()
        {
            // A null initializer stops the context from creating or checking a database.
            Database.SetInitializer<DbContext>(null);
            var builder = new DbModelBuilder();
            builder.Entity<ftc_ParticipantsReports>();
            // Passing the provider and manifest token lets Build skip opening a connection.
            var model = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008")).Compile();
            using (var context = new DbContext(new SqlConnection(), model, true))
            {
                var reports = context.Set<ftc_ParticipantsReports>();
                reports.Attach(new ftc_ParticipantsReports { REGION = 77, Barcode_R = "2000000000001" });
                reports.Attach(new ftc_ParticipantsReports { REGION = 77, Barcode_R = "2000000000002" });
                // Attach throws if an entity with the same key is already tracked, so a count of
                // two means the keys differ.
                Assert.Equal(2, reports.Local.Count);
            }
        }
    }
}
