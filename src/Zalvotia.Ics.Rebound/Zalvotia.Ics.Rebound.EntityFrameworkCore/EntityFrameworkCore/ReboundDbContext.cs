/*
 * Maps each record's details and images as one-to-many through the children's RecordId, with no
 * navigation back. Adding a record with children therefore stores them under its key.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Rebound.Records;

namespace Zalvotia.Ics.Rebound.EntityFrameworkCore
{
    public class ReboundDbContext(DbContextOptions<ReboundDbContext> options) : DbContext(options)
    {
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            var records = modelBuilder.Entity<ReboundRecord>();
            records.HasMany(record => record.Details).WithOne().HasForeignKey(detail => detail.RecordId);
            records.HasMany(record => record.Images).WithOne().HasForeignKey(image => image.RecordId);
        }
    }
}
